/*
 * On Awake, clears the object's x rotation and sets its y and z position to 3.7, keeping x and the
 * other rotation axes.
 */
using UnityEngine;

[System.Serializable]
public class MurPosition : MonoBehaviour
{
    public virtual void Awake()
    {
        Vector3 angles = transform.eulerAngles;
        angles.x = 0;
        transform.eulerAngles = angles;
        Vector3 position = transform.position;
        position.y = 3.7f;
        position.z = 3.7f;
        transform.position = position;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}

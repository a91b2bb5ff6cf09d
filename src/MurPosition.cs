using UnityEngine;

[System.Serializable]
public class MurPosition : MonoBehaviour
{
    public virtual void Awake()
    {
        int zeroAngle = 0;
        Vector3 angles = ((Transform)transform).eulerAngles;
        float targetY;
        Vector3 position;
        float targetZ;
        Vector3 position2;
        float angleX;
        angles.x = angleX = zeroAngle;
        Vector3 assignedAngles;
        ((Transform)transform).eulerAngles = assignedAngles = angles;
        targetY = 3.7f;
        position = ((Transform)transform).position;
        float assignedY;
        position.y = assignedY = targetY;
        Vector3 assignedPosition;
        ((Transform)transform).position = assignedPosition = position;
        targetZ = 3.7f;
        position2 = ((Transform)transform).position;
        float assignedZ;
        position2.z = assignedZ = targetZ;
        Vector3 assignedPosition2;
        ((Transform)transform).position = assignedPosition2 = position2;

    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}

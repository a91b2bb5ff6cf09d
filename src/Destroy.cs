/*
 * Destroys its own game object time_to_destroy seconds after Main is called.
 */
using UnityEngine;

[System.Serializable]
public class Destroy : MonoBehaviour
{
    public int time_to_destroy;



    public virtual void Main()
    {


        Destroy(this.gameObject, time_to_destroy);
    }
}

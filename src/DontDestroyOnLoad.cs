/*
 * Keeps its game object alive across scene loads, starting from Awake.
 */
using UnityEngine;

[System.Serializable]
public class DontDestroyOnLoad : MonoBehaviour
{
    public virtual void Awake()
    {

        DontDestroyOnLoad(gameObject);
    }

    public virtual void Main()
    {
    }
}

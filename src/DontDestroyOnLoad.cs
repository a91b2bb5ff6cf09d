using UnityEngine;

[System.Serializable]
public class DontDestroyOnLoad : MonoBehaviour
{
    public virtual void Awake()
    {

        DontDestroyOnLoad(((Transform)transform).gameObject);
    }

    public virtual void Main()
    {
    }
}

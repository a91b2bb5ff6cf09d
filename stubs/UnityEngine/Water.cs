// Stand-in for Unity's standard-asset Water script: a plain Behaviour that can be switched off.
public class Water : UnityEngine.MonoBehaviour { }

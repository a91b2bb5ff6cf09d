/*
 * On single-core devices, disables the Water component on the same object during Awake.
 */
using UnityEngine;

public class On_1Core_delete_water : MonoBehaviour {
	public Water script;
	
	void Awake () {
	if(SystemInfo.processorCount == 1)
	{
	script = GetComponent(typeof(Water)) as Water;
	script.enabled = false;
	}
	}
}

/*
 * On Android only, at start, moves MouseOverDroit and MouseOverGauche to x 2220, keeping their y
 * and z; on other platforms they stay where the scene places them.
 */
using UnityEngine;

[System.Serializable]
public class DeviceEngareScript : MonoBehaviour {

	public DeviceEngareScript()
	{
	}

	public virtual void Start()
	{
		if(Application.platform == RuntimePlatform.Android) {
					
						Vector3 v = GameObject.Find("MouseOverDroit").transform.position;
						v.x = 2220;
				GameObject.Find("MouseOverDroit").transform.position = v;
						
						Vector3 v1 = GameObject.Find("MouseOverGauche").transform.position;
						v1.x = 2220;
						GameObject.Find("MouseOverGauche").transform.position = v1;
				}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

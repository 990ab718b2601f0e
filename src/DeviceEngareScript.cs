using UnityEngine;

[System.Serializable]
public class DeviceEngareScript : MonoBehaviour {

	public DeviceEngareScript()
	{
	}

	public virtual void Start()
	{
		// On Android only, both MouseOver objects are moved to x = 2220.
		if(Application.platform == RuntimePlatform.Android) {
					
						int value = 2220;
						Vector3 v = GameObject.Find("MouseOverDroit").transform.position;
						v.x = value;
				GameObject.Find("MouseOverDroit").transform.position = v;
						
						int value1 = 2220;
						Vector3 v1 = GameObject.Find("MouseOverGauche").transform.position;
						v1.x = value1;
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

/*
 * Each frame, sets this object's rigidbody velocity from a touch drag or the arrow keys unless
 * InGameScript's StickcamtoObject is set, then clamps its position to a box.
 */
using UnityEngine;

[System.Serializable]
public class CameraScript : MonoBehaviour {

	public CameraScript()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		InGameScript MyGameScrpt = GameObject.Find("Main Camera").GetComponent(typeof(InGameScript)) as InGameScript;
	
				// A drag moves against the first touch, scaled 12 across and 8 up, so a delta of
				// (5, 2) gives velocity (-60, -16, 0).
				if (Input.touchCount > 0) {
			if (Input.GetTouch(0).phase == TouchPhase.Moved) {
				Vector2 delta = Input.GetTouch(0).deltaPosition;
				
				if(!MyGameScrpt.StickcamtoObject)
				rigidbody.velocity = new Vector3(-delta.x*12,-delta.y*8,0);
			}
				}
		
				// Each held key overwrites the velocity, including any touch value, so the last
				// one checked wins: up plus right gives (71, 0, 0).
				if(!MyGameScrpt.StickcamtoObject)
				{
				 if (Input.GetKey("up")) 
				rigidbody.velocity = new Vector3(0,41,0);
				
				if (Input.GetKey("down")) 
				rigidbody.velocity = new Vector3(0,-41,0);
				
				if (Input.GetKey("left")) 
				rigidbody.velocity = new Vector3(-71,0,0);
				
				if (Input.GetKey("right")) 
				rigidbody.velocity = new Vector3(71,0,0);
		  		}
				// CAMERA POS ON MAP.
				
				       if(!(transform.position.x >= -127))
				            {
								// Clamps run even when StickcamtoObject is set: x stays within
								// -127..120, y within 35..106.
								Vector3 v = transform.position;
								v.x = -127;
				                transform.position = v;
				                        }
				
				        if(!(transform.position.x <= 120))
				          {
							  Vector3 v1 = transform.position;
								v1.x = 120;
				              transform.position = v1;
				                }
				
				         if(!(transform.position.y >= 35))
				            {
						  Vector3 v2 = transform.position;
								v2.y = 35;
				                 transform.position = v2;
				                        }
				
				           if(!(transform.position.y <= 106))
				           {
						  Vector3 v3 = transform.position;
								v3.y = 106;
				             transform.position = v3;
				                           }
	}

	public virtual void Main()
	{
	}
}

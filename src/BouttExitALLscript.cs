/*
 * Clicking sets the y position of XXpanleave, XXBouttno and XXBouttyes to 0.5; BouttExitnoScript
 * sets the same three to 2222.
 */
using UnityEngine;

[System.Serializable]
public class BouttExitALLscript : MonoBehaviour {

	public BouttExitALLscript()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		// Position is a struct copy, so each is edited locally and written back, keeping x and z.
		Vector3 v = GameObject.Find("XXpanleave").transform.position;
		v.y = 0.5f;
		GameObject.Find("XXpanleave").transform.position = v;
		
		Vector3 v1 = GameObject.Find("XXBouttno").transform.position;
		v1.y = 0.5f;
		GameObject.Find("XXBouttno").transform.position = v1;
				
		Vector3 v2 = GameObject.Find("XXBouttyes").transform.position;
		v2.y = 0.5f;
		GameObject.Find("XXBouttyes").transform.position = v2;
	}

	public virtual void Main()
	{
	}
}

/*
 * Clicking sets the y position of XXpanleave, XXBouttno and XXBouttyes to 2222, reversing
 * BouttExitALLscript, which sets them to 0.5.
 */
using UnityEngine;

[System.Serializable]
public class BouttExitnoScript : MonoBehaviour {

	public BouttExitnoScript()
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
		// Only y is replaced; the position is read, edited and assigned back, so x and z stay.
		Vector3 v = GameObject.Find("XXpanleave").transform.position;
		v.y = 2222;
		GameObject.Find("XXpanleave").transform.position = v;
		
		Vector3 v1 = GameObject.Find("XXBouttno").transform.position;
		v1.y = 2222;
		GameObject.Find("XXBouttno").transform.position = v1;
				
		Vector3 v2 = GameObject.Find("XXBouttyes").transform.position;
		v2.y = 2222;
		GameObject.Find("XXBouttyes").transform.position = v2;
	}

	public virtual void Main()
	{
	}
}

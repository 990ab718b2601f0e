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
		int value = 2222;
		// Moves the exit panel and both answer buttons to y = 2222, keeping x and z.
		Vector3 v = GameObject.Find("XXpanleave").transform.position;
		v.y = value;;
		GameObject.Find("XXpanleave").transform.position = v;
		
		int value1 = 2222;
		Vector3 v1 = GameObject.Find("XXBouttno").transform.position;
		v1.y = value1;;
		GameObject.Find("XXBouttno").transform.position = v1;
				
		int value2 = 2222;
		Vector3 v2 = GameObject.Find("XXBouttyes").transform.position;
		v2.y = value2;;
		GameObject.Find("XXBouttyes").transform.position = v2;
	}

	public virtual void Main()
	{
	}
}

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
		float value = 0.5f;
		// Sets y to 0.5 on the exit panel and both answer buttons, keeping their x and z.
		Vector3 v = GameObject.Find("XXpanleave").transform.position;
		v.y = value;;
		GameObject.Find("XXpanleave").transform.position = v;
		
		float value1 = 0.5f;
		Vector3 v1 = GameObject.Find("XXBouttno").transform.position;
		v1.y = value1;;
		GameObject.Find("XXBouttno").transform.position = v1;
				
		float value2 = 0.5f;
		Vector3 v2 = GameObject.Find("XXBouttyes").transform.position;
		v2.y = value2;;
		GameObject.Find("XXBouttyes").transform.position = v2;
	}

	public virtual void Main()
	{
	}
}

/*
 * Copies the position of the scene object named CamMove onto this object every frame, so it
 * follows it.
 */
using UnityEngine;

[System.Serializable]
public class AttachCamScript : MonoBehaviour {

	public AttachCamScript()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		transform.position = GameObject.Find("CamMove").transform.position;
	}

	public virtual void Main()
	{
	}
}

/*
 * Clicking this object quits the application.
 */
using UnityEngine;

[System.Serializable]
public class BouttExityesScript : MonoBehaviour {

	public BouttExityesScript()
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
		// Application.Quit is ignored while running inside the Unity editor.
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}

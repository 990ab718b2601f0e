/*
 * Clicking this object loads the scene named RandomMap in place of the current one.
 */
using UnityEngine;

[System.Serializable]
public class BouttStartGameScript : MonoBehaviour {

	public BouttStartGameScript()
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
		// RandomMap must be in the build settings to load.
		Application.LoadLevel("RandomMap");
	}

	public virtual void Main()
	{
	}
}

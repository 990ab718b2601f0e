/*
 * Press-and-hold button: pressing sets ModeMoves to 1, so CannonScript.Update turns zCannon by
 * -0.32 each frame while rotation x stays above -0.5. Releasing sets it back to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class BouttUpScript : MonoBehaviour
{
	public BouttUpScript()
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
		CannonScript cannon = (CannonScript)GameObject.Find("zCannon").GetComponent(typeof(CannonScript));
		cannon.ModeMoves = 1;
		GameObject.Find("PersoArso").animation.Play("updown");
	}

	public virtual void OnMouseUp()
	{
		CannonScript cannon = (CannonScript)GameObject.Find("zCannon").GetComponent(typeof(CannonScript));
		cannon.ModeMoves = 0;
	}

	public virtual void Main()
	{
	}
}

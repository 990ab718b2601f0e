/*
 * Press-and-hold button: pressing sets zCannon's ModeMoves to 2, so CannonScript.Update tilts the
 * cannon each frame while rotation x is below 0.16, and releasing resets ModeMoves to 0.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class BouttDownScript : MonoBehaviour
{
	public BouttDownScript()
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
		cannon.ModeMoves = 2;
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

/*
 * Each frame turns zCannon 0.32 degrees about its local x axis when s or ModeMoves 2 asks, or
 * -0.32 for w or ModeMoves 1. A key and a mode can add two steps in one frame, and TXTInfo shows
 * the resulting rotation x.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class CannonScript : MonoBehaviour
{
	public int ModeMoves;
	public GUIText TXTInfo;

	public CannonScript()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKey("s"))
		{
			// transform.rotation is a quaternion, so these limits compare its x component, not
			// degrees. The check comes before the turn, so one step can go slightly past a limit.
			if (GameObject.Find("zCannon").transform.rotation.x < 0.16f)
			{
				GameObject.Find("zCannon").transform.Rotate(0.32f, 0, 0);
			}
		}
		if (Input.GetKey("w"))
		{
			if (GameObject.Find("zCannon").transform.rotation.x > -0.5f)
			{
				GameObject.Find("zCannon").transform.Rotate(-0.32f, 0, 0);
			}
		}
		if (this.ModeMoves == 1)
		{
			if (GameObject.Find("zCannon").transform.rotation.x > -0.5f)
			{
				GameObject.Find("zCannon").transform.Rotate(-0.32f, 0, 0);
			}
		}
		if (this.ModeMoves == 2)
		{
			if (GameObject.Find("zCannon").transform.rotation.x < 0.16f)
			{
				GameObject.Find("zCannon").transform.Rotate(0.32f, 0, 0);
			}
		}
		// Adding an empty string through the Boo runtime helper converts the float to display
		// text.
		TXTInfo.text = RuntimeServices.op_Addition(GameObject.Find("zCannon").transform.rotation.x, string.Empty);
	}

	public virtual void Main()
	{
	}
}

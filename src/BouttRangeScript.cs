/*
 * Clicking adds 20 to ThePowders on the Main Camera's InGameScript, capped at 300. It then moves
 * this button to y 2222 for 0.23 seconds and places it at y 0.92; returning IEnumerator makes
 * Unity run this as a coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class BouttRangeScript : MonoBehaviour
{
	public BouttRangeScript()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnMouseDown()
	{
		InGameScript mainScript = (InGameScript)GameObject.Find("Main Camera").GetComponent(typeof(InGameScript));
		mainScript.ThePowders = mainScript.ThePowders + 20;
		// Example: 290 plus 20 gives 310, which is cut back to 300.
		if (mainScript.ThePowders > 300)
		{
			mainScript.ThePowders = 300;
		}
		Vector3 position = transform.position;
		position.y = 2222;
		transform.position = position;
		yield return new WaitForSeconds(0.23f);
		position = transform.position;
		position.y = 0.92f;
		transform.position = position;
	}

	public virtual void Main()
	{
	}
}

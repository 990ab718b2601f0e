/*
 * Each click on this object finds the InGameScript on the Main Camera object and calls its
 * ShootMoiCa method.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class BouttFireScript : MonoBehaviour
{
	public BouttFireScript()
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
		InGameScript inGame = (InGameScript)GameObject.Find("Main Camera").GetComponent(typeof(InGameScript));
		inGame.ShootMoiCa();
	}

	public virtual void Main()
	{
	}
}

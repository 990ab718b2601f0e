/*
 * Clicking this object sets MyArms to 15 on the InGameScript found on "Main Camera", then calls
 * AudioSoundBoutt once the value is stored.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class BouttArsoOBJ15 : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		InGameScript mainScript;
		mainScript = (InGameScript) GameObject.Find("Main Camera").GetComponent(typeof(InGameScript));
		mainScript.MyArms = 15;
		mainScript.AudioSoundBoutt();
	}
	
	public virtual void Main()
	{
	}
}

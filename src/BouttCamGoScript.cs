/*
 * Clicking this object clears StickcamtoObject on the InGameScript of "Main Camera", moves
 * "CamMove" to the x and y of "PosCamTemple" and plays SNDrampage.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class BouttCamGoScript : MonoBehaviour
{
	public AudioSource SNDrampage;
	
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
		mainScript.StickcamtoObject = false;
		Vector3 camPosition = GameObject.Find("CamMove").transform.position;
		camPosition.x = GameObject.Find("PosCamTemple").transform.position.x;
		GameObject.Find("CamMove").transform.position = camPosition;
		// The position is read again after the x write, so the y write keeps the new x; z is left
		// unchanged.
		camPosition = GameObject.Find("CamMove").transform.position;
		camPosition.y = GameObject.Find("PosCamTemple").transform.position.y;
		GameObject.Find("CamMove").transform.position = camPosition;
		SNDrampage.Play();
	}
	
	public virtual void Main()
	{
	}
}

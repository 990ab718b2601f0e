using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class BouttCamBackScript : MonoBehaviour
{
	public AudioSource SNDokback;
	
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
		// StickcamtoObject is cleared before CamMove is moved.
		mainScript.StickcamtoObject = false;
		float x1;
		// CamMove takes the x and then the y of PosCamCannon in two separate writes. Its z is left
		// unchanged.
		x1 = GameObject.Find("PosCamCannon").transform.position.x;
		Vector3 v1;
		v1 = GameObject.Find("CamMove").transform.position;
		float f1;
		v1.x = f1 = x1;
		Vector3 v2;
		GameObject.Find("CamMove").transform.position = v2 = v1;
		float y1;
		y1 = GameObject.Find("PosCamCannon").transform.position.y;
		Vector3 v3;
		v3 = GameObject.Find("CamMove").transform.position;
		float f2;
		v3.y = f2 = y1;
		Vector3 v4;
		GameObject.Find("CamMove").transform.position = v4 = v3;
		// Replays the watch animation on PersoArso along with the return sound.
		GameObject.Find("PersoArso").animation.Play("watch");
		SNDokback.Play();
	}
	
	public virtual void Main()
	{
	}
}

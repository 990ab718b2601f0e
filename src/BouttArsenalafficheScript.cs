/*
 * Opens the arsenal screen when this object is clicked. The click handler moves the range text,
 * the range panel and the fire, up and down buttons far aside. It brings the pan, eighteen object
 * buttons, their eighteen labels and the exit button to x = 0. It then calls GetVarArsenal on the
 * InGameScript of "Main Camera" and sets that script's powders to 40. The voice line comes from a
 * fixed cycle, not a random pick, and CheckendReset runs 1.3 seconds later. Each object is looked
 * up by name every time it is used, so every named object must exist in the scene.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class BouttArsenalafficheScript : MonoBehaviour
{
	public AudioSource SNDarsenal;
	
	public AudioSource SNDprepare;
	
	public AudioSource SNDlook;
	
	public AudioSource SNDbag;
	
	public AudioSource SNDihave;
	
	/// <summary>
	/// Position in a nine-step sound cycle, kept between clicks; the default 0 makes the first call
	/// play SNDarsenal.
	/// </summary>
	public int randomSND;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Advances randomSND and plays the clip mapped to the new value. Successive calls repeat a
	/// fixed order of nine: arsenal, prepare, look, bag, ihave, prepare, look, arsenal, arsenal.
	/// Only values 1 to 9 select a clip.
	/// </summary>
	public virtual void RandomSNDsvp()
	{
		randomSND++;
		// Wraps back to 1 rather than 0, so 0 is only ever the starting value; e.g. 9 becomes 10
		// above, is reset to 1 here, and SNDarsenal plays.
		if (randomSND == 10)
		{
			randomSND = 1;
		}
		if (randomSND == 1)
		{
			SNDarsenal.Play();
		}
		if (randomSND == 2)
		{
			SNDprepare.Play();
		}
		if (randomSND == 3)
		{
			SNDlook.Play();
		}
		if (randomSND == 4)
		{
			SNDbag.Play();
		}
		if (randomSND == 5)
		{
			SNDihave.Play();
		}
		if (randomSND == 6)
		{
			SNDprepare.Play();
		}
		if (randomSND == 7)
		{
			SNDlook.Play();
		}
		if (randomSND == 8)
		{
			SNDarsenal.Play();
		}
		if (randomSND == 9)
		{
			SNDarsenal.Play();
		}
	}
	
	/// <summary>
	/// Unity runs an OnMouseDown that returns IEnumerator as a coroutine, which lets the wait below
	/// delay CheckendReset without blocking the frame.
	/// </summary>
	public virtual IEnumerator OnMouseDown()
	{
		// Transform.position returns a Vector3 copy, so each move reads the position, changes one
		// axis and writes it back; changing the copy alone would move nothing.
		Vector3 pos;
		pos = GameObject.Find("TextRange").transform.position;
		// Only y changes for these two objects; x and z stay as they were.
		pos.y = 2222;
		GameObject.Find("TextRange").transform.position = pos;
		pos = GameObject.Find("PanRange").transform.position;
		pos.y = 2222;
		GameObject.Find("PanRange").transform.position = pos;
		GameObject.Find("PersoArso").animation.Play("watch");
		// The fire button goes to x = 2222 and the down and up buttons to x = 2220, each keeping
		// its y and z.
		pos = GameObject.Find("LeBouttFire").transform.position;
		pos.x = 2222;
		GameObject.Find("LeBouttFire").transform.position = pos;
		pos = GameObject.Find("LeBouttDown").transform.position;
		pos.x = 2220;
		GameObject.Find("LeBouttDown").transform.position = pos;
		pos = GameObject.Find("LeBouttUp").transform.position;
		pos.x = 2220;
		GameObject.Find("LeBouttUp").transform.position = pos;
		// From here on, every arsenal element is placed at x = 0 and keeps its own y and z, so
		// their arrangement along y stays as set in the scene.
		pos = GameObject.Find("BouPan").transform.position;
		pos.x = 0;
		GameObject.Find("BouPan").transform.position = pos;
		pos = GameObject.Find("BouOBJ1").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ1").transform.position = pos;
		pos = GameObject.Find("BouOBJ2").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ2").transform.position = pos;
		pos = GameObject.Find("BouOBJ3").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ3").transform.position = pos;
		pos = GameObject.Find("BouOBJ4").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ4").transform.position = pos;
		pos = GameObject.Find("BouOBJ5").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ5").transform.position = pos;
		pos = GameObject.Find("BouOBJ6").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ6").transform.position = pos;
		pos = GameObject.Find("BouOBJ7").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ7").transform.position = pos;
		pos = GameObject.Find("BouOBJ8").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ8").transform.position = pos;
		pos = GameObject.Find("BouOBJ9").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ9").transform.position = pos;
		pos = GameObject.Find("BouOBJ10").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ10").transform.position = pos;
		pos = GameObject.Find("BouOBJ11").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ11").transform.position = pos;
		pos = GameObject.Find("BouOBJ12").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ12").transform.position = pos;
		pos = GameObject.Find("BouOBJ13").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ13").transform.position = pos;
		pos = GameObject.Find("BouOBJ14").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ14").transform.position = pos;
		pos = GameObject.Find("BouOBJ15").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ15").transform.position = pos;
		pos = GameObject.Find("BouOBJ16").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ16").transform.position = pos;
		pos = GameObject.Find("BouOBJ17").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ17").transform.position = pos;
		pos = GameObject.Find("BouOBJ18").transform.position;
		pos.x = 0;
		GameObject.Find("BouOBJ18").transform.position = pos;
		// Labels for the eighteen object buttons, moved the same way.
		pos = GameObject.Find("BouuTextOBJ1").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ1").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ2").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ2").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ3").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ3").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ4").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ4").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ5").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ5").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ6").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ6").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ7").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ7").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ8").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ8").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ9").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ9").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ10").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ10").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ11").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ11").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ12").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ12").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ13").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ13").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ14").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ14").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ15").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ15").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ16").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ16").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ17").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ17").transform.position = pos;
		pos = GameObject.Find("BouuTextOBJ18").transform.position;
		pos.x = 0;
		GameObject.Find("BouuTextOBJ18").transform.position = pos;
		// The exit button is brought in with the rest, so the screen can be left once it is shown.
		pos = GameObject.Find("LeBouttExitArso").transform.position;
		pos.x = 0;
		GameObject.Find("LeBouttExitArso").transform.position = pos;
		InGameScript mainScript;
		// GameObject.Find returns null when no object has that name, so a missing camera object or
		// component makes the calls below throw.
		mainScript = (InGameScript) GameObject.Find("Main Camera").GetComponent(typeof(InGameScript));
		mainScript.GetVarArsenal();
		// Set after GetVarArsenal, so 40 is the value left even if that call also writes
		// ThePowders.
		mainScript.ThePowders = 40;
		// The voice line starts at the click, before the pause.
		RandomSNDsvp();
		// CheckendReset runs 1.3 seconds after the click; if this object is destroyed or
		// deactivated in that time, Unity stops the coroutine and the call never happens.
		yield return new WaitForSeconds(1.3f);
		mainScript.CheckendReset();
	}
	
	public virtual void Main()
	{
	}
}

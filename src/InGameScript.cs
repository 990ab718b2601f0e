/*
 * Drives an artillery-style level: the player picks one of 18 projectile types by the MyArms index
 * and fires it from the zCannon object with a speed set by ThePowders. The camera rig CamMove
 * follows the projectile while StickcamtoObject is true. Projectile counts and money live in
 * PlayerPrefs. GetVarArsenal must load the counts into fields before ShootMoiCa can fire anything,
 * and each shot writes its decrement back under the same key. The three Crease coroutines pay out
 * money and set the checkend flags, which FinBackToHome and CheckendReset read, together with the
 * counts, to show either the win panels or the reset panels. Every screen change is done by moving
 * named scene objects to far or near coordinates with MoveX and MoveY.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// All state sits in public fields. The 18 projectile slots are kept as parallel groups of fields
/// (count, label, prefab) sharing the same French ordinal suffix. Adding a slot means a new field
/// in each group, a new branch in ShootMoiCa, and new entries in GetVarArsenal, CheckendReset and
/// every list of BouOBJ and BouuTextOBJ moves.
/// </summary>
[Serializable]
public class InGameScript : MonoBehaviour
{
	public InGameScript()
	{
		// ThePowders starts at 40, which gives a launch speed of 40 / 3, about 13.3 units per
		// second, in ShootMoiCa. As a serialized public field, a value saved on the component in
		// the scene replaces this default when Unity loads it.
		ThePowders = 40;
	}
	
	/// <summary>
	/// Transform.position returns a copy of the Vector3, so x is changed on the local copy and the
	/// whole vector is assigned back. The object is looked up by name twice, and y and z keep their
	/// values.
	/// </summary>
	private static void MoveX(string objectName, float x)
	{
		Vector3 position = GameObject.Find(objectName).transform.position;
		position.x = x;
		GameObject.Find(objectName).transform.position = position;
	}
	
	/// <summary>
	/// Same approach as MoveX for the y coordinate; x and z keep their values.
	/// </summary>
	private static void MoveY(string objectName, float y)
	{
		Vector3 position = GameObject.Find(objectName).transform.position;
		position.y = y;
		GameObject.Find(objectName).transform.position = position;
	}
	
	/// <summary>
	/// Each Crease coroutine starts this after setting its flag. After the 5 second wait, only a
	/// run that finds all three flags at 1 changes the screen. With hits on targets 1 and 2 only,
	/// both runs end with no effect, and the run started by the third hit shows the win panels.
	/// </summary>
	public virtual IEnumerator FinBackToHome()
	{
		yield return new WaitForSeconds(5f);
		if (checkendUN == 1 && checkenddeux == 1 && checkendtrois == 1)
		{
			// Sends the shooting controls, the range display and the whole arsenal list away, the
			// same set that CheckendReset moves in its else branch.
			MoveX("Question", 2222);
			MoveX("XXBouttExittt", 2222);
			MoveX("LeBouttArsenal", 2222);
			MoveX("LeBouttCamBack", 2222);
			MoveX("LeBouttCamGo", 2222);
			MoveX("LeBouttFire", 2222);
			MoveX("LeBouttAddpowder", 2222);
			MoveX("LeBouttUp", 2222);
			MoveX("LeBouttDown", 2222);
			MoveX("TextRange", 2222);
			MoveX("PanRange", 2222);
			MoveX("LeBouttFire", 2222);
			MoveX("LeBouttDown", 2220);
			MoveX("LeBouttUp", 2220);
			MoveX("BouPan", 2220);
			MoveX("BouOBJ1", 2220);
			MoveX("BouOBJ2", 2220);
			MoveX("BouOBJ3", 2220);
			MoveX("BouOBJ4", 2220);
			MoveX("BouOBJ5", 2220);
			MoveX("BouOBJ6", 2220);
			MoveX("BouOBJ7", 2220);
			MoveX("BouOBJ8", 2220);
			MoveX("BouOBJ9", 2220);
			MoveX("BouOBJ10", 2220);
			MoveX("BouOBJ11", 2220);
			MoveX("BouOBJ12", 2220);
			MoveX("BouOBJ13", 2220);
			MoveX("BouOBJ14", 2220);
			MoveX("BouOBJ15", 2220);
			MoveX("BouOBJ16", 2220);
			MoveX("BouOBJ17", 2220);
			MoveX("BouOBJ18", 2220);
			MoveX("BouuTextOBJ1", 2220);
			MoveX("BouuTextOBJ2", 2220);
			MoveX("BouuTextOBJ3", 2220);
			MoveX("BouuTextOBJ4", 2220);
			MoveX("BouuTextOBJ5", 2220);
			MoveX("BouuTextOBJ6", 2220);
			MoveX("BouuTextOBJ7", 2220);
			MoveX("BouuTextOBJ8", 2220);
			MoveX("BouuTextOBJ9", 2220);
			MoveX("BouuTextOBJ10", 2220);
			MoveX("BouuTextOBJ11", 2220);
			MoveX("BouuTextOBJ12", 2220);
			MoveX("BouuTextOBJ13", 2220);
			MoveX("BouuTextOBJ14", 2220);
			MoveX("BouuTextOBJ15", 2220);
			MoveX("BouuTextOBJ16", 2220);
			MoveX("BouuTextOBJ17", 2220);
			MoveX("BouuTextOBJ18", 2220);
			MoveX("LeBouttExitArso", 2220);
			// Brings the next and win panels in at y 0.5 and sends the reset and end panels to y
			// 2222, the reverse of what CheckendReset's else branch does.
			MoveY("PanFinBoutNext", 0.5f);
			MoveY("PanFinWin", 0.5f);
			MoveY("PanFinBoutReset", 2222);
			MoveY("PanFinEnd", 2222);
		}
	}
	
	/// <summary>
	/// Decides the end screen once ammunition is gone, using the count fields as loaded by
	/// GetVarArsenal and lowered by ShootMoiCa. Example: with every count at 0 and only checkendUN
	/// and checkenddeux at 1, it takes the else branch and shows the reset and end panels.
	/// </summary>
	public virtual void CheckendReset()
	{
		// A single projectile left in any slot, even one not selected by MyArms, makes this method
		// do nothing.
		if (MyOBJun == 0 && MyOBJdeux == 0 && MyOBJtrois == 0 && MyOBJquatre == 0 && MyOBJcinq == 0 && MyOBJsix == 0 && MyOBJsept == 0 && MyOBJhuit == 0 && MyOBJneuf == 0 && MyOBJdix == 0 && MyOBJonze == 0 && MyOBJdouze == 0 && MyOBJtreize == 0 && MyOBJquatorze == 0 && MyOBJquinze == 0 && MyOBJseize == 0 && MyOBJdixsept == 0 && MyOBJdixhuit == 0)
		{
			// With all three targets hit, the win panels are left to FinBackToHome, so this branch
			// only keeps the reset and end panels away.
			if (checkendUN == 1 && checkenddeux == 1 && checkendtrois == 1)
			{
				MoveY("PanFinBoutReset", 2222);
				MoveY("PanFinEnd", 2222);
			}
			else
			{
				MoveX("Question", 2222);
				MoveX("XXBouttExittt", 2222);
				MoveX("LeBouttArsenal", 2222);
				MoveX("LeBouttCamBack", 2222);
				MoveX("LeBouttCamGo", 2222);
				MoveX("LeBouttFire", 2222);
				MoveX("LeBouttAddpowder", 2222);
				MoveX("LeBouttUp", 2222);
				MoveX("LeBouttDown", 2222);
				MoveX("TextRange", 2222);
				MoveX("PanRange", 2222);
				MoveX("LeBouttFire", 2222);
				MoveX("LeBouttDown", 2220);
				MoveX("LeBouttUp", 2220);
				MoveX("BouPan", 2220);
				MoveX("BouOBJ1", 2220);
				MoveX("BouOBJ2", 2220);
				MoveX("BouOBJ3", 2220);
				MoveX("BouOBJ4", 2220);
				MoveX("BouOBJ5", 2220);
				MoveX("BouOBJ6", 2220);
				MoveX("BouOBJ7", 2220);
				MoveX("BouOBJ8", 2220);
				MoveX("BouOBJ9", 2220);
				MoveX("BouOBJ10", 2220);
				MoveX("BouOBJ11", 2220);
				MoveX("BouOBJ12", 2220);
				MoveX("BouOBJ13", 2220);
				MoveX("BouOBJ14", 2220);
				MoveX("BouOBJ15", 2220);
				MoveX("BouOBJ16", 2220);
				MoveX("BouOBJ17", 2220);
				MoveX("BouOBJ18", 2220);
				MoveX("BouuTextOBJ1", 2220);
				MoveX("BouuTextOBJ2", 2220);
				MoveX("BouuTextOBJ3", 2220);
				MoveX("BouuTextOBJ4", 2220);
				MoveX("BouuTextOBJ5", 2220);
				MoveX("BouuTextOBJ6", 2220);
				MoveX("BouuTextOBJ7", 2220);
				MoveX("BouuTextOBJ8", 2220);
				MoveX("BouuTextOBJ9", 2220);
				MoveX("BouuTextOBJ10", 2220);
				MoveX("BouuTextOBJ11", 2220);
				MoveX("BouuTextOBJ12", 2220);
				MoveX("BouuTextOBJ13", 2220);
				MoveX("BouuTextOBJ14", 2220);
				MoveX("BouuTextOBJ15", 2220);
				MoveX("BouuTextOBJ16", 2220);
				MoveX("BouuTextOBJ17", 2220);
				MoveX("BouuTextOBJ18", 2220);
				MoveX("LeBouttExitArso", 2220);
				// Swaps the panels the other way from FinBackToHome: next and win go to y 2222,
				// while reset and end come in at y 0.5.
				MoveY("PanFinBoutNext", 2222);
				MoveY("PanFinWin", 2222);
				MoveY("PanFinBoutReset", 0.5f);
				MoveY("PanFinEnd", 0.5f);
			}
		}
	}
	
	/// <summary>
	/// Reads the stored money first, then waits 1 second before adding 50 and saving.
	/// MyCreaseMoneyIs is one field shared with CreaseDEUX and CreaseTROIS, so overlapping runs add
	/// onto the same running value. If CreaseUN and CreaseDEUX both start while 200 is stored, the
	/// saves are 250 and then 350.
	/// </summary>
	public virtual IEnumerator CreaseUN()
	{
		MyCreaseMoneyIs = PlayerPrefs.GetInt("TheMoneyIs");
		yield return new WaitForSeconds(1f);
		MyCreaseMoneyIs += 50;
		PlayerPrefs.SetInt("TheMoneyIs", MyCreaseMoneyIs);
		// The flag is set to 1 and never back to 0. FinBackToHome and
		// CheckendReset both rely on it to detect that this target was hit.
		checkendUN = 1;
		// FinBackToHome is started only after the flag is set, so its check 5 seconds later
		// already includes this hit.
		StartCoroutine_Auto(FinBackToHome());
		// Removes the Status1 object once the reward is saved and the end check is scheduled.
		UnityEngine.Object.Destroy(GameObject.Find("Status1"));
	}
	
	/// <summary>
	/// Same flow as CreaseUN with a reward of 100, the flag checkenddeux and the object Status2;
	/// 200 stored becomes 300.
	/// </summary>
	public virtual IEnumerator CreaseDEUX()
	{
		MyCreaseMoneyIs = PlayerPrefs.GetInt("TheMoneyIs");
		yield return new WaitForSeconds(1f);
		MyCreaseMoneyIs += 100;
		PlayerPrefs.SetInt("TheMoneyIs", MyCreaseMoneyIs);
		checkenddeux = 1;
		StartCoroutine_Auto(FinBackToHome());
		UnityEngine.Object.Destroy(GameObject.Find("Status2"));
	}
	
	/// <summary>
	/// Same flow as CreaseUN with a reward of 150, the flag checkendtrois and the object Status3;
	/// 200 stored becomes 350.
	/// </summary>
	public virtual IEnumerator CreaseTROIS()
	{
		MyCreaseMoneyIs = PlayerPrefs.GetInt("TheMoneyIs");
		yield return new WaitForSeconds(1f);
		MyCreaseMoneyIs += 150;
		PlayerPrefs.SetInt("TheMoneyIs", MyCreaseMoneyIs);
		checkendtrois = 1;
		StartCoroutine_Auto(FinBackToHome());
		UnityEngine.Object.Destroy(GameObject.Find("Status3"));
	}
	
	/// <summary>
	/// Steps a counter through 1 to 14 and plays the voice line assigned to the new value, so the
	/// order repeats every 14 calls instead of being random. randomSNDreload starts at 0, so the
	/// first call plays SNDwatchthis. Values 5, 10 and 13 play nothing.
	/// </summary>
	public virtual void RandomSNDreloadsvp()
	{
		randomSNDreload++;
		// Wraps 15 back to 1, so the call after the 14th plays SNDwatchthis again.
		if (randomSNDreload == 15)
		{
			randomSNDreload = 1;
		}
		if (randomSNDreload == 1)
		{
			SNDwatchthis.Play();
		}
		if (randomSNDreload == 2)
		{
			SNDwishyousaid.Play();
		}
		if (randomSNDreload == 3)
		{
			SNDwellplaced.Play();
		}
		if (randomSNDreload == 4)
		{
			SNDwishyousaid.Play();
		}
		if (randomSNDreload == 6)
		{
			SNDitsgood.Play();
		}
		if (randomSNDreload == 7)
		{
			SNDwishyousaid.Play();
		}
		if (randomSNDreload == 8)
		{
			SNDwatchthis.Play();
		}
		if (randomSNDreload == 9)
		{
			SNDwellplaced.Play();
		}
		if (randomSNDreload == 11)
		{
			SNDitsgood.Play();
		}
		if (randomSNDreload == 12)
		{
			SNDwishyousaid.Play();
		}
		if (randomSNDreload == 14)
		{
			SNDwellplaced.Play();
		}
	}
	
	/// <summary>
	/// Plays the reload effect and the next reload voice line, and starts the alume animation on
	/// PersoArso. It then brings back the fire, up and down buttons and moves the arsenal panel,
	/// its 18 buttons, its 18 labels and its exit button away.
	/// </summary>
	public virtual void AudioSoundBoutt()
	{
		SNDFXreload.Play();
		RandomSNDreloadsvp();
		GameObject.Find("PersoArso").animation.Play("alume");
		// Brings the fire button back, as GoEffect also does after each shot.
		MoveX("LeBouttFire", 0.88f);
		MoveX("LeBouttDown", 0);
		MoveX("LeBouttUp", 0);
		MoveX("BouPan", 2220);
		MoveX("BouOBJ1", 2220);
		MoveX("BouOBJ2", 2220);
		MoveX("BouOBJ3", 2220);
		MoveX("BouOBJ4", 2220);
		MoveX("BouOBJ5", 2220);
		MoveX("BouOBJ6", 2220);
		MoveX("BouOBJ7", 2220);
		MoveX("BouOBJ8", 2220);
		MoveX("BouOBJ9", 2220);
		MoveX("BouOBJ10", 2220);
		MoveX("BouOBJ11", 2220);
		MoveX("BouOBJ12", 2220);
		MoveX("BouOBJ13", 2220);
		MoveX("BouOBJ14", 2220);
		MoveX("BouOBJ15", 2220);
		MoveX("BouOBJ16", 2220);
		MoveX("BouOBJ17", 2220);
		MoveX("BouOBJ18", 2220);
		MoveX("BouuTextOBJ1", 2220);
		MoveX("BouuTextOBJ2", 2220);
		MoveX("BouuTextOBJ3", 2220);
		MoveX("BouuTextOBJ4", 2220);
		MoveX("BouuTextOBJ5", 2220);
		MoveX("BouuTextOBJ6", 2220);
		MoveX("BouuTextOBJ7", 2220);
		MoveX("BouuTextOBJ8", 2220);
		MoveX("BouuTextOBJ9", 2220);
		MoveX("BouuTextOBJ10", 2220);
		MoveX("BouuTextOBJ11", 2220);
		MoveX("BouuTextOBJ12", 2220);
		MoveX("BouuTextOBJ13", 2220);
		MoveX("BouuTextOBJ14", 2220);
		MoveX("BouuTextOBJ15", 2220);
		MoveX("BouuTextOBJ16", 2220);
		MoveX("BouuTextOBJ17", 2220);
		MoveX("BouuTextOBJ18", 2220);
		MoveX("LeBouttExitArso", 2220);
		// TextRange and PanRange are moved on y here, while FinBackToHome and CheckendReset move
		// them on x to 2222.
		MoveY("TextRange", 0);
		MoveY("PanRange", 0);
	}
	
	/// <summary>
	/// Fetches the InGameScript on the Main Camera object and turns camera following off on it. It
	/// then places CamMove at the PosCamTemple point, so the level opens on that view.
	/// </summary>
	public virtual void Start()
	{
		InGameScript mainScript = (InGameScript)GameObject.Find("Main Camera").GetComponent(typeof(InGameScript));
		mainScript.StickcamtoObject = false;
		MoveX("CamMove", GameObject.Find("PosCamTemple").transform.position.x);
		MoveY("CamMove", GameObject.Find("PosCamTemple").transform.position.y);
	}
	
	/// <summary>
	/// Copies all 18 saved counts from PlayerPrefs into the fields and shows each one in its
	/// GUIText. PlayerPrefs.GetInt returns 0 for a key that was never saved. ShootMoiCa and
	/// CheckendReset read these fields rather than PlayerPrefs, so this has to run before them.
	/// </summary>
	public virtual void GetVarArsenal()
	{
		MyOBJun = PlayerPrefs.GetInt("TheOBJun");
		MyOBJdeux = PlayerPrefs.GetInt("TheOBJdeux");
		MyOBJtrois = PlayerPrefs.GetInt("TheOBJtrois");
		MyOBJquatre = PlayerPrefs.GetInt("TheOBJquatre");
		MyOBJcinq = PlayerPrefs.GetInt("TheOBJcinq");
		MyOBJsix = PlayerPrefs.GetInt("TheOBJsix");
		MyOBJsept = PlayerPrefs.GetInt("TheOBJsept");
		MyOBJhuit = PlayerPrefs.GetInt("TheOBJhuit");
		MyOBJneuf = PlayerPrefs.GetInt("TheOBJneuf");
		MyOBJdix = PlayerPrefs.GetInt("TheOBJdix");
		MyOBJonze = PlayerPrefs.GetInt("TheOBJonze");
		MyOBJdouze = PlayerPrefs.GetInt("TheOBJdouze");
		MyOBJtreize = PlayerPrefs.GetInt("TheOBJtreize");
		MyOBJquatorze = PlayerPrefs.GetInt("TheOBJquatorze");
		MyOBJquinze = PlayerPrefs.GetInt("TheOBJquinze");
		MyOBJseize = PlayerPrefs.GetInt("TheOBJseize");
		MyOBJdixsept = PlayerPrefs.GetInt("TheOBJdixsept");
		MyOBJdixhuit = PlayerPrefs.GetInt("TheOBJdixhuit");
		// Boo's RuntimeServices.op_Addition joins the number with an empty string, which gives its
		// decimal text; 3 becomes "3".
		VarMyOBJun.text = RuntimeServices.op_Addition(MyOBJun, string.Empty);
		VarMyOBJdeux.text = RuntimeServices.op_Addition(MyOBJdeux, string.Empty);
		VarMyOBJtrois.text = RuntimeServices.op_Addition(MyOBJtrois, string.Empty);
		VarMyOBJquatre.text = RuntimeServices.op_Addition(MyOBJquatre, string.Empty);
		VarMyOBJcinq.text = RuntimeServices.op_Addition(MyOBJcinq, string.Empty);
		VarMyOBJsix.text = RuntimeServices.op_Addition(MyOBJsix, string.Empty);
		VarMyOBJsept.text = RuntimeServices.op_Addition(MyOBJsept, string.Empty);
		VarMyOBJhuit.text = RuntimeServices.op_Addition(MyOBJhuit, string.Empty);
		VarMyOBJneuf.text = RuntimeServices.op_Addition(MyOBJneuf, string.Empty);
		VarMyOBJdix.text = RuntimeServices.op_Addition(MyOBJdix, string.Empty);
		VarMyOBJonze.text = RuntimeServices.op_Addition(MyOBJonze, string.Empty);
		VarMyOBJdouze.text = RuntimeServices.op_Addition(MyOBJdouze, string.Empty);
		VarMyOBJtreize.text = RuntimeServices.op_Addition(MyOBJtreize, string.Empty);
		VarMyOBJquatorze.text = RuntimeServices.op_Addition(MyOBJquatorze, string.Empty);
		VarMyOBJquinze.text = RuntimeServices.op_Addition(MyOBJquinze, string.Empty);
		VarMyOBJseize.text = RuntimeServices.op_Addition(MyOBJseize, string.Empty);
		VarMyOBJdixsept.text = RuntimeServices.op_Addition(MyOBJdixsept, string.Empty);
		VarMyOBJdixhuit.text = RuntimeServices.op_Addition(MyOBJdixhuit, string.Empty);
	}
	
	/// <summary>
	/// Runs each frame. While StickcamtoObject is true, CamMove takes the x and y of whatever
	/// object currently carries the name TheObject, and z is left alone.
	/// </summary>
	public virtual void Update()
	{
		if (StickcamtoObject)
		{
			MoveX("CamMove", GameObject.Find("TheObject").transform.position.x);
			MoveY("CamMove", GameObject.Find("TheObject").transform.position.y);
		}
		// Refreshes the power readout every frame; ThePowders 40 shows as "40".
		TXTInfo.text = RuntimeServices.op_Addition(ThePowders, string.Empty);
	}
	
	/// <summary>
	/// Always plays the cannon sound, then steps randomSNDdeux through 1 to 8 and adds one voice
	/// line per value. SNDwoofire sits at 2 and 3 and SNDhahahfire at 4 and 8, so the eight-call
	/// cycle holds six different lines. Starting from 0, the first shot plays SNDheyfire.
	/// </summary>
	public virtual void RandomSNDsvp()
	{
		SNDcannon.Play();
		randomSNDdeux++;
		if (randomSNDdeux == 9)
		{
			randomSNDdeux = 1;
		}
		if (randomSNDdeux == 1)
		{
			SNDheyfire.Play();
		}
		if (randomSNDdeux == 2)
		{
			SNDwoofire.Play();
		}
		if (randomSNDdeux == 3)
		{
			SNDwoofire.Play();
		}
		if (randomSNDdeux == 4)
		{
			SNDhahahfire.Play();
		}
		if (randomSNDdeux == 5)
		{
			SNDheymy.Play();
		}
		if (randomSNDdeux == 6)
		{
			SNDheyfireDeux.Play();
		}
		if (randomSNDdeux == 7)
		{
			SNDbagfullfire.Play();
		}
		if (randomSNDdeux == 8)
		{
			SNDhahahfire.Play();
		}
	}
	
	/// <summary>
	/// Fires one projectile of the type picked by MyArms (1 to 18), but only if that slot's count
	/// is above 0. With any other MyArms value, or an empty slot, nothing happens. MyArms is not
	/// changed inside, so at most one branch runs per call. Every branch has the same steps and
	/// differs only in the count field, the prefab and the PlayerPrefs key.
	/// </summary>
	public virtual void ShootMoiCa()
	{
		// CamEffectScript on CamMove supplies the GoEffect coroutine that each shot starts.
		CamEffectScript camEffect = (CamEffectScript)GameObject.Find("CamMove").GetComponent(typeof(CamEffectScript));
		if (MyOBJun > 0 && MyArms == 1)
		{
			// Following stops and the camera jumps to PosCamCannon for the launch.
			StickcamtoObject = false;
			// The previous projectile is renamed to noObject before the new one is named
			// TheObject. This way, name lookups for TheObject in Update and in the next shot find
			// only the newest projectile.
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			// The fire button is moved off-screen after each shot, so it can't be pressed again
			// until GoEffect puts it back at x 0.88, when the camera starts to follow the shot.
			MoveX("LeBouttFire", 2222);
			// The prefab copy is spawned at zCannon's position and rotation.
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmUNOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			// The speed is ThePowders / 3 along zCannon's local forward axis, turned into world
			// space. ThePowders 40 gives about 13.33 units per second; 60 gives 20.
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			// The count is lowered in the field and saved under the same key GetVarArsenal reads,
			// so the shot stays spent after the level is left.
			MyOBJun--;
			PlayerPrefs.SetInt("TheOBJun", MyOBJun);
			// The coroutine comes from camEffect but is run by this component, so it stops if this
			// object is destroyed or deactivated, not CamMove's.
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			// Plays the cannon sound and the next firing voice line.
			RandomSNDsvp();
		}
		// The remaining branches repeat the first one for the next slot. MyArms 2 uses MyOBJdeux,
		// MyArmDEUXOBJ and the TheOBJdeux key, and so on up to 18.
		if (MyOBJdeux > 0 && MyArms == 2)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmDEUXOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJdeux--;
			PlayerPrefs.SetInt("TheOBJdeux", MyOBJdeux);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJtrois > 0 && MyArms == 3)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmTROISOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJtrois--;
			PlayerPrefs.SetInt("TheOBJtrois", MyOBJtrois);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJquatre > 0 && MyArms == 4)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmQUATREOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJquatre--;
			PlayerPrefs.SetInt("TheOBJquatre", MyOBJquatre);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJcinq > 0 && MyArms == 5)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmCINQOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJcinq--;
			PlayerPrefs.SetInt("TheOBJcinq", MyOBJcinq);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJsix > 0 && MyArms == 6)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmSIXOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJsix--;
			PlayerPrefs.SetInt("TheOBJsix", MyOBJsix);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJsept > 0 && MyArms == 7)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmSEPTOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJsept--;
			PlayerPrefs.SetInt("TheOBJsept", MyOBJsept);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJhuit > 0 && MyArms == 8)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmHUITOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJhuit--;
			PlayerPrefs.SetInt("TheOBJhuit", MyOBJhuit);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJneuf > 0 && MyArms == 9)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmNEUFOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJneuf--;
			PlayerPrefs.SetInt("TheOBJneuf", MyOBJneuf);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJdix > 0 && MyArms == 10)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmDIXOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJdix--;
			PlayerPrefs.SetInt("TheOBJdix", MyOBJdix);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJonze > 0 && MyArms == 11)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmONZEOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJonze--;
			PlayerPrefs.SetInt("TheOBJonze", MyOBJonze);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJdouze > 0 && MyArms == 12)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmDOUZEOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJdouze--;
			PlayerPrefs.SetInt("TheOBJdouze", MyOBJdouze);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJtreize > 0 && MyArms == 13)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmTREIZEOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJtreize--;
			PlayerPrefs.SetInt("TheOBJtreize", MyOBJtreize);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJquatorze > 0 && MyArms == 14)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmQUATORZEOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJquatorze--;
			PlayerPrefs.SetInt("TheOBJquatorze", MyOBJquatorze);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJquinze > 0 && MyArms == 15)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmQUINZEOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJquinze--;
			PlayerPrefs.SetInt("TheOBJquinze", MyOBJquinze);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJseize > 0 && MyArms == 16)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmSEIZEOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJseize--;
			PlayerPrefs.SetInt("TheOBJseize", MyOBJseize);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJdixsept > 0 && MyArms == 17)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmDIXSEPTOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJdixsept--;
			PlayerPrefs.SetInt("TheOBJdixsept", MyOBJdixsept);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
		if (MyOBJdixhuit > 0 && MyArms == 18)
		{
			StickcamtoObject = false;
			GameObject.Find("TheObject").name = "noObject";
			MoveX("CamMove", GameObject.Find("PosCamCannon").transform.position.x);
			MoveY("CamMove", GameObject.Find("PosCamCannon").transform.position.y);
			MoveX("LeBouttFire", 2222);
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(MyArmDIXHUITOBJ, GameObject.Find("zCannon").transform.position, GameObject.Find("zCannon").transform.rotation);
			rigidbody.velocity = GameObject.Find("zCannon").transform.TransformDirection(Vector3.forward * ThePowders / 3);
			rigidbody.name = "TheObject";
			MyOBJdixhuit--;
			PlayerPrefs.SetInt("TheOBJdixhuit", MyOBJdixhuit);
			StartCoroutine_Auto(camEffect.GoEffect());
			GameObject.Find("PersoArso").animation.Play("fire");
			RandomSNDsvp();
		}
	}
	
	public virtual void Main()
	{
	}
	
	/// <summary>
	/// Set to 1 by CreaseUN; checkenddeux and checkendtrois work the same way for CreaseDEUX and
	/// CreaseTROIS. All three must be 1 for the win panels.
	/// </summary>
	public int checkendUN;
	
	public int checkenddeux;
	
	public int checkendtrois;
	
	/// <summary>
	/// Holds the money between a Crease coroutine's read and its save; CreaseUN shows how
	/// overlapping runs share it.
	/// </summary>
	public int MyCreaseMoneyIs;
	
	public AudioSource SNDFXreload;
	
	public AudioSource SNDwatchthis;
	
	public AudioSource SNDitsgood;
	
	public AudioSource SNDwellplaced;
	
	public AudioSource SNDwishyousaid;
	
	public AudioSource SNDthepowder;
	
	/// <summary>
	/// Position in the 14-step reload voice cycle of RandomSNDreloadsvp; it is 0 before the first
	/// call.
	/// </summary>
	public int randomSNDreload;
	
	public int MyGrade;
	
	/// <summary>
	/// The selected projectile slot, 1 to 18, matched against the branches of ShootMoiCa; any other
	/// value makes firing do nothing.
	/// </summary>
	public int MyArms;
	
	/// <summary>
	/// Remaining projectiles per slot, from un (1) to dixhuit (18). GetVarArsenal loads them,
	/// ShootMoiCa lowers them, and all 18 must be 0 for CheckendReset to act.
	/// </summary>
	public int MyOBJun;
	
	public int MyOBJdeux;
	
	public int MyOBJtrois;
	
	public int MyOBJquatre;
	
	public int MyOBJcinq;
	
	public int MyOBJsix;
	
	public int MyOBJsept;
	
	public int MyOBJhuit;
	
	public int MyOBJneuf;
	
	public int MyOBJdix;
	
	public int MyOBJonze;
	
	public int MyOBJdouze;
	
	public int MyOBJtreize;
	
	public int MyOBJquatorze;
	
	public int MyOBJquinze;
	
	public int MyOBJseize;
	
	public int MyOBJdixsept;
	
	public int MyOBJdixhuit;
	
	/// <summary>
	/// Labels for the 18 counts. They are set only in GetVarArsenal, so a shot does not change its
	/// label until GetVarArsenal runs again.
	/// </summary>
	public GUIText VarMyOBJun;
	
	public GUIText VarMyOBJdeux;
	
	public GUIText VarMyOBJtrois;
	
	public GUIText VarMyOBJquatre;
	
	public GUIText VarMyOBJcinq;
	
	public GUIText VarMyOBJsix;
	
	public GUIText VarMyOBJsept;
	
	public GUIText VarMyOBJhuit;
	
	public GUIText VarMyOBJneuf;
	
	public GUIText VarMyOBJdix;
	
	public GUIText VarMyOBJonze;
	
	public GUIText VarMyOBJdouze;
	
	public GUIText VarMyOBJtreize;
	
	public GUIText VarMyOBJquatorze;
	
	public GUIText VarMyOBJquinze;
	
	public GUIText VarMyOBJseize;
	
	public GUIText VarMyOBJdixsept;
	
	public GUIText VarMyOBJdixhuit;
	
	/// <summary>
	/// When true, Update moves CamMove every frame to the object named TheObject. Start clears it
	/// on the Main Camera's instance, and each shot clears it here.
	/// </summary>
	public bool StickcamtoObject;
	
	/// <summary>
	/// Projectile prefabs per slot, in the same order as the counts; ShootMoiCa spawns one and
	/// renames the copy TheObject.
	/// </summary>
	public Rigidbody MyArmUNOBJ;
	
	public Rigidbody MyArmDEUXOBJ;
	
	public Rigidbody MyArmTROISOBJ;
	
	public Rigidbody MyArmQUATREOBJ;
	
	public Rigidbody MyArmCINQOBJ;
	
	public Rigidbody MyArmSIXOBJ;
	
	public Rigidbody MyArmSEPTOBJ;
	
	public Rigidbody MyArmHUITOBJ;
	
	public Rigidbody MyArmNEUFOBJ;
	
	public Rigidbody MyArmDIXOBJ;
	
	public Rigidbody MyArmONZEOBJ;
	
	public Rigidbody MyArmDOUZEOBJ;
	
	public Rigidbody MyArmTREIZEOBJ;
	
	public Rigidbody MyArmQUATORZEOBJ;
	
	public Rigidbody MyArmQUINZEOBJ;
	
	public Rigidbody MyArmSEIZEOBJ;
	
	public Rigidbody MyArmDIXSEPTOBJ;
	
	public Rigidbody MyArmDIXHUITOBJ;
	
	public bool oneShotShoot;
	
	public AudioSource SNDheyfire;
	
	public AudioSource SNDheyfireDeux;
	
	public AudioSource SNDbagfullfire;
	
	public AudioSource SNDwoofire;
	
	public AudioSource SNDhahahfire;
	
	public AudioSource SNDheymy;
	
	public AudioSource SNDcannon;
	
	/// <summary>
	/// Position in the 8-step firing voice cycle of RandomSNDsvp; it is 0 before the first shot.
	/// </summary>
	public int randomSNDdeux;
	
	/// <summary>
	/// Launch power: ShootMoiCa divides it by 3 to get the speed, and Update shows it in TXTInfo.
	/// </summary>
	public int ThePowders;
	
	public GUIText TXTInfo;
}

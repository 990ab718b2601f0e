/*
 * Runs an 18-item shop screen in Unity, keeping the player's money and the count of each item in
 * PlayerPrefs under "TheMoneyIs" and one "TheOBJ…" key per item. TheOBJis picks the current item
 * (1–18), and every price is five times that index. Acheter buys one of the current item and
 * Vendre sells one; both write PlayerPrefs directly and then start PrepareToAffiche to refresh the
 * screen. PrepareToAffiche moves the buttons and textures out to x 2222, reloads the cached
 * counts, waits a second, lets AfficheObjet fill in price, count and picture, and moves the
 * controls back. It then starts Checkifboutt, which shows LeBouttFire only when at least one item
 * is owned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

/// <summary>
/// The MyOBJ… fields are only a cache of PlayerPrefs; each coroutine reloads them before reading,
/// so PlayerPrefs is the real store.
/// </summary>
[System.Serializable]
public class InventeryEngareScript : MonoBehaviour
{
 	/// <summary>
 	/// Index of the item on screen, 1 to 18; Start resets it to 1. Acheter and AfficheObjet ignore
 	/// values outside 1–18, but Vendre needs this range because it indexes an 18-entry key array
 	/// with TheOBJis - 1.
 	/// </summary>
 	public int TheOBJis  = 1;
 	/// <summary>
 	/// Cached copy of the "TheMoneyIs" preference, refreshed before each use.
 	/// </summary>
 	public int MyMoneyIs;
 	/// <summary>
 	/// SNDclickno plays when a buy or sell is refused, and SNDgoodbuy plays when one succeeds; the
 	/// remaining three clips belong to RandomAudioSVP.
 	/// </summary>
 	public AudioSource SNDclickno;
 	public AudioSource SNDehen;
 	public AudioSource SNDgoodbuy;
 	public AudioSource SNDmaybethiswant;
 	public AudioSource SNDthiswant;
 	
 	/// <summary>
 	/// Set to true when Acheter starts and back to false when it ends; the code shown here only
 	/// writes it.
 	/// </summary>
 	public bool OneShotClickSVP;
 	
 	/// <summary>
 	/// Tex1 to Tex18 are the pictures AfficheObjet shows for items 1 to 18, in the same order as
 	/// the MyOBJ… counts.
 	/// </summary>
 	public Texture2D Tex1;
 	public Texture2D Tex2;
 	public Texture2D Tex3;
 	public Texture2D Tex4;
 	public Texture2D Tex5;
 	public Texture2D Tex6;
 	public Texture2D Tex7;
 	public Texture2D Tex8;
 	public Texture2D Tex9;
 	public Texture2D Tex10;
	public Texture2D Tex11;
 	public Texture2D Tex12;
 	public Texture2D Tex13;
 	public Texture2D Tex14;
 	public Texture2D Tex15;
 	public Texture2D Tex16;
 	public Texture2D Tex17;
 	public Texture2D Tex18;
 	
 	/// <summary>
 	/// Owned count per item, in item order 1 to 18; each one mirrors the PlayerPrefs key with the
 	/// same suffix, such as MyOBJsept and "TheOBJsept".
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
 	/// Display targets: OBJtxtInPoquet shows money with a "$" suffix, OBJtxtPrice the current
 	/// item's price, and OBJtxtInventary how many of it are owned.
 	/// </summary>
 	public GUIText OBJtxtInPoquet;
 	public GUIText OBJtxtPrice;
 	public GUIText OBJtxtInventary;
 	
 	/// <summary>
 	/// Step counter for RandomAudioSVP; it runs 1 to 12 after the first call.
 	/// </summary>
 	public int randomaudioVAR;
 	
		/// <summary>
		/// Decides whether LeBouttFire is shown. It reloads all 18 counts, waits 1.1 seconds, then
		/// parks the button at x 2222 when every count is zero and puts it at x 0.88 otherwise.
		/// </summary>
		public virtual IEnumerator Checkifboutt ()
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
				
				// The counts are read before this pause, so a change made during the pause does
				// not affect this decision.
				yield return new WaitForSeconds (1.1f);
				
				//////////// Bouton Sell Ou ... ////////
				if( (
								MyOBJun==0 && 
								MyOBJdeux==0 && 
								MyOBJtrois==0 && 
								MyOBJquatre==0 && 
								MyOBJcinq==0 && 
								MyOBJsix==0 && 
								MyOBJsept==0 && 
								MyOBJhuit==0 && 
								MyOBJneuf==0 && 
								MyOBJdix==0 && 
								MyOBJonze==0 && 
								MyOBJdouze==0 && 
								MyOBJtreize==0 && 
								MyOBJquatorze==0 && 
								MyOBJquinze==0 && 
								MyOBJseize==0 && 
								MyOBJdixsept==0 && 
								MyOBJdixhuit==0 
								)   ){
								
										// transform.position returns a Vector3 value, so the copy
										// is changed and then written back. GameObject.Find
										// returns null when no object has this name, and the next
										// member access would then throw.
										Vector3 posFire = GameObject.Find("LeBouttFire").transform.position;
										posFire.x = 2222;
										GameObject.Find("LeBouttFire").transform.position = posFire;

										}else{
										
										Vector3 posFire = GameObject.Find("LeBouttFire").transform.position;
										posFire.x = 0.88f;
										GameObject.Find("LeBouttFire").transform.position = posFire;

										
								}
									
    }	
	
		/// <summary>
		/// Buys one unit of the current item. The sell and buy buttons are moved out first, so they
		/// cannot be clicked again while the coroutine waits.
		/// </summary>
		public virtual IEnumerator Acheter ()
		{
				OneShotClickSVP = true;
				//////////// Bouton   ////////
				
				Vector3 posSell = GameObject.Find("LeBouttSell").transform.position;
				// 2222 is the x value used everywhere in this class to park a control;
				// PrepareToAffiche later sets the real x positions again.
				posSell.x = 2222;
				GameObject.Find("LeBouttSell").transform.position = posSell;
				Vector3 posBuy = GameObject.Find("LeBouttBuy").transform.position;
				posBuy.x = 2222;
				GameObject.Find("LeBouttBuy").transform.position = posBuy;
				
				
				//////////// Verif Money ////////
				MyMoneyIs = PlayerPrefs.GetInt("TheMoneyIs");
				// Counts are reloaded here as well, so the increment below starts from the stored
				// value and not from an older cache.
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
				
				// After this pause, at most one of the following branches matches TheOBJis. Each
				// one checks money against 5 × index, deducts the price, adds one unit and saves
				// both keys. For example, item 7 with 40 money leaves 5 money and adds one unit.
				// With 30 money only SNDclickno plays and nothing is saved. An index outside 1–18
				// matches no branch, so nothing plays and nothing changes.
				yield return new WaitForSeconds(1);
				
				//////////// Acheter Un ////////
				if( TheOBJis == 1 ) if( MyMoneyIs >= 5 ){ MyMoneyIs -= 5; MyOBJun += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJun", MyOBJun); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Deux ////////
				if( TheOBJis == 2 ) if( MyMoneyIs >= 10 ){ MyMoneyIs -= 10; MyOBJdeux += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJdeux", MyOBJdeux); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Trois ////////
				if( TheOBJis == 3 ) if( MyMoneyIs >= 15 ){ MyMoneyIs -= 15; MyOBJtrois += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJtrois", MyOBJtrois); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Quatre ////////
				if( TheOBJis == 4 ) if( MyMoneyIs >= 20 ){ MyMoneyIs -= 20; MyOBJquatre += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJquatre", MyOBJquatre); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Cinq ////////
				if( TheOBJis == 5 ) if( MyMoneyIs >= 25 ){ MyMoneyIs -= 25; MyOBJcinq += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJcinq", MyOBJcinq); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Six ////////
				if( TheOBJis == 6 ) if( MyMoneyIs >= 30 ){ MyMoneyIs -= 30; MyOBJsix += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJsix", MyOBJsix); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Sept ////////
				if( TheOBJis == 7 ) if( MyMoneyIs >= 35 ){ MyMoneyIs -= 35; MyOBJsept += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJsept", MyOBJsept); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Hiut ////////
				if( TheOBJis == 8 ) if( MyMoneyIs >= 40 ){ MyMoneyIs -= 40; MyOBJhuit += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJhuit", MyOBJhuit); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Neuf ////////
				if( TheOBJis == 9 ) if( MyMoneyIs >= 45 ){ MyMoneyIs -= 45; MyOBJneuf += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJneuf", MyOBJneuf); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Dix ////////
				if( TheOBJis == 10 ) if( MyMoneyIs >= 50 ){ MyMoneyIs -= 50; MyOBJdix += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJdix", MyOBJdix); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Onze ////////
				if( TheOBJis == 11 ) if( MyMoneyIs >= 55 ){ MyMoneyIs -= 55; MyOBJonze += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJonze", MyOBJonze); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Douze ////////
				if( TheOBJis == 12 ) if( MyMoneyIs >= 60 ){ MyMoneyIs -= 60; MyOBJdouze += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJdouze", MyOBJdouze); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Treize ////////
				if( TheOBJis == 13 ) if( MyMoneyIs >= 65 ){ MyMoneyIs -= 65; MyOBJtreize += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJtreize", MyOBJtreize); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Quatorze ////////
				if( TheOBJis == 14 ) if( MyMoneyIs >= 70 ){ MyMoneyIs -= 70; MyOBJquatorze += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJquatorze", MyOBJquatorze); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Quinze ////////
				if( TheOBJis == 15 ) if( MyMoneyIs >= 75 ){ MyMoneyIs -= 75; MyOBJquinze += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJquinze", MyOBJquinze); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Seize ////////
				if( TheOBJis == 16 ) if( MyMoneyIs >= 80 ){ MyMoneyIs -= 80; MyOBJseize += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJseize", MyOBJseize); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Dixsept ////////
				if( TheOBJis == 17 ) if( MyMoneyIs >= 85 ){ MyMoneyIs -= 85; MyOBJdixsept += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJdixsept", MyOBJdixsept); SNDgoodbuy.Play();}else SNDclickno.Play();
				//////////// Acheter Dixhuit ////////
				if( TheOBJis == 18 ) if( MyMoneyIs >= 90 ){ MyMoneyIs -= 90; MyOBJdixhuit += 1; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt("TheOBJdixhuit", MyOBJdixhuit); SNDgoodbuy.Play();}else SNDclickno.Play();
				
				
				//////////// Verif Money ////////
				MyMoneyIs = PlayerPrefs.GetInt("TheMoneyIs");
				
				// The money was read back from PlayerPrefs just before this, so the text shows the
				// stored value after a refused buy as well as a successful one.
				yield return new WaitForSeconds (0.7f);
				
				//////////// Affiche Money ////////
				OBJtxtInPoquet.text = MyMoneyIs+"$";
				///Affiche
				StartCoroutine(PrepareToAffiche());
				// StartCoroutine returns when PrepareToAffiche reaches its first yield, so this
				// flag is cleared while the refresh still has about a second to run.
				OneShotClickSVP = false;
		}
		
	////////////////////// ACHETER OU ????? ////////////////////////
	
 	public virtual void  Vendre ()
	{
			// The key order must match item numbers 1 to 18, because the current item's key is
			// found at index TheOBJis - 1. For example, item 3 uses "TheOBJtrois".
			string[] TheOBJkeys = { "TheOBJun", "TheOBJdeux", "TheOBJtrois", "TheOBJquatre", "TheOBJcinq", "TheOBJsix", "TheOBJsept", "TheOBJhuit", "TheOBJneuf", "TheOBJdix", "TheOBJonze", "TheOBJdouze", "TheOBJtreize", "TheOBJquatorze", "TheOBJquinze", "TheOBJseize", "TheOBJdixsept", "TheOBJdixhuit" };
			MyMoneyIs = PlayerPrefs.GetInt("TheMoneyIs");
			// Reads the count straight from PlayerPrefs. A TheOBJis outside 1–18 throws
			// IndexOutOfRangeException here.
			int MyOBJis = PlayerPrefs.GetInt(TheOBJkeys[TheOBJis - 1]);
			//////////// Vendre Un, price TheOBJis * 5 as in AfficheObjet ////////
			if( MyOBJis > 0 ){ MyMoneyIs += TheOBJis * 5; PlayerPrefs.SetInt("TheMoneyIs", MyMoneyIs); PlayerPrefs.SetInt(TheOBJkeys[TheOBJis - 1], MyOBJis - 1); SNDgoodbuy.Play();}else SNDclickno.Play();
			// The sale on the line above pays back the full price, TheOBJis × 5. For example,
			// selling item 3 with 10 money and 2 owned leaves 25 money and 1 owned; with 0 owned
			// only SNDclickno plays. Vendre does not update the MyOBJ… cache or hide the buttons
			// itself. PrepareToAffiche hides them at once and reloads the cache after its pause.
			StartCoroutine(PrepareToAffiche());
	}
		
	//Initiale 	
	public virtual void  Start ()
	{
				// Any index set in the Inspector is overwritten, so the screen always opens on
				// item 1.
				TheOBJis = 1;
				
				// Gives the first display of money, item 1 and the button layout when the scene
				// starts.
				StartCoroutine(PrepareToAffiche());
				
	}
		
	//Affiche In Poquet
	public virtual void  AfficheInPoquet ()
	{     	
	}
		
	/// <summary>
	/// Steps through a fixed twelve-step cycle rather than choosing at random. Steps 1 and 6 play
	/// SNDehen, steps 2 and 3 play SNDthiswant, steps 4, 8 and 12 play SNDmaybethiswant, and the
	/// other steps stay silent.
	/// </summary>
	public virtual void  RandomAudioSVP ()
	{
			randomaudioVAR ++;
			// The counter wraps only when it reaches exactly 13. For example, 12 becomes 13 and
			// then 1, so SNDehen plays. A starting value above 12 keeps rising and plays nothing.
			if( randomaudioVAR == 13 )randomaudioVAR = 1;
			if( randomaudioVAR == 1 )SNDehen.Play();
			if( randomaudioVAR == 2 )SNDthiswant.Play();
			if( randomaudioVAR == 3 )SNDthiswant.Play();
			if( randomaudioVAR == 4 )SNDmaybethiswant.Play();
			if( randomaudioVAR == 6 )SNDehen.Play();
			if( randomaudioVAR == 8 )SNDmaybethiswant.Play();
			if( randomaudioVAR == 12 )SNDmaybethiswant.Play();
			////Ehen, SNDmaybethiswant, SNDthiswant	
	}
		
	/// <summary>
	/// Refreshes the whole shop view. Everything before the first yield runs at once inside the
	/// caller's StartCoroutine call, so the controls disappear immediately.
	/// </summary>
	public virtual IEnumerator  PrepareToAffiche ()
	{	
			//////////// Bouton   ////////
			Vector3 posFire = GameObject.Find("LeBouttFire").transform.position;
			// LeBouttFire is parked here but not placed again further down; only Checkifboutt
			// brings it back, about 2.1 seconds after this call.
			posFire.x = 2222;
			GameObject.Find("LeBouttFire").transform.position = posFire;
			Vector3 posSell = GameObject.Find("LeBouttSell").transform.position;
			posSell.x = 2222;
			GameObject.Find("LeBouttSell").transform.position = posSell;
			Vector3 posBuy = GameObject.Find("LeBouttBuy").transform.position;
			posBuy.x = 2222;
			GameObject.Find("LeBouttBuy").transform.position = posBuy;
			
			// Only GUItexture and GUItextureOBJ are moved. GUItextureOBJ2 stays where it is and
			// only gets its texture changed in AfficheObjet.
			Vector3 posTex = GameObject.Find("GUItexture").transform.position;
			posTex.x = 2222;
			GameObject.Find("GUItexture").transform.position = posTex;
			Vector3 posTexOBJ = GameObject.Find("GUItextureOBJ").transform.position;
			posTexOBJ.x = 2222;
			GameObject.Find("GUItextureOBJ").transform.position = posTexOBJ;
			
			
			
			//////////// Verif Money ////////
			MyMoneyIs = PlayerPrefs.GetInt("TheMoneyIs");
			// AfficheObjet reads these cached counts, so they must be loaded before it runs after
			// the pause.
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
			
			// Money and counts are read before this pause, so the display shows the values as they
			// were at the start of the call.
			yield return new WaitForSeconds(1);
			
			//////////// Affiche Sur Model ////////
			AfficheObjet();
			
			//////////// Affiche Money ////////
			OBJtxtInPoquet.text = MyMoneyIs+"$";
			
			//////////// Bouton  en Position ////////
			posSell = GameObject.Find("LeBouttSell").transform.position;
			// Only x changes, and y and z keep their current values. Sell goes to 0.55, Buy to
			// 0.68, and both textures to 0.32.
			posSell.x = 0.55f;
			GameObject.Find("LeBouttSell").transform.position = posSell;
			posBuy = GameObject.Find("LeBouttBuy").transform.position;
			posBuy.x = 0.68f;
			GameObject.Find("LeBouttBuy").transform.position = posBuy;
			
			posTex = GameObject.Find("GUItexture").transform.position;
			posTex.x = 0.32f;
			GameObject.Find("GUItexture").transform.position = posTex;
			posTexOBJ = GameObject.Find("GUItextureOBJ").transform.position;
			posTexOBJ.x = 0.32f;
			GameObject.Find("GUItextureOBJ").transform.position = posTexOBJ;
			
			///////////// BOUTTON FIRE /////////////
			StartCoroutine(Checkifboutt());
	}
		
	/// <summary>
	/// Writes the current item's price, owned count and picture, using the cached counts; a caller
	/// must load those counts first, as PrepareToAffiche does. If TheOBJis is outside 1–18 no
	/// branch matches, and the previous item's display stays.
	/// </summary>
	public virtual void  AfficheObjet ()
	{
			///////////////////// MODELS MAIN 1//////////////////
			
			if( TheOBJis == 1 )
			{
					// The price text is typed in by hand and has to match the 5 × index charged in
					// Acheter and paid in Vendre. All three places need to change together.
					OBJtxtPrice.text = "5$";
					// Adding an empty string turns the int count into the text shown, such as 0
					// becoming "0".
					OBJtxtInventary.text = MyOBJun + "";
					// GameObject.Find runs once for each name; GUItextureOBJ and GUItextureOBJ2
					// always get the same texture.
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex1;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex1;
					
					
			}
			
			///////////////////// MODELS MAIN 2 //////////////////
			if( TheOBJis == 2 )
			{
					OBJtxtPrice.text = "10$";
					OBJtxtInventary.text = MyOBJdeux + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex2;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex2;
					
					
			}
			
			///////////////////// MODELS MAIN 3 //////////////////
			if( TheOBJis == 3 )
			{
					OBJtxtPrice.text = "15$";
					OBJtxtInventary.text = MyOBJtrois + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex3;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex3;
					
					
			}
			
			///////////////////// MODELS MAIN 4 //////////////////
			if( TheOBJis == 4 )
			{
					OBJtxtPrice.text = "20$";
					OBJtxtInventary.text = MyOBJquatre + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex4;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex4;
					
					
			}
			
			///////////////////// MODELS MAIN 5 //////////////////
			if( TheOBJis == 5 )
			{
					OBJtxtPrice.text = "25$";
					OBJtxtInventary.text = MyOBJcinq + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex5;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex5;
					
					
			}
			
			///////////////////// MODELS MAIN 6 //////////////////
			if( TheOBJis == 6 )
			{
					OBJtxtPrice.text = "30$";
					OBJtxtInventary.text = MyOBJsix + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex6;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex6;
					
					
			}
			
			
			///////////////////// MODELS MAIN 7 //////////////////
			if( TheOBJis == 7 )
			{
					OBJtxtPrice.text = "35$";
					OBJtxtInventary.text = MyOBJsept + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex7;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex7;
					
					
			}
			
			///////////////////// MODELS MAIN 8 //////////////////
			if( TheOBJis == 8 )
			{
					OBJtxtPrice.text = "40$";
					OBJtxtInventary.text = MyOBJhuit + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex8;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex8;
					
					
			}
			
			///////////////////// MODELS MAIN 9 //////////////////
			if( TheOBJis == 9 )
			{
					OBJtxtPrice.text = "45$";
					OBJtxtInventary.text = MyOBJneuf + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex9;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex9;
					
					
			}
			
			///////////////////// MODELS MAIN 10 //////////////////
			if( TheOBJis == 10 )
			{
					OBJtxtPrice.text = "50$";
					OBJtxtInventary.text = MyOBJdix + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex10;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex10;
					
					
			}
			
			///////////////////// MODELS MAIN 11 //////////////////
			if( TheOBJis == 11 )
			{
					OBJtxtPrice.text = "55$";
					OBJtxtInventary.text = MyOBJonze + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex11;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex11;
					
					
			}
			
			///////////////////// MODELS MAIN 12 //////////////////
			if( TheOBJis == 12 )
			{
					OBJtxtPrice.text = "60$";
					OBJtxtInventary.text = MyOBJdouze + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex12;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex12;
					
					
			}
			
			///////////////////// MODELS MAIN 13 //////////////////
			if( TheOBJis == 13 )
			{
					OBJtxtPrice.text = "65$";
					OBJtxtInventary.text = MyOBJtreize + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex13;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex13;
					
					
			}
			
			///////////////////// MODELS MAIN 14 ////////////////// 
			if( TheOBJis == 14 )
			{
					OBJtxtPrice.text = "70$";
					OBJtxtInventary.text = MyOBJquatorze + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex14;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex14;
					
					
			}
			
			///////////////////// MODELS MAIN 15 ////////////////// 
			if( TheOBJis == 15 )
			{
					OBJtxtPrice.text = "75$";
					OBJtxtInventary.text = MyOBJquinze + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex15;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex15;
					
					
			}
			
			///////////////////// MODELS MAIN 16 ////////////////// 
			if( TheOBJis == 16 )
			{
					OBJtxtPrice.text = "80$";
					OBJtxtInventary.text = MyOBJseize + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex16;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex16;
					
					
			}
			
			///////////////////// MODELS MAIN 17 ////////////////// 
			if( TheOBJis == 17 )
			{
					OBJtxtPrice.text = "85$";
					OBJtxtInventary.text = MyOBJdixsept + "";
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex17;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex17;
					
					
			}
			
			///////////////////// MODELS MAIN 18 ////////////////// 
			if( TheOBJis == 18 )
			{
					// The last item's price: 18 × 5 gives the 90 charged in Acheter and paid in
					// Vendre.
					OBJtxtPrice.text = "90$";
					OBJtxtInventary.text = MyOBJdixhuit + "";
					// Tex18 follows the same numbering as TheOBJis, so adding an item would need a
					// new texture field, a new count field, a new key and a new branch in each
					// method that checks the index.
					GameObject.Find("GUItextureOBJ").guiTexture.texture = Tex18;
					GameObject.Find("GUItextureOBJ2").guiTexture.texture = Tex18;
					
					
			}
			
	}
		
	// Update is called once per frame
	public virtual void  Update ()
	{
	}
		
		public virtual void Main ()
		{
		}
}

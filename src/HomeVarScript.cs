/*
 * Prepares the saved game state when the home menu starts. A coroutine reads the money and
 * eighteen object counters from PlayerPrefs, then decides in timed steps whether to rewrite them,
 * and finally slides three buttons into place. Two separate resets can happen: a top-up for a
 * player with under 175 money and no objects, and a full reset on the first run, marked by
 * TheStartvar.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

using Boo.Lang.Runtime;

[Serializable]
public class HomeVarScript : MonoBehaviour
{
    /// <summary>
    /// Counters for the eighteen objects, loaded from keys named TheOBJ plus the same suffix; they
    /// keep the values read at start and are not reread after a reset below.
    /// </summary>
    public int MyOBJun = 0;
    public int MyOBJdeux = 0;
    public int MyOBJtrois = 0;
    public int MyOBJquatre = 0;
    public int MyOBJcinq = 0;
    public int MyOBJsix = 0;
    public int MyOBJsept = 0;
    public int MyOBJhuit = 0;
    public int MyOBJneuf = 0;
    public int MyOBJdix = 0;
    public int MyOBJonze = 0;
    public int MyOBJdouze = 0;
    public int MyOBJtreize = 0;
    public int MyOBJquatorze = 0;
    public int MyOBJquinze = 0;
    public int MyOBJseize = 0;
    public int MyOBJdixsept = 0;
    public int MyOBJdixhuit = 0;
    /// <summary>
    /// Copy of the TheStartvar flag; 1 means the first-run setup has already been done.
    /// </summary>
    public int TheStartvarIs = 0;
    /// <summary>
    /// Money read from TheMoneyIs.
    /// </summary>
    public int MyMoneyis = 0;

    public HomeVarScript()
    {
    }

    /// <summary>
    /// Runs as a coroutine because it returns IEnumerator; the waits add up to 0.4 + 1.2 + 0.6 +
    /// 0.6 = 2.8 seconds before the buttons move.
    /// </summary>
    public virtual IEnumerator Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install reads money 0 and
        // every counter 0.
        MyMoneyis = PlayerPrefs.GetInt("TheMoneyIs");
        yield return new WaitForSeconds(0.4f);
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
        yield return new WaitForSeconds(1.2f);
        // Top-up rule, applied only when money is below 175 and every counter is 0. Example: money
        // 40 with no objects becomes 175; money 40 with TheOBJdeux at 1 is left alone, as is money
        // 200 with nothing.
        if (MyMoneyis < 175 && MyOBJun == 0 && MyOBJdeux == 0 && MyOBJtrois == 0 && MyOBJquatre == 0 && MyOBJcinq == 0 && MyOBJsix == 0 && MyOBJsept == 0 && MyOBJhuit == 0 && MyOBJneuf == 0 && MyOBJdix == 0 && MyOBJonze == 0 && MyOBJdouze == 0 && MyOBJtreize == 0 && MyOBJquatorze == 0 && MyOBJquinze == 0 && MyOBJseize == 0 && MyOBJdixsept == 0 && MyOBJdixhuit == 0)
            {
                PlayerPrefs.SetInt("TheMoneyIs", 175);
                // These writes leave each counter unchanged, since the condition already required
                // every one of them to be 0.
                PlayerPrefs.SetInt("TheOBJun", 0);
                PlayerPrefs.SetInt("TheOBJdeux", 0);
                PlayerPrefs.SetInt("TheOBJtrois", 0);
                PlayerPrefs.SetInt("TheOBJquatre", 0);
                PlayerPrefs.SetInt("TheOBJcinq", 0);
                PlayerPrefs.SetInt("TheOBJsix", 0);
                PlayerPrefs.SetInt("TheOBJsept", 0);
                PlayerPrefs.SetInt("TheOBJhuit", 0);
                PlayerPrefs.SetInt("TheOBJneuf", 0);
                PlayerPrefs.SetInt("TheOBJdix", 0);
                PlayerPrefs.SetInt("TheOBJonze", 0);
                PlayerPrefs.SetInt("TheOBJdouze", 0);
                PlayerPrefs.SetInt("TheOBJtreize", 0);
                PlayerPrefs.SetInt("TheOBJquatorze", 0);
                PlayerPrefs.SetInt("TheOBJquinze", 0);
                PlayerPrefs.SetInt("TheOBJseize", 0);
                PlayerPrefs.SetInt("TheOBJdixsept", 0);
                PlayerPrefs.SetInt("TheOBJdixhuit", 0);
            }
        // Read after the top-up, so a first run can pass through both branches; both write the
        // same money and counter values.
        TheStartvarIs = PlayerPrefs.GetInt("TheStartvar");
        yield return new WaitForSeconds(0.6f);
        // Any value other than 1, including the 0 of a missing key, triggers the full reset.
        if (TheStartvarIs == 1)
            {
            }
        else
            {
                // Unlike the top-up, this overwrites money and counters whatever they held.
                PlayerPrefs.SetInt("TheMoneyIs", 175);
                PlayerPrefs.SetInt("TheOBJun", 0);
                PlayerPrefs.SetInt("TheOBJdeux", 0);
                PlayerPrefs.SetInt("TheOBJtrois", 0);
                PlayerPrefs.SetInt("TheOBJquatre", 0);
                PlayerPrefs.SetInt("TheOBJcinq", 0);
                PlayerPrefs.SetInt("TheOBJsix", 0);
                PlayerPrefs.SetInt("TheOBJsept", 0);
                PlayerPrefs.SetInt("TheOBJhuit", 0);
                PlayerPrefs.SetInt("TheOBJneuf", 0);
                PlayerPrefs.SetInt("TheOBJdix", 0);
                PlayerPrefs.SetInt("TheOBJonze", 0);
                PlayerPrefs.SetInt("TheOBJdouze", 0);
                PlayerPrefs.SetInt("TheOBJtreize", 0);
                PlayerPrefs.SetInt("TheOBJquatorze", 0);
                PlayerPrefs.SetInt("TheOBJquinze", 0);
                PlayerPrefs.SetInt("TheOBJseize", 0);
                PlayerPrefs.SetInt("TheOBJdixsept", 0);
                PlayerPrefs.SetInt("TheOBJdixhuit", 0);
                // Setting the flag keeps this branch from running on later starts, so afterwards
                // only the top-up above can change these values.
                PlayerPrefs.SetInt("TheStartvar", 1);
                // Seeds the value RandomMapScriptt reads in its Start, where its own increment
                // turns it into 4.
                PlayerPrefs.SetInt("RandomMapVar", 3);
            }
        yield return new WaitForSeconds(0.6f);
        // Only x changes on each button; each is looked up by name twice, and a missing object
        // would throw here because Find returns null.
        Vector3 manualPos = GameObject.Find("BouttManual").transform.position;
        manualPos.x = 0.15f;
        GameObject.Find("BouttManual").transform.position = manualPos;
        Vector3 optionsPos = GameObject.Find("BouttOptions").transform.position;
        optionsPos.x = 0.14f;
        GameObject.Find("BouttOptions").transform.position = optionsPos;
        Vector3 playPos = GameObject.Find("BouttPlay").transform.position;
        playPos.x = 0.11f;
        GameObject.Find("BouttPlay").transform.position = playPos;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}

/*
 * Picks a map by letting a counter spin through 1 to 30 while four panels are shown in turn, then
 * loads whichever map the counter holds when LoadMapSVP runs. Start seeds the counter from the
 * RandomMapVar preference and schedules RandomMapGo every 0.11 seconds and randomSVP every 0.6
 * seconds; three seconds later it raises the object named Boutt. LoadMapSVP, started by the button
 * script on click, saves the next counter value back to RandomMapVar, waits a second and loads the
 * chosen scene.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

using Boo.Lang.Runtime;

[Serializable]
public class RandomMapScriptt : MonoBehaviour
{
    /// <summary>
    /// Map counter; RandomMapGo keeps it in 1 to 30 after its first tick, but the seeded value can
    /// lie outside that range until then.
    /// </summary>
    public int RandomMapVarIs = 0;
    /// <summary>
    /// Index of the panel being shown; it stays 0 until the first randomSVP call makes it 1.
    /// </summary>
    public int randomPLS = 0;
    /// <summary>
    /// Snapshot of the counter taken when loading starts, so the repeating RandomMapGo cannot
    /// change the chosen map during the one-second wait.
    /// </summary>
    public int okcettemap = 0;

    public RandomMapScriptt()
    {
    }

    public virtual IEnumerator Start()
    {
        RandomMapVarIs = PlayerPrefs.GetInt("RandomMapVar");
        // The saved value is advanced once more here; for example, the stored 3 written on a first
        // run starts the counter at 4.
        ++RandomMapVarIs;
        yield return new WaitForSeconds(1);
        // Both repeats begin at once with delay 0 and end when the scene changes; the methods are
        // named by string, so renaming RandomMapGo or randomSVP breaks them.
        InvokeRepeating("RandomMapGo", 0, 0.11f);
        InvokeRepeating("randomSVP", 0, 0.6f);
        yield return new WaitForSeconds(3);
        // Raises Boutt to y 0.26 four seconds after start, once the repeats are running; x and z
        // are kept.
        Vector3 bouttPos = GameObject.Find("Boutt").transform.position;
        bouttPos.y = 0.26f;
        GameObject.Find("Boutt").transform.position = bouttPos;
    }

    /// <summary>
    /// Steps randomPLS through 1, 2, 3, 4 and back to 1, putting one panel at y 0.5 and the other
    /// three at y 2222. Example: on the fifth call randomPLS goes from 4 to 5, wraps to 1, and Pan1
    /// is shown again.
    /// </summary>
    public virtual void randomSVP()
    {
        ++randomPLS;
        if (randomPLS == 5)
            randomPLS = 1;
        // The four blocks differ only in which panel gets 0.5; each changes y alone and keeps x
        // and z.
        if (randomPLS == 1)
            {
                Vector3 pan1Pos = GameObject.Find("Pan1").transform.position;
                pan1Pos.y = 0.5f;
                GameObject.Find("Pan1").transform.position = pan1Pos;
                Vector3 pan2Pos = GameObject.Find("Pan2").transform.position;
                pan2Pos.y = 2222;
                GameObject.Find("Pan2").transform.position = pan2Pos;
                Vector3 pan3Pos = GameObject.Find("Pan3").transform.position;
                pan3Pos.y = 2222;
                GameObject.Find("Pan3").transform.position = pan3Pos;
                Vector3 pan4Pos = GameObject.Find("Pan4").transform.position;
                pan4Pos.y = 2222;
                GameObject.Find("Pan4").transform.position = pan4Pos;
            }
        if (randomPLS == 2)
            {
                Vector3 pan1Pos = GameObject.Find("Pan1").transform.position;
                pan1Pos.y = 2222;
                GameObject.Find("Pan1").transform.position = pan1Pos;
                Vector3 pan2Pos = GameObject.Find("Pan2").transform.position;
                pan2Pos.y = 0.5f;
                GameObject.Find("Pan2").transform.position = pan2Pos;
                Vector3 pan3Pos = GameObject.Find("Pan3").transform.position;
                pan3Pos.y = 2222;
                GameObject.Find("Pan3").transform.position = pan3Pos;
                Vector3 pan4Pos = GameObject.Find("Pan4").transform.position;
                pan4Pos.y = 2222;
                GameObject.Find("Pan4").transform.position = pan4Pos;
            }
        if (randomPLS == 3)
            {
                Vector3 pan1Pos = GameObject.Find("Pan1").transform.position;
                pan1Pos.y = 2222;
                GameObject.Find("Pan1").transform.position = pan1Pos;
                Vector3 pan2Pos = GameObject.Find("Pan2").transform.position;
                pan2Pos.y = 2222;
                GameObject.Find("Pan2").transform.position = pan2Pos;
                Vector3 pan3Pos = GameObject.Find("Pan3").transform.position;
                pan3Pos.y = 0.5f;
                GameObject.Find("Pan3").transform.position = pan3Pos;
                Vector3 pan4Pos = GameObject.Find("Pan4").transform.position;
                pan4Pos.y = 2222;
                GameObject.Find("Pan4").transform.position = pan4Pos;
            }
        if (randomPLS == 4)
            {
                Vector3 pan1Pos = GameObject.Find("Pan1").transform.position;
                pan1Pos.y = 2222;
                GameObject.Find("Pan1").transform.position = pan1Pos;
                Vector3 pan2Pos = GameObject.Find("Pan2").transform.position;
                pan2Pos.y = 2222;
                GameObject.Find("Pan2").transform.position = pan2Pos;
                Vector3 pan3Pos = GameObject.Find("Pan3").transform.position;
                pan3Pos.y = 2222;
                GameObject.Find("Pan3").transform.position = pan3Pos;
                Vector3 pan4Pos = GameObject.Find("Pan4").transform.position;
                pan4Pos.y = 0.5f;
                GameObject.Find("Pan4").transform.position = pan4Pos;
            }
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Adds one and wraps past 30 back to 1, so 30 becomes 1 on the next tick; at one tick per 0.11
    /// seconds, the counter covers all 30 values in 3.3 seconds.
    /// </summary>
    public virtual void RandomMapGo()
    {
        ++RandomMapVarIs;
        if (RandomMapVarIs > 30)
            RandomMapVarIs = 1;
    }

    /// <summary>
    /// Coroutine body; it runs only when passed to StartCoroutine, as BouttRandomScript does.
    /// </summary>
    public virtual IEnumerator LoadMapSVP()
    {
        // Stores one past the chosen map: a counter of 7 saves 8, and the next Start adds one
        // more, so the next counter begins at 9.
        okcettemap = RandomMapVarIs;
        ++okcettemap;
        PlayerPrefs.SetInt("RandomMapVar", okcettemap);
        // RandomMapGo keeps ticking during this second, but the code below uses only the snapshot.
        yield return new WaitForSeconds(1);
        // Undoes the earlier increment and gives back the snapshot value.
        --okcettemap;
        // Exactly one branch matches for values 1 to 30; any other value loads no scene, and the
        // preference has already been written.
        if (okcettemap == 1)
            Application.LoadLevel("Map1");
        if (okcettemap == 2)
            Application.LoadLevel("Map2");
        if (okcettemap == 3)
            Application.LoadLevel("Map3");
        if (okcettemap == 4)
            Application.LoadLevel("Map4");
        if (okcettemap == 5)
            Application.LoadLevel("Map5");
        if (okcettemap == 6)
            Application.LoadLevel("Map6");
        if (okcettemap == 7)
            Application.LoadLevel("Map7");
        if (okcettemap == 8)
            Application.LoadLevel("Map8");
        if (okcettemap == 9)
            Application.LoadLevel("Map9");
        if (okcettemap == 10)
            Application.LoadLevel("Map10");
        if (okcettemap == 11)
            Application.LoadLevel("Map11");
        if (okcettemap == 12)
            Application.LoadLevel("Map12");
        if (okcettemap == 13)
            Application.LoadLevel("Map13");
        if (okcettemap == 14)
            Application.LoadLevel("Map14");
        if (okcettemap == 15)
            Application.LoadLevel("Map15");
        if (okcettemap == 16)
            Application.LoadLevel("Map16");
        if (okcettemap == 17)
            Application.LoadLevel("Map17");
        if (okcettemap == 18)
            Application.LoadLevel("Map18");
        if (okcettemap == 19)
            Application.LoadLevel("Map19");
        if (okcettemap == 20)
            Application.LoadLevel("Map20");
        if (okcettemap == 21)
            Application.LoadLevel("Map21");
        if (okcettemap == 22)
            Application.LoadLevel("Map22");
        if (okcettemap == 23)
            Application.LoadLevel("Map23");
        if (okcettemap == 24)
            Application.LoadLevel("Map24");
        if (okcettemap == 25)
            Application.LoadLevel("Map25");
        if (okcettemap == 26)
            Application.LoadLevel("Map26");
        if (okcettemap == 27)
            Application.LoadLevel("Map27");
        if (okcettemap == 28)
            Application.LoadLevel("Map28");
        if (okcettemap == 29)
            Application.LoadLevel("Map29");
        if (okcettemap == 30)
            Application.LoadLevel("Map30");
    }

    public virtual void Main()
    {
    }
}

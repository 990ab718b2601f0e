/*
 * When clicked, starts the map loader's LoadMapSVP coroutine, found on the object named Main
 * Camera, then moves this button to y 2222.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class BouttRandomScript : MonoBehaviour
{
    public BouttRandomScript()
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
        RandomMapScriptt mapScript = (RandomMapScriptt)GameObject.Find("Main Camera").GetComponent(typeof(RandomMapScriptt));
        // StartCoroutine_Auto is called on this button, so the coroutine belongs to it and would
        // stop if this object were disabled or destroyed.
        StartCoroutine_Auto(mapScript.LoadMapSVP());
        Vector3 thisposboutt = this.transform.position;
        thisposboutt.y = 2222;
        this.transform.position = thisposboutt;
    }

    public virtual void Main()
    {
    }
}

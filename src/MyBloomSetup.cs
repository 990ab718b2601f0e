/*
 * Each frame, turns this object toward target, then moves it to the position of the object named
 * by TheGameOBJ.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class MyBloomSetup : MonoBehaviour
{
    public Transform target;
    public string TheGameOBJ = string.Empty;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Aiming happens before the move, so the direction is taken from the previous position.
        this.transform.LookAt(target);
        this.transform.position = GameObject.Find(TheGameOBJ).transform.position;
    }

    public virtual void Main()
    {
    }
}

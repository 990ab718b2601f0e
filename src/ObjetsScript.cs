/*
 * Does nothing: the constructor and the Start, Update and Main methods are all empty.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class ObjetsScript : MonoBehaviour
{
    public ObjetsScript()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}

/*
 * Turns this object once by 90 degrees about its local y axis when it starts; nothing else
 * happens.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class StartRotateScript : MonoBehaviour
{
    public StartRotateScript()
    {
    }

    public virtual void Start()
    {
        this.transform.Rotate(0.0f, 90.0f, 0.0f);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}

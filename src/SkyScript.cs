/*
 * Spins this object 0.01 degrees about its local y axis every frame, so its speed follows the
 * frame rate.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class SkyScript : MonoBehaviour
{
    public SkyScript()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        this.transform.Rotate(0.0f, 0.01f, 0.0f);
    }

    public virtual void Main()
    {
    }
}

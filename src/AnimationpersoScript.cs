/*
 * Sets the attached Animation component to loop its clips when the object starts; the other hooks
 * are empty.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class AnimationpersoScript : MonoBehaviour
{
    public AnimationpersoScript()
    {
    }

    public virtual void Start()
    {
        this.animation.wrapMode = WrapMode.Loop;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}

/*
 * Loads the scene named Engare when this object is clicked; OnMouseDown needs a collider on the
 * object to fire.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class QBouttNextScript : MonoBehaviour
{
    public QBouttNextScript()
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
        Application.LoadLevel("Engare");
    }

    public virtual void Main()
    {
    }
}

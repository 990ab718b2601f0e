/*
 * Loads the scene named HomeMenu when this object is clicked; OnMouseDown needs a collider on the
 * object to fire.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class QBouttResetScript : MonoBehaviour
{
    public QBouttResetScript()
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
        Application.LoadLevel("HomeMenu");
    }

    public virtual void Main()
    {
    }
}

/*
 * On click, hands a fixed web address to Application.OpenURL, which opens it with the system's
 * default handler; the other hooks are empty.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;

[Serializable]
public class OpenurlbouttScript : MonoBehaviour
{
    public OpenurlbouttScript()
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
        Application.OpenURL("http://game-site.example/history.pdf");
    }

    public virtual void Main()
    {
    }
}

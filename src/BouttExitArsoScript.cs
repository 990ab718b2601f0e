/*
 * On click, moves the lever buttons, BouPan, BouOBJ1 to BouOBJ18, BouuTextOBJ1 to BouuTextOBJ18
 * and this exit button far along x (2220 or 2222). It then sets TextRange and PanRange to y 0.
 */
using System;
using UnityEngine;

[Serializable]
public class BouttExitArsoScript : MonoBehaviour
{
	public BouttExitArsoScript()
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
		SetX("LeBouttDown", 2222);
		SetX("LeBouttUp", 2222);
		SetX("BouPan", 2220);
		for (int i = 1; i <= 18; i++)
		{
			SetX("BouOBJ" + i, 2220);
		}
		for (int i = 1; i <= 18; i++)
		{
			SetX("BouuTextOBJ" + i, 2220);
		}
		SetX("LeBouttExitArso", 2220);
		SetY("TextRange", 0);
		SetY("PanRange", 0);
	}

	/// <summary>
	/// Position is read, changed and written back because Transform.position returns a struct copy.
	/// The object is looked up by name twice, and a missing name throws when its transform is read.
	/// </summary>
	private static void SetX(string objectName, float value)
	{
		Vector3 position = GameObject.Find(objectName).transform.position;
		position.x = value;
		GameObject.Find(objectName).transform.position = position;
	}

	private static void SetY(string objectName, float value)
	{
		Vector3 position = GameObject.Find(objectName).transform.position;
		position.y = value;
		GameObject.Find(objectName).transform.position = position;
	}

	public virtual void Main()
	{
	}
}

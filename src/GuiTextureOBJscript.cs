/*
 * Adds no behaviour: its constructor and every method are empty.
 */
using UnityEngine;

[System.Serializable]
public class GuiTextureOBJscript : MonoBehaviour {

	public GuiTextureOBJscript()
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

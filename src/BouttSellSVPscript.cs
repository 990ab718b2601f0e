/*
 * Clicking calls Vendre on the InventeryEngareScript found on Main Camera.
 */
using UnityEngine;

[System.Serializable]
public class BouttSellSVPscript : MonoBehaviour {

	public BouttSellSVPscript()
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
		InventeryEngareScript Ingarescrpt = GameObject.Find("Main Camera").GetComponent(typeof(InventeryEngareScript)) as InventeryEngareScript;
				// Unlike Acheter in BouttAcheterSVPScript, Vendre is called directly, not started
				// as a coroutine.
				Ingarescrpt.Vendre();
	}

	public virtual void Main()
	{
	}
}

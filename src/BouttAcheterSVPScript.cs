/*
 * A click starts the Acheter coroutine of the InventeryEngareScript found on Main Camera.
 */
using UnityEngine;

[System.Serializable]
public class BouttAcheterSVPScript : MonoBehaviour {

	public BouttAcheterSVPScript()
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
		InventeryEngareScript IngareScript = GameObject.Find("Main Camera").GetComponent(typeof(InventeryEngareScript)) as InventeryEngareScript;
				
				 // The coroutine runs on this button, so it halts if this object is deactivated or
				 // destroyed.
				 StartCoroutine(IngareScript.Acheter());
	}

	public virtual void Main()
	{
	}
}

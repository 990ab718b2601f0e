/*
 * Waits five seconds after this object starts, then loads the HomeMenu scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PriveroScript : MonoBehaviour {

	public PriveroScript()
	{
	}

	public virtual IEnumerator Start()
	{
		// WaitForSeconds uses scaled time, so a Time.timeScale of zero stalls it.
		yield return new WaitForSeconds(5);
		Application.LoadLevel("HomeMenu");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

/*
 * On start, stores 0 under the PlayerPrefs key TheStartvar, resetting it each time this object
 * starts.
 */
using UnityEngine;

[System.Serializable]
public class REVartouteScript : MonoBehaviour {

	public REVartouteScript()
	{
	}

	public virtual void Start()
	{
		PlayerPrefs.SetInt("TheStartvar", 0);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

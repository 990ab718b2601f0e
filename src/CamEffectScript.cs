/*
 * GoEffect is a coroutine that lowers this rigidbody's z velocity by 33, then raises it by 22
 * after 0.44 seconds, a net change of -11. After another 1.4 seconds it sets StickcamtoObject on
 * the Main Camera's InGameScript, moves CamMove to a fixed z and puts LeBouttFire at x 0.88. It
 * also plays infire on PersoArso.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CamEffectScript : MonoBehaviour
{
	public CamEffectScript()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator GoEffect()
	{
		Vector3 velocity = rigidbody.velocity;
		velocity.z = rigidbody.velocity.z - 33;
		rigidbody.velocity = velocity;
		yield return new WaitForSeconds(0.44f);
		velocity = rigidbody.velocity;
		velocity.z = rigidbody.velocity.z + 22;
		rigidbody.velocity = velocity;
		yield return new WaitForSeconds(1.4f);
		InGameScript mainScript = (InGameScript)GameObject.Find("Main Camera").GetComponent(typeof(InGameScript));
		mainScript.StickcamtoObject = true;
		Vector3 camPosition = GameObject.Find("CamMove").transform.position;
		camPosition.z = -47.90277f;
		GameObject.Find("CamMove").transform.position = camPosition;
		Vector3 firePosition = GameObject.Find("LeBouttFire").transform.position;
		firePosition.x = 0.88f;
		GameObject.Find("LeBouttFire").transform.position = firePosition;
		GameObject.Find("PersoArso").animation.Play("infire");
	}

	public virtual void Main()
	{
	}
}

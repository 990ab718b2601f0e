/*
 * On a click, unless the Main Camera's InventeryEngareScript has OneShotClickSVP set, stores 12 in
 * its TheOBJis, waits until PrepareToAffiche finishes, then calls RandomAudioSVP.
 */
using UnityEngine;
using System.Collections;

[System.Serializable()]
public class OBJboutt12Script : MonoBehaviour {
// Use this for initialization
public void  Start (){

}

// Update is called once per frame
public void  Update (){

}
IEnumerator OnMouseDown (){
InventeryEngareScript scriptB = (InventeryEngareScript)GameObject.Find("Main Camera").GetComponent(typeof(InventeryEngareScript));

if(scriptB.OneShotClickSVP==false)
{
scriptB.TheOBJis=12;
yield return StartCoroutine(scriptB.PrepareToAffiche());
scriptB.RandomAudioSVP();
}
}
public void  Main (){

}
}

/*
 * While the pointer is over this object's collider, turns the Main Camera about world Y by -0.5
 * degrees every frame.
 */
using UnityEngine;

[System.Serializable()]
public class MouseOverDroitScript : MonoBehaviour {
public bool turnSVP;


public void  Start (){

}

// Update is called once per frame
public void  Update (){
if(turnSVP)
{
GameObject.Find("Main Camera").transform.Rotate( 0, -0.5f, 0, Space.World );
}
}

public void  OnMouseOver (){
turnSVP=true;
}

public void  OnMouseExit (){
turnSVP=false;


}
public void  Main (){

}
}

using UnityEngine;

[System.Serializable()]
public class RotateEngareScript : MonoBehaviour {
// Use this for initialization
public void  Start (){

}

// Update is called once per frame
public void  Update (){
if( Input.touchCount > 0 )
{
if( Input.GetTouch(0).phase == TouchPhase.Moved ){
  Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
// Only the first touch counts; a drag of 100 pixels to the right turns the model by -50 degrees
// about world up.
transform.Rotate( 0, (-touchDeltaPosition.x / 2), 0,Space.World);
}}
}
public void  Main (){

}
}

using UnityEngine;

/// <summary>
/// Has no state or behaviour of its own beyond being attached.
/// </summary>
[System.Serializable()]
public class ObjectOfScript : MonoBehaviour {
// Use this for initialization
public void  Start (){

}

// Update is called once per frame
public void  Update (){

}
public void  Main (){

}
}

using UnityEngine;

[System.Serializable()]
public class LookatCamBonusScript : MonoBehaviour {
public Transform target;
// Use this for initialization
public void  Start (){

}

// Update is called once per frame
public void  Update (){
// Re-aimed every frame so it keeps facing target as either one moves.
transform.LookAt(target);
}
public void  Main (){

}
}

/*
 * At Start, reparents hat under the scene object named Bone22, zeroing local position and rotation
 * so it moves with that bone.
 */
using UnityEngine;

[System.Serializable()]
public class AttachToBoneScript : MonoBehaviour {
public Transform hat;

public void  Start (){
hat.transform.parent = GameObject.Find("Bone22").transform;
hat.transform.localPosition = new Vector3(0,0,0);
hat.transform.localRotation = Quaternion.identity;
}

// Update is called once per frame
public void  Update (){

}
public void  Main (){

}
}

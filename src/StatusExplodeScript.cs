/*
 * When the object named TheObject hits this one with a relative speed above 11, plays a bonus
 * animation and waits for the matching InGameScript coroutine if this object is named Status1,
 * Status2 or Status3, then clears that script's StickcamtoObject. It then moves the Main Camera
 * here, plays the demolition sound, zeroes the velocity of the pieces Explod1 to Explod12 one axis
 * at a time and gathers them at this position. Last, it lifts this object to y 9992. Every other
 * object it touches is found by name on each hit, so those names must exist in the scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable()]
public class StatusExplodeScript : MonoBehaviour {
/// <summary>
/// Demolition sound set in the Inspector; it plays once per qualifying hit, only after any bonus
/// coroutine has finished.
/// </summary>
public AudioSource SNDFXdemolision;

public void  Start (){

}

// Update is called once per frame
public void  Update (){

}

/// <summary>
/// Unity runs this as a coroutine when a collision starts; the yields below pause it until the
/// chosen bonus coroutine ends, so the explosion steps run only afterward.
/// </summary>
IEnumerator OnCollisionEnter ( Collision collision  ){
// Only an object named exactly TheObject triggers anything; a collision with any other object ends
// the coroutine with no effect.
if(collision.gameObject.name=="TheObject")
{
if(collision.relativeVelocity.magnitude>11)
{
// Looked up again on each qualifying hit; its bonus coroutines and StickcamtoObject flag are the
// shared state this method drives.
InGameScript scriptB3 = (InGameScript)GameObject.Find("Main Camera").GetComponent(typeof(InGameScript));

// The three names differ, so at most one branch runs; an object with any other name skips the
// bonus but still explodes below.
if(gameObject.name=="Status1")
{
// The bonus object is moved to this spot before its clip plays, so the animation shows at the
// point of impact; the coroutine then waits for CreaseUN.
GameObject.Find("BonusAnimated").transform.position=transform.position;
GameObject.Find("BonusAnimated").GetComponent<Animation>().Play("bonus");
yield return StartCoroutine(scriptB3.CreaseUN());
}
// Same steps for Status2, with BonusAnimated2 and CreaseDEUX.
if(gameObject.name=="Status2")
{
GameObject.Find("BonusAnimated2").transform.position=transform.position;
GameObject.Find("BonusAnimated2").GetComponent<Animation>().Play("bonus");
yield return StartCoroutine(scriptB3.CreaseDEUX());
}
// Same steps for Status3, with BonusAnimated3 and CreaseTROIS.
if(gameObject.name=="Status3")
{
GameObject.Find("BonusAnimated3").transform.position=transform.position;
GameObject.Find("BonusAnimated3").GetComponent<Animation>().Play("bonus");
yield return StartCoroutine(scriptB3.CreaseTROIS());
}
// Cleared whichever branch ran, and before the camera is placed here.
scriptB3.StickcamtoObject=false;

// Only the camera's position changes; its rotation stays as it was.
GameObject.Find("Main Camera").transform.position=transform.position;
SNDFXdemolision.Play();
// Each piece's velocity is read, one component set to 0 and written back; Vector3 is a struct, so
// the change takes effect only through the write-back. Three such steps per piece leave it at
// rest, e.g. (3, -2, 5) becomes (0, -2, 5), then (0, 0, 5), then (0, 0, 0).
float velocidadEXP1=0f;
Vector3 vectoPEXP1;

vectoPEXP1 = GameObject.Find("Explod1").GetComponent<Rigidbody>().velocity;
vectoPEXP1.x = velocidadEXP1;
GameObject.Find("Explod1").GetComponent<Rigidbody>().velocity = vectoPEXP1;
// Explod1's y component.
float velocidadEXP2=0f;
Vector3 vectoPEXP2;

vectoPEXP2 = GameObject.Find("Explod1").GetComponent<Rigidbody>().velocity;
vectoPEXP2.y = velocidadEXP2;
GameObject.Find("Explod1").GetComponent<Rigidbody>().velocity = vectoPEXP2;
// Explod1's z component; after this its velocity is zero.
float velocidadEXP3=0f;
Vector3 vectoPEXP3;

vectoPEXP3 = GameObject.Find("Explod1").GetComponent<Rigidbody>().velocity;
vectoPEXP3.z = velocidadEXP3;
GameObject.Find("Explod1").GetComponent<Rigidbody>().velocity = vectoPEXP3;
// The same three steps for Explod2.
float velocidadEXP4=0f;
Vector3 vectoPEXP4;

vectoPEXP4 = GameObject.Find("Explod2").GetComponent<Rigidbody>().velocity;
vectoPEXP4.x = velocidadEXP4;
GameObject.Find("Explod2").GetComponent<Rigidbody>().velocity = vectoPEXP4;
float velocidadEXP5=0f;
Vector3 vectoPEXP5;

vectoPEXP5 = GameObject.Find("Explod2").GetComponent<Rigidbody>().velocity;
vectoPEXP5.y = velocidadEXP5;
GameObject.Find("Explod2").GetComponent<Rigidbody>().velocity = vectoPEXP5;
float velocidadEXP6=0f;
Vector3 vectoPEXP6;

vectoPEXP6 = GameObject.Find("Explod2").GetComponent<Rigidbody>().velocity;
vectoPEXP6.z = velocidadEXP6;
GameObject.Find("Explod2").GetComponent<Rigidbody>().velocity = vectoPEXP6;
// The same three steps for Explod3.
float velocidadEXP7=0f;
Vector3 vectoPEXP7;

vectoPEXP7 = GameObject.Find("Explod3").GetComponent<Rigidbody>().velocity;
vectoPEXP7.x = velocidadEXP7;
GameObject.Find("Explod3").GetComponent<Rigidbody>().velocity = vectoPEXP7;
float velocidadEXP8=0f;
Vector3 vectoPEXP8;

vectoPEXP8 = GameObject.Find("Explod3").GetComponent<Rigidbody>().velocity;
vectoPEXP8.y = velocidadEXP8;
GameObject.Find("Explod3").GetComponent<Rigidbody>().velocity = vectoPEXP8;
float velocidadEXP9=0f;
Vector3 vectoPEXP9;

vectoPEXP9 = GameObject.Find("Explod3").GetComponent<Rigidbody>().velocity;
vectoPEXP9.z = velocidadEXP9;
GameObject.Find("Explod3").GetComponent<Rigidbody>().velocity = vectoPEXP9;
// The same three steps for Explod4.
float velocidadEXP10=0f;
Vector3 vectoPEXP10;

vectoPEXP10 = GameObject.Find("Explod4").GetComponent<Rigidbody>().velocity;
vectoPEXP10.x = velocidadEXP10;
GameObject.Find("Explod4").GetComponent<Rigidbody>().velocity = vectoPEXP10;
float velocidadEXP11=0f;
Vector3 vectoPEXP11;

vectoPEXP11 = GameObject.Find("Explod4").GetComponent<Rigidbody>().velocity;
vectoPEXP11.y = velocidadEXP11;
GameObject.Find("Explod4").GetComponent<Rigidbody>().velocity = vectoPEXP11;
float velocidadEXP12=0f;
Vector3 vectoPEXP12;

vectoPEXP12 = GameObject.Find("Explod4").GetComponent<Rigidbody>().velocity;
vectoPEXP12.z = velocidadEXP12;
GameObject.Find("Explod4").GetComponent<Rigidbody>().velocity = vectoPEXP12;
// The same three steps for Explod5.
float velocidadEXP13=0f;
Vector3 vectoPEXP13;

vectoPEXP13 = GameObject.Find("Explod5").GetComponent<Rigidbody>().velocity;
vectoPEXP13.x = velocidadEXP13;
GameObject.Find("Explod5").GetComponent<Rigidbody>().velocity = vectoPEXP13;
float velocidadEXP14=0f;
Vector3 vectoPEXP14;

vectoPEXP14 = GameObject.Find("Explod5").GetComponent<Rigidbody>().velocity;
vectoPEXP14.y = velocidadEXP14;
GameObject.Find("Explod5").GetComponent<Rigidbody>().velocity = vectoPEXP14;
float velocidadEXP15=0f;
Vector3 vectoPEXP15;

vectoPEXP15 = GameObject.Find("Explod5").GetComponent<Rigidbody>().velocity;
vectoPEXP15.z = velocidadEXP15;
GameObject.Find("Explod5").GetComponent<Rigidbody>().velocity = vectoPEXP15;
// The same three steps for Explod6.
float velocidadEXP16=0f;
Vector3 vectoPEXP16;

vectoPEXP16 = GameObject.Find("Explod6").GetComponent<Rigidbody>().velocity;
vectoPEXP16.x = velocidadEXP16;
GameObject.Find("Explod6").GetComponent<Rigidbody>().velocity = vectoPEXP16;
float velocidadEXP17=0f;
Vector3 vectoPEXP17;

vectoPEXP17 = GameObject.Find("Explod6").GetComponent<Rigidbody>().velocity;
vectoPEXP17.y = velocidadEXP17;
GameObject.Find("Explod6").GetComponent<Rigidbody>().velocity = vectoPEXP17;
float velocidadEXP18=0f;
Vector3 vectoPEXP18;

vectoPEXP18 = GameObject.Find("Explod6").GetComponent<Rigidbody>().velocity;
vectoPEXP18.z = velocidadEXP18;
GameObject.Find("Explod6").GetComponent<Rigidbody>().velocity = vectoPEXP18;
// The same three steps for Explod7.
float velocidadEXP19=0f;
Vector3 vectoPEXP19;

vectoPEXP19 = GameObject.Find("Explod7").GetComponent<Rigidbody>().velocity;
vectoPEXP19.x = velocidadEXP19;
GameObject.Find("Explod7").GetComponent<Rigidbody>().velocity = vectoPEXP19;
float velocidadEXP20=0f;
Vector3 vectoPEXP20;

vectoPEXP20 = GameObject.Find("Explod7").GetComponent<Rigidbody>().velocity;
vectoPEXP20.y = velocidadEXP20;
GameObject.Find("Explod7").GetComponent<Rigidbody>().velocity = vectoPEXP20;
float velocidadEXP21=0f;
Vector3 vectoPEXP21;

vectoPEXP21 = GameObject.Find("Explod7").GetComponent<Rigidbody>().velocity;
vectoPEXP21.z = velocidadEXP21;
GameObject.Find("Explod7").GetComponent<Rigidbody>().velocity = vectoPEXP21;
// The same three steps for Explod8.
float velocidadEXP22=0f;
Vector3 vectoPEXP22;

vectoPEXP22 = GameObject.Find("Explod8").GetComponent<Rigidbody>().velocity;
vectoPEXP22.x = velocidadEXP22;
GameObject.Find("Explod8").GetComponent<Rigidbody>().velocity = vectoPEXP22;
float velocidadEXP23=0f;
Vector3 vectoPEXP23;

vectoPEXP23 = GameObject.Find("Explod8").GetComponent<Rigidbody>().velocity;
vectoPEXP23.y = velocidadEXP23;
GameObject.Find("Explod8").GetComponent<Rigidbody>().velocity = vectoPEXP23;
float velocidadEXP24=0f;
Vector3 vectoPEXP24;

vectoPEXP24 = GameObject.Find("Explod8").GetComponent<Rigidbody>().velocity;
vectoPEXP24.z = velocidadEXP24;
GameObject.Find("Explod8").GetComponent<Rigidbody>().velocity = vectoPEXP24;
// The same three steps for Explod9.
float velocidadEXP25=0f;
Vector3 vectoPEXP25;

vectoPEXP25 = GameObject.Find("Explod9").GetComponent<Rigidbody>().velocity;
vectoPEXP25.x = velocidadEXP25;
GameObject.Find("Explod9").GetComponent<Rigidbody>().velocity = vectoPEXP25;
float velocidadEXP26=0f;
Vector3 vectoPEXP26;

vectoPEXP26 = GameObject.Find("Explod9").GetComponent<Rigidbody>().velocity;
vectoPEXP26.y = velocidadEXP26;
GameObject.Find("Explod9").GetComponent<Rigidbody>().velocity = vectoPEXP26;
float velocidadEXP27=0f;
Vector3 vectoPEXP27;

vectoPEXP27 = GameObject.Find("Explod9").GetComponent<Rigidbody>().velocity;
vectoPEXP27.z = velocidadEXP27;
GameObject.Find("Explod9").GetComponent<Rigidbody>().velocity = vectoPEXP27;
// The same three steps for Explod10.
float velocidadEXP28=0f;
Vector3 vectoPEXP28;

vectoPEXP28 = GameObject.Find("Explod10").GetComponent<Rigidbody>().velocity;
vectoPEXP28.x = velocidadEXP28;
GameObject.Find("Explod10").GetComponent<Rigidbody>().velocity = vectoPEXP28;
float velocidadEXP29=0f;
Vector3 vectoPEXP29;

vectoPEXP29 = GameObject.Find("Explod10").GetComponent<Rigidbody>().velocity;
vectoPEXP29.y = velocidadEXP29;
GameObject.Find("Explod10").GetComponent<Rigidbody>().velocity = vectoPEXP29;
float velocidadEXP30=0f;
Vector3 vectoPEXP30;

vectoPEXP30 = GameObject.Find("Explod10").GetComponent<Rigidbody>().velocity;
vectoPEXP30.z = velocidadEXP30;
GameObject.Find("Explod10").GetComponent<Rigidbody>().velocity = vectoPEXP30;
// The same three steps for Explod11.
float velocidadEXP31=0f;
Vector3 vectoPEXP31;

vectoPEXP31 = GameObject.Find("Explod11").GetComponent<Rigidbody>().velocity;
vectoPEXP31.x = velocidadEXP31;
GameObject.Find("Explod11").GetComponent<Rigidbody>().velocity = vectoPEXP31;
float velocidadEXP32=0f;
Vector3 vectoPEXP32;

vectoPEXP32 = GameObject.Find("Explod11").GetComponent<Rigidbody>().velocity;
vectoPEXP32.y = velocidadEXP32;
GameObject.Find("Explod11").GetComponent<Rigidbody>().velocity = vectoPEXP32;
float velocidadEXP33=0f;
Vector3 vectoPEXP33;

vectoPEXP33 = GameObject.Find("Explod11").GetComponent<Rigidbody>().velocity;
vectoPEXP33.z = velocidadEXP33;
GameObject.Find("Explod11").GetComponent<Rigidbody>().velocity = vectoPEXP33;
// The same three steps for Explod12, the last piece; after its z step all twelve velocities are
// zero.
float velocidadEXP34=0f;
Vector3 vectoPEXP34;

vectoPEXP34 = GameObject.Find("Explod12").GetComponent<Rigidbody>().velocity;
vectoPEXP34.x = velocidadEXP34;
GameObject.Find("Explod12").GetComponent<Rigidbody>().velocity = vectoPEXP34;
float velocidadEXP35=0f;
Vector3 vectoPEXP35;

vectoPEXP35 = GameObject.Find("Explod12").GetComponent<Rigidbody>().velocity;
vectoPEXP35.y = velocidadEXP35;
GameObject.Find("Explod12").GetComponent<Rigidbody>().velocity = vectoPEXP35;
float velocidadEXP36=0f;
Vector3 vectoPEXP36;

vectoPEXP36 = GameObject.Find("Explod12").GetComponent<Rigidbody>().velocity;
vectoPEXP36.z = velocidadEXP36;
GameObject.Find("Explod12").GetComponent<Rigidbody>().velocity = vectoPEXP36;
// The pieces are stacked on this object's position only after their velocities are cleared, so
// each is placed here starting from rest.
GameObject.Find("Explod1").transform.position=transform.position;
GameObject.Find("Explod2").transform.position=transform.position;
GameObject.Find("Explod3").transform.position=transform.position;
GameObject.Find("Explod4").transform.position=transform.position;
GameObject.Find("Explod5").transform.position=transform.position;
GameObject.Find("Explod6").transform.position=transform.position;
GameObject.Find("Explod7").transform.position=transform.position;
GameObject.Find("Explod8").transform.position=transform.position;
GameObject.Find("Explod9").transform.position=transform.position;
GameObject.Find("Explod10").transform.position=transform.position;
GameObject.Find("Explod11").transform.position=transform.position;
GameObject.Find("Explod12").transform.position=transform.position;
// This object keeps its x and z but its y is set to 9992; e.g. (4, 1, -7) becomes (4, 9992, -7).
Vector3 vectoPEXP37;

vectoPEXP37 = transform.position;
vectoPEXP37.y = 9992f;
transform.position = vectoPEXP37;
}
}
}
public void  Main (){

}
}

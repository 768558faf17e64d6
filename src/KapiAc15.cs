/*
 * Watches a static button count in Kontrol15 every frame, and when it reaches six with bolumbitti
 * not true, plays the animations of the objects tagged KapiSol and KapiSag and shows the
 * MenuArkasi renderer. Half a second later the coroutine stops both animations and sets both
 * objects to fixed world positions.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class KapiAc15 : MonoBehaviour {

	// Update is called once per frame
	public virtual void Update () {
	
	
		// Once six buttons are pressed and bolumbitti is not true, the animations and the dur
		// coroutine start, and the script turns itself off so that they start once.
		if(Kontrol15.dugmesayisi==6 && Kontrol15.bolumbitti!=true){
				GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
				GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
				GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
			StartCoroutine(dur());
			// Disabling the component stops Update, but the coroutine started on the line above
			// keeps running.
			enabled = false;
		}
		}
		public virtual IEnumerator dur (){
		yield return new WaitForSeconds (0.5f);

GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		

// Each axis is read, changed and written back, because transform.position returns a copy of the
// vector.
Vector3 tempVec=GameObject.FindGameObjectWithTag("KapiSol").transform.position; tempVec.x=-0.72f; GameObject.FindGameObjectWithTag("KapiSol").transform.position=tempVec;


Vector3 tempVec1=GameObject.FindGameObjectWithTag("KapiSol").transform.position; tempVec1.y=6.56f; GameObject.FindGameObjectWithTag("KapiSol").transform.position=tempVec1;

Vector3 tempVec2=GameObject.FindGameObjectWithTag("KapiSol").transform.position; tempVec2.z=-8.08f; GameObject.FindGameObjectWithTag("KapiSol").transform.position=tempVec2;

Vector3 tempVec3=GameObject.FindGameObjectWithTag("KapiSag").transform.position; tempVec3.x=-1.11f; GameObject.FindGameObjectWithTag("KapiSag").transform.position=tempVec3;

Vector3 tempVec4=GameObject.FindGameObjectWithTag("KapiSag").transform.position; tempVec4.y=2.73f; GameObject.FindGameObjectWithTag("KapiSag").transform.position=tempVec4;

Vector3 tempVec5=GameObject.FindGameObjectWithTag("KapiSag").transform.position; tempVec5.z=-7.7f; GameObject.FindGameObjectWithTag("KapiSag").transform.position=tempVec5;

}
}

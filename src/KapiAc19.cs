/*
 * Watches the button count and finished flag in Kontrol19, then opens the two doors by animation,
 * shows the menu background, and after half a second stops the animations and places each door at
 * fixed coordinates.
 */
using UnityEngine;
public class KapiAc19:MonoBehaviour{

public virtual void Update(){

		// Runs once four buttons are pressed and the level is not marked finished: the animations
		// start, dur() snaps the doors half a second later, and the script turns itself off.
		if(Kontrol19.dugmesayisi==4 && !Kontrol19.bolumbitti){
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
			StartCoroutine(dur());
			// Disabling stops Update so this block runs once, while dur() keeps running because
			// disabling a MonoBehaviour does not stop its coroutines.
			enabled = false;
		}
}
public virtual System.Collections.IEnumerator dur(){
					yield return new WaitForSeconds(0.5f);
					GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
					GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
					// Each axis is set by reading, changing one component and writing back,
					// because transform.position returns a copy of the Vector3.
					Vector3 konum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
					konum.x=-0.72f;
					GameObject.FindGameObjectWithTag("KapiSol").transform.position = konum;
					konum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
					konum.y=6.56f;
					GameObject.FindGameObjectWithTag("KapiSol").transform.position = konum;
					konum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
					konum.z=-8.08f;
					GameObject.FindGameObjectWithTag("KapiSol").transform.position = konum;
					konum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
					konum.x=-1.11f;
					GameObject.FindGameObjectWithTag("KapiSag").transform.position = konum;
					konum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
					konum.y=2.73f;
					GameObject.FindGameObjectWithTag("KapiSag").transform.position = konum;
					konum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
					konum.z=-7.7f;
					GameObject.FindGameObjectWithTag("KapiSag").transform.position = konum;
	}

}

using System;
using UnityEngine;

[System.Serializable]
public class KapiAc13 : MonoBehaviour {
	// Update is called once per frame
	public virtual void Update () {
      bool ssss = true;

		
		// Fires once two buttons are counted and the level is not finished; the script then turns
		// itself off.
		if(Kontrol13.dugmesayisi==2 &&Kontrol13.bolumbitti!=ssss){

			GameObject.FindWithTag("KapiSol").animation.Play();
			GameObject.FindWithTag("KapiSag").animation.Play();
		
			GameObject.FindWithTag("MenuArkasi").renderer.enabled = true;
			
			// dur lets the animations run half a second before it stops them.
			StartCoroutine(dur());
			enabled = false;
		}
	}
	public virtual System.Collections.IEnumerator dur(){
		yield return new WaitForSeconds(0.5f);
		
			GameObject.FindWithTag("KapiSol").animation.Stop();
			GameObject.FindWithTag("KapiSag").animation.Stop();
		
		// Each axis is set on a fresh copy of the position, so the door ends at -0.72, 6.56,
		// -8.08.
		float x = -0.72f;
		Vector3 pos = GameObject.FindWithTag("KapiSol").transform.position;
		pos.x = x;
		GameObject.FindWithTag("KapiSol").transform.position = pos;
		float y = 6.56f;
		pos = GameObject.FindWithTag("KapiSol").transform.position;
		pos.y = y;
		GameObject.FindWithTag("KapiSol").transform.position = pos;
		float z = -8.08f;
		pos = GameObject.FindWithTag("KapiSol").transform.position;
		pos.z = z;
		GameObject.FindWithTag("KapiSol").transform.position = pos;
		
		// The right door ends at -1.11, 2.73, -7.7.
		float x2 = -1.11f;
		Vector3 pos2 = GameObject.FindWithTag("KapiSag").transform.position;
		pos2.x = x2;
		GameObject.FindWithTag("KapiSag").transform.position = pos2;
		float y2 = 2.73f;
		pos2 = GameObject.FindWithTag("KapiSag").transform.position;
		pos2.y = y2;
		GameObject.FindWithTag("KapiSag").transform.position = pos2;
		float z2 = -7.7f;
		pos2 = GameObject.FindWithTag("KapiSag").transform.position;
		pos2.z = z2;
		GameObject.FindWithTag("KapiSag").transform.position = pos2;
		
	}
}

using System;
using UnityEngine;

[System.Serializable]
public class KapiAc13 : MonoBehaviour {
	// Update is called once per frame
	public virtual void Update () {

		
		// Fires once two buttons are counted and the level is not finished; the script then turns
		// itself off.
		if(Kontrol13.dugmesayisi==2 && !Kontrol13.bolumbitti){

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
		Vector3 pos = GameObject.FindWithTag("KapiSol").transform.position;
		pos.x = -0.72f;
		GameObject.FindWithTag("KapiSol").transform.position = pos;
		pos = GameObject.FindWithTag("KapiSol").transform.position;
		pos.y = 6.56f;
		GameObject.FindWithTag("KapiSol").transform.position = pos;
		pos = GameObject.FindWithTag("KapiSol").transform.position;
		pos.z = -8.08f;
		GameObject.FindWithTag("KapiSol").transform.position = pos;
		
		// The right door ends at -1.11, 2.73, -7.7.
		Vector3 pos2 = GameObject.FindWithTag("KapiSag").transform.position;
		pos2.x = -1.11f;
		GameObject.FindWithTag("KapiSag").transform.position = pos2;
		pos2 = GameObject.FindWithTag("KapiSag").transform.position;
		pos2.y = 2.73f;
		GameObject.FindWithTag("KapiSag").transform.position = pos2;
		pos2 = GameObject.FindWithTag("KapiSag").transform.position;
		pos2.z = -7.7f;
		GameObject.FindWithTag("KapiSag").transform.position = pos2;
		
	}
}

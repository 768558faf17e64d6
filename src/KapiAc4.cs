/*
 * Opens the door pair once Kontrol4 has counted both switches and the level is still running. It
 * plays the KapiSol and KapiSag animations, turns on the MenuArkasi renderer and starts dur. After
 * half a second of scaled time, dur stops both animations and places each door at a fixed
 * position.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KapiAc4 : MonoBehaviour
{
	
	void Update ()
	{
		// Fires once the count is 2 and the level is unfinished; the script then turns itself off,
		// so the animations and the coroutine start once.
		if(Kontrol4.dugmesayisi == 2 && !Kontrol4.bolumbitti )
		{
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled= true;
			StartCoroutine(dur());
			enabled = false;
		}
	}
	IEnumerator dur()
	{
		yield return new WaitForSeconds(0.5f); 
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		// transform.position returns a copy, so each axis is written back separately. The result
		// is KapiSol at (-0.72, 6.56, -8.08) and KapiSag at (-1.11, 2.73, -7.7).
		Vector3 konum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		konum.x = -0.72f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		konum.y = 6.56f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		konum.z = -8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		konum.x = -1.11f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		konum.y = 2.73f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		konum.z = -7.7f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = konum;
	}
}

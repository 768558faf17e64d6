using UnityEngine;
using System.Collections;

public class KapiAc14 : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{
		
		// Once the condition holds, it starts both animations and the coroutine and turns itself
		// off, so that they start once.
		if(Kontrol14.dugmesayisi == 7 && !Kontrol14.bolumbitti)
		{
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;

			StartCoroutine(dur());
			enabled = false;

		}
	}

	IEnumerator dur()
	{
		// Half a second lets the door animations play before they are stopped and the doors are
		// placed.
		yield return new WaitForSeconds(.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();

		// Each axis is set separately on a copy, since transform.position returns a copy.
		Vector3 x = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		x.x = -0.72f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = x;
		
		Vector3 y = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		y.y = 6.56f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = y;
		
		Vector3 z = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		z.z = -8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = z;

		Vector3 x1 = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		x1.x = -1.11f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = x1;
		
		Vector3 y1 = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		y1.y = 2.73f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = y1;
		
		Vector3 z1 = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		z1.z = -7.7f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = z1;

	}
}

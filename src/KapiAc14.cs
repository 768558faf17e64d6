/*
 * Polls the static Kontrol14 values every frame. When the counter is 7 and the finished flag is
 * false, it plays the KapiSol and KapiSag animations and shows the MenuArkasi renderer. Half a
 * second later, the coroutine stops both animations and puts each door at fixed world coordinates.
 */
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
			// Disabling the component ends the Update calls but not the coroutine just started.
			enabled = false;

		}
	}

	IEnumerator dur()
	{
		// Lets the animations run for 0.5 seconds of scaled game time before they are stopped.
		yield return new WaitForSeconds(.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();

		// Position returns a struct copy, so each axis is read, changed and written back; KapiSol
		// ends at (-0.72, 6.56, -8.08).
		Vector3 solX = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		solX.x = -0.72f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = solX;
		
		Vector3 solY = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		solY.y = 6.56f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = solY;
		
		Vector3 solZ = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		solZ.z = -8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = solZ;

		// The same steps put KapiSag at (-1.11, 2.73, -7.7).
		Vector3 sagX = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagX.x = -1.11f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = sagX;
		
		Vector3 sagY = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagY.y = 2.73f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = sagY;
		
		Vector3 sagZ = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagZ.z = -7.7f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = sagZ;

	}
}

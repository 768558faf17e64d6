using UnityEngine;
using System.Collections;

/// <summary>
/// Opens the door once the button has been pressed, then turns itself off.
/// </summary>
public class KapiAc3 : MonoBehaviour
{
	
	// Update is called once per frame
	void Update()
	{
		// The door animations and the coroutine start once: the script then turns itself off.
		if (Kontrol3.dugmesayisi == 1 && !Kontrol3.bolumbitti) {
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
			StartCoroutine(dur());
			enabled = false;
		}
	}

	IEnumerator dur()
	{
		// After half a second the doors are stopped and snapped to fixed open positions, so the
		// final pose never depends on how far the animation ran.
		yield return new WaitForSeconds(0.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = new Vector3(-0.72f, 6.56f, -8.08f);
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = new Vector3(-1.11f, 2.73f, -7.7f);
	}
}

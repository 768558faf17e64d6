using UnityEngine;
using System.Collections;

[System.Serializable]
public class KapiAc6 : MonoBehaviour
{
	public virtual void Update()
	{
		// Once four buttons are pressed and bolumbitti is not true, the animations and the dur
		// coroutine start, and the script turns itself off so that they start once.
		if (Kontrol6.dugmesayisi == 4 && !Kontrol6.bolumbitti)
		{
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
            GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
			StartCoroutine(dur());
			enabled = false;
		}
		
	}
	
	public virtual IEnumerator dur()
	{
		// The door halves animate for half a second before they are stopped and placed.
		yield return new WaitForSeconds (0.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		//sol kapi pozisyonu
		Vector3 solkapi = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		// Vector3 is a struct, so the edited copy must be assigned back to transform.position.
		// Only the last assignment's full position (-0.72, 6.56, -8.08) remains.
		solkapi.x=-0.72f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=solkapi;
		solkapi.y=6.56f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=solkapi;
		solkapi.z=-8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=solkapi;
		//sa kapi pozisyonu
		Vector3 sagkapi = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagkapi.x=-1.11f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagkapi;
		sagkapi.y=2.73f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagkapi;
		sagkapi.z=-7.7f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagkapi;
	}

	public virtual void Main()
	{
	}
}

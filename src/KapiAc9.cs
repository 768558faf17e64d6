using UnityEngine;
using System.Collections;

[System.Serializable]
public class KapiAc9 : MonoBehaviour
{
	public virtual  void  Update (){
		// Once three buttons are pressed and the level is unfinished, the animations and the dur
		// coroutine start, and the script turns itself off so that they start once.
		if(Kontrol9.dugmesayisi==3 && !Kontrol9.bolumbitti){
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play("BermudaKapiIN");
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play("BermudaKapiIN");
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
			StartCoroutine(dur());
			enabled = false;
		}
	}

	//Duraklatma
	public virtual  IEnumerator dur (){
		// Half a second lets the opening animation run before it is stopped.
		yield return new WaitForSeconds(0.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();

		Vector3 solPozisyon = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		// Stopping leaves the doors mid-animation, so they are set to fixed open positions.
		solPozisyon.x = -0.72f;
		solPozisyon.y = 6.56f;
		solPozisyon.z = -8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = solPozisyon;
		Vector3 sagPozisyon = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagPozisyon.x = -1.11f;
		sagPozisyon.y = 2.73f;
		sagPozisyon.z = -7.7f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = sagPozisyon;
	}
	public virtual  void  Main (){
	}
}

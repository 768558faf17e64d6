/*
 * Plays the animations on the objects tagged KapiSol and KapiSag and shows the renderer tagged
 * MenuArkasi once static state on Kontrol5 meets the condition. Half a second later, dur stops
 * both animations and moves each object to fixed coordinates.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KapiAc5 : MonoBehaviour {
	/// <summary>
	/// Once the condition holds, starts Play and the dur coroutine and turns itself off, so they
	/// start once.
	/// </summary>
	public virtual void  Update (){
		// This is an equality test on shared static fields, checked every frame until it holds.
		if (Kontrol5.dugmesayisi == 5 && !Kontrol5.bolumbitti) {
			GameObject.FindGameObjectWithTag ("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag ("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag ("MenuArkasi").renderer.enabled = true;
			StartCoroutine(dur());
			// Unity keeps running coroutines on a disabled component, so dur still completes.
			enabled = false;
		}
	}
		public virtual IEnumerator  dur (){
		// Stopping at 0.5 s cuts the animations short; the positions set below replace where they
		// left off.
		yield return new WaitForSeconds(0.5f);
		GameObject.FindGameObjectWithTag ("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag ("KapiSag").animation.Stop();
		// Vector3 is a struct, so each axis is changed on a copy and written back, keeping the
		// other axes.
		Vector3 konum = GameObject.FindGameObjectWithTag ("KapiSol").transform.position;
		konum.x = -0.72f;
		GameObject.FindGameObjectWithTag ("KapiSol").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag ("KapiSol").transform.position;
		konum.y = 6.56f;
		GameObject.FindGameObjectWithTag ("KapiSol").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag ("KapiSol").transform.position;
		konum.z = -8.08f;
		GameObject.FindGameObjectWithTag ("KapiSol").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag ("KapiSag").transform.position;
		konum.x = - 1.11f;
		GameObject.FindGameObjectWithTag ("KapiSag").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag ("KapiSag").transform.position;
		konum.y = 2.73f;
		GameObject.FindGameObjectWithTag ("KapiSag").transform.position = konum;
		konum = GameObject.FindGameObjectWithTag ("KapiSag").transform.position;
		konum.z = -7.7f;
		GameObject.FindGameObjectWithTag ("KapiSag").transform.position = konum;
	}
		public virtual void  Main (){
	}
}

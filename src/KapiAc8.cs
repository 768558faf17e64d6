/*
 * Waits for the static switch count in Kontrol8 to reach 2, then plays both door animations. Half
 * a second later it stops them and sets both doors to fixed coordinates.
 */
using UnityEngine;
using System.Collections;

public class KapiAc8 : MonoBehaviour {
	void Update () {
		// Runs once the count is 2 and the level is not over: the door animations and the dur
		// coroutine start, and the script turns itself off so that they start once.
		if(Kontrol8.dugmesayisi==2 && !Kontrol8.bolumbitti )
		{
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
			StartCoroutine(dur());
			// Disabling the component ends Update calls but not the coroutine just started, so dur
			// still runs to its end.
			enabled = false;
		}
	}
	
	public IEnumerator dur()
	{
		// WaitForSeconds uses scaled time, so the wait does not end while the game is paused with
		// Time.timeScale at 0.
		yield return new WaitForSeconds (0.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		
		// Vector3 is a struct, so each axis is set on a copy that is then assigned back; together
		// the three steps place the door at the given x, y and z.
		Vector3 kapisolpozisyon=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		kapisolpozisyon.x=-0.72f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=kapisolpozisyon;
		
		kapisolpozisyon=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		kapisolpozisyon.y=6.56f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=kapisolpozisyon;
		
		kapisolpozisyon=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		kapisolpozisyon.z=-8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=kapisolpozisyon;
		
		Vector3 kapisagpozisyon=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		kapisagpozisyon.x=-1.11f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=kapisagpozisyon;
		
		kapisagpozisyon=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		kapisagpozisyon.y=2.73f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=kapisagpozisyon;
		
		kapisagpozisyon=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		kapisagpozisyon.z=-7.7f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=kapisagpozisyon;
	}
	
	
}

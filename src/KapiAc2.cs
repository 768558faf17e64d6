using UnityEngine;
using System.Collections;
[System.Serializable]
public class KapiAc2 : MonoBehaviour {
	/// <summary>
	/// Opens the door once both switches count as pressed and the level is not finished, then
	/// turns itself off, so the door is opened once.
	/// </summary>
	public void Update () {
		if(Kontrol2.dugmesayisi==2 && Kontrol2.bolumbitti!=true){
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
			StartCoroutine(dur());
			enabled = false;
		}	
	}
	public IEnumerator dur(){
		// WaitForSeconds uses scaled time, so this delay stalls while Time.timeScale is 0.
		yield return new WaitForSeconds(0.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		// After the opening animation is stopped, both door halves are moved to fixed world
		// positions, so the door ends in the same open pose however far the animation got.
		Vector3 solPos=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		solPos.x=-0.72f;
		solPos.y=6.56f;
		solPos.z=-8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=solPos;
		
		Vector3 sagPos=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagPos.x=-1.11f;
		sagPos.y=2.73f;
		sagPos.z=-7.7f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagPos;
	}
}

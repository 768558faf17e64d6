/*
 * Reveals the enerjiyetersiz GUITexture one second after start when the static flag is set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class kapat : MonoBehaviour {
	[System.NonSerialized]
	public static bool enerjiyetersizkapa;

	IEnumerator Start(){
	// The flag is checked once at start, so setting it later has no effect here.
	if(enerjiyetersizkapa==true){
	yield return new WaitForSeconds(1);
	GameObject.Find("enerjiyetersiz").GetComponent<GUITexture>().enabled=true;
	}
	}

	void Update(){
	}
}

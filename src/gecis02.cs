/*
 * Shows gecis-en instead of gecis when the saved language is en, then loads scene bolum2 at once.
 */
using UnityEngine;
[System.Serializable]
public class gecis02 : MonoBehaviour {

	
	public void Start () {	
			
		if(PlayerPrefs.GetString("dil")=="en"){
			GameObject.Find("gecis-en").guiTexture.enabled=true;
			GameObject.Find("gecis").guiTexture.enabled=false;}
		Application.LoadLevel("bolum2");
	}
	public void Update () {
	
	}
}

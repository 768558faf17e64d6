/*
 * Shows gecis-en instead of gecis when the saved language is en, then loads scene bolum19 at once.
 */
using UnityEngine;
[System.Serializable]
public class gecis1819 : MonoBehaviour {
	public void Start () {
		if(PlayerPrefs.GetString("dil")=="en"){
			GameObject.Find("gecis-en").guiTexture.enabled=true;
			GameObject.Find("gecis").guiTexture.enabled=false;
		}
		Application.LoadLevel("bolum19");
	}	
	public void Update () {
	}
}

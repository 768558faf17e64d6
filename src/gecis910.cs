/*
 * Shows the English transition image when the language is "en", then immediately loads the bolum10
 * scene.
 */
using UnityEngine;

[System.Serializable]
public class gecis910 : MonoBehaviour {
	public void Start () {
		if (PlayerPrefs.GetString("dil")=="en"){
			 GameObject.Find("gecis-en").guiTexture.enabled =true;
			 GameObject.Find("gecis").guiTexture.enabled =false;
		}
		Application.LoadLevel("bolum10"); 
	}

	public void Update () {
	}
}

/*
 * Shows the English transition image when the saved language is "en", then loads bolum6; Kontrol6
 * restarts the level through this scene.
 */
using UnityEngine;

[System.Serializable]
public class gecis56 : MonoBehaviour {
	
	public void Start () {
		if(PlayerPrefs.GetString("dil")=="en")
	{
		GameObject.Find("gecis-en").guiTexture.enabled=true;
		GameObject.Find("gecis").guiTexture.enabled=false;
	}
	Application.LoadLevel("bolum6");
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}

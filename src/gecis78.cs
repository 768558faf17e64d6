/*
 * Shows the English transition image when the stored language is en, then loads bolum8 at once.
 */
using UnityEngine;

public class gecis78 : MonoBehaviour {

	void Start () {
		if(PlayerPrefs.GetString("dil")=="en")
		{
		GameObject.Find("gecis-en").guiTexture.enabled=true;
		GameObject.Find("gecis").guiTexture.enabled=false;
		}		
        Application.LoadLevel("bolum8");
	}
	
	void Update () {
	
	}
}

/*
 * Shows the English transition texture when the language preference is "en", then loads the bolum4
 * scene.
 */
using UnityEngine;

[System.Serializable]
public class gecis34 : MonoBehaviour {

	void Start () 
		{
		if(PlayerPrefs.GetString("dil")=="en")
		{
			GameObject.Find("gecis-en").guiTexture.enabled=true;
			GameObject.Find("gecis").guiTexture.enabled=false;
		}
		Application.LoadLevel("bolum4");
	}
	
	void Update () 
	{
	
	}
}

using UnityEngine;

/// <summary>
/// Transition screen: picks the English or default image from the saved language, then loads the
/// next level.
/// </summary>
public class gecis1213 : MonoBehaviour {


	// Use this for initialization
	void Start () {


		// Any value other than "en", including an unset key, keeps the default image.
		if(PlayerPrefs.GetString("dil") == "en")
		{
			GameObject.Find("gecis-en").guiTexture.enabled = true;
			GameObject.Find("gecis").guiTexture.enabled = false;
		}

		Application.LoadLevel("bolum13");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

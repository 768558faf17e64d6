using UnityEngine;

public class gecis03 : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
		// Only "en" switches to the English image; other values keep the Turkish one.
		if (PlayerPrefs.GetString ("dil") == "en") {
			GameObject.Find("gecis-en").guiTexture.enabled = true;
			GameObject.Find("gecis").guiTexture.enabled = false;
		}
		Application.LoadLevel ("bolum3");
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
}

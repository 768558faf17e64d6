using UnityEngine;

public class gecis1920 : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
		// Only the stored value "en" switches to the English image; any other or missing value
		// keeps the Turkish one.
		if (PlayerPrefs.GetString ("dil") == "en") {
			GameObject.Find("gecis-en").guiTexture.enabled = true;
			GameObject.Find("gecis").guiTexture.enabled = false;
		}
		Application.LoadLevel ("bolum20");
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
}

using System;
using UnityEngine;

[Serializable]
public class gecis1415 : MonoBehaviour
{
	// Use this for initialization
	public virtual void Start()
	{
		// Only "en" swaps textures; any other or unset value keeps the default texture.
		if (PlayerPrefs.GetString("dil") == "en")
		{
			GameObject.Find("gecis-en").GetComponent<GUITexture>().enabled = true;
			GameObject.Find("gecis").GetComponent<GUITexture>().enabled = false;
		}
		Application.LoadLevel ("bolum15");
 
	}
 
	// Update is called once per frame
	public virtual void Update()
	{
 
	}
}

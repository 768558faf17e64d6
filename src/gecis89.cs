using UnityEngine;

/// <summary>
/// Transition scene that shows the English or default image and then loads level 9.
/// </summary>
public class gecis89 : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		if (PlayerPrefs.GetString ("dil") == "en") {
				GameObject.Find ("gecis-en").guiTexture.enabled = true;
				GameObject.Find ("gecis").guiTexture.enabled = false;
				}
		// This load is called in Start, so the transition image may only show briefly.
		Application.LoadLevel ("bolum9");
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}

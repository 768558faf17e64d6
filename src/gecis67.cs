using UnityEngine;

[System.Serializable]
public class gecis67 : MonoBehaviour {

	// Use this for initialization
	public virtual void  Start (){
		// Only English swaps the transition image. Every other language keeps the default one.
		if (PlayerPrefs.GetString("dil")=="en")
		{
			GameObject.Find("gecis-en").guiTexture.enabled=true;
			GameObject.Find("gecis").guiTexture.enabled=false;
		}
		// This scene only shows the transition image and then loads level 7 right away.
		Application.LoadLevel("bolum7");
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		
	}
}

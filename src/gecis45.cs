/*
 * Shows gecis-en instead of gecis when the saved language is "en", then loads scene bolum5.
 */
using UnityEngine;

public class gecis45 : MonoBehaviour {

	public virtual void  Start (){
		if(PlayerPrefs.GetString("dil") == "en")
		{
			GameObject.Find("gecis-en").guiTexture.enabled = true;
			GameObject.Find("gecis").guiTexture.enabled = false;
		}
	Application.LoadLevel("bolum5");
	}

	public virtual void  Update (){
		
	}
}

using System;
using UnityEngine;

[System.Serializable]
public class gecis1112 : MonoBehaviour{
	// Use this for initialization
    public virtual void  Start (){
        
        // Only the exact saved value "en" swaps in the English image; a missing key or any other
        // value keeps the default one.
        if(PlayerPrefs.GetString("dil")=="en"){
		    GameObject.Find("gecis-en").guiTexture.enabled = true;
       GameObject.Find("gecis").guiTexture.enabled = false;
		    
	     }
	// Runs on every start whatever the language, so the image only shows until the next level
	// replaces this scene.
	Application.LoadLevel("bolum12");
	}
	
	// Update is called once per frame
    public virtual void  Update (){
	}
}

/*
 * On start, shows the English transition image in place of the default one when the saved "dil"
 * setting is "en", then loads level bolum17.
 */
using UnityEngine;

[System.Serializable]
public class gecis1617 : MonoBehaviour {
    public virtual void Start() {
        if (PlayerPrefs.GetString("dil")=="en")
        {
            GameObject.Find("gecis-en").guiTexture.enabled=true;
            GameObject.Find("gecis").guiTexture.enabled=false;
        }

        Application.LoadLevel("bolum17");
    }
    
    public virtual void Update() {
        
    }
    
    public virtual void Main() {
    }
}

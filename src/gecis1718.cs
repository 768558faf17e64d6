/*
 * Shows the English transition image when the stored language is "en", then loads bolum18.
 */
using UnityEngine;
public class gecis1718:MonoBehaviour{
public virtual void Start(){
if (PlayerPrefs.GetString ("dil") == "en") {
			GameObject.Find ("gecis-en").guiTexture.enabled = true;
			GameObject.Find ("gecis").guiTexture.enabled = false;
		}
		Application.LoadLevel ("bolum18");
}

public virtual void Update(){
}
}

using UnityEngine;
[System.Serializable]
public class gecis1314 : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
		// Only the exact value "en" switches to the English screen; any other or missing choice
		// keeps the default one.
		if( PlayerPrefs.GetString("dil")=="en"){
			GameObject.Find ("gecis-en").guiTexture.enabled=true;
			GameObject.Find ("gecis").guiTexture.enabled=false;
		}
		Application.LoadLevel ("bolum14");
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}

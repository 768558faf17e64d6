/*
 * Sets up and drives a scene: it restores normal time and shows the "bolumsec-en" texture instead
 * of "bolumsec" when "dil" is "en". Input is then routed: Android Escape loads "menu" and destroys
 * "Muzik", a touch on "sol" loads "bolumsec2yegecis", and a touch on "geritusu" goes to "menu".
 */
using UnityEngine;
public class kisim3bolumsec : MonoBehaviour
{
	private Vector2 startTouchPos;
	public virtual void Start(){
		// Sets the time scale back to 1 so this scene runs at normal speed whatever value it had
		// before.
		Time.timeScale = 1.00f;
		if (PlayerPrefs.GetString("dil")=="en"){
			GameObject.Find("bolumsec").guiTexture.enabled=false;
			GameObject.Find("bolumsec-en").guiTexture.enabled=true;
		}
	}
	public virtual void Update(){
		if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)){Application.LoadLevel("menu");Destroy(GameObject.Find("Muzik"));}
		else
		{	 
			foreach(Touch touch in Input.touches)
			{ 
				if (touch.phase == TouchPhase.Began){startTouchPos = touch.position;} 
				if(GameObject.Find("sol").guiTexture.HitTest(touch.position)){Application.LoadLevel("bolumsec2yegecis");}
				// Writes preferences to disk before leaving for "menu".
				if(GameObject.Find("geritusu").guiTexture.HitTest(touch.position)){PlayerPrefs.Save();Application.LoadLevel("menu");}
			}
		}
		
	}
}

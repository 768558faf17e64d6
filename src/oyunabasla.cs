/*
 * Seeds default preferences on the first run, then mirrors the "dil" and "muzik" preferences onto
 * scene objects. Start reads the stored values, writes defaults when "calismasayisi" is 0, and
 * sets the matching text, tint and music state. Update quits on Android Escape and loads
 * "genelgecis" when "playmenu" is touched. OnGUI draws three invisible buttons near the right edge
 * that toggle "dil", toggle "muzik" and open "bilgi", saving each toggle at once.
 */
using System;
using UnityEngine;
public class oyunabasla : MonoBehaviour
{
	public GUISkin skin;
	private Vector2 startTouchPos;
	public int calismasayisi;
	public String dil=string.Empty;
	public String muzik=string.Empty;
	public static object ses;
	public virtual void Start(){
		// These values are read before the defaults below are written, so on a first run dil is
		// empty and neither of the two "dil" branches below runs.
		dil=PlayerPrefs.GetString("dil");
		calismasayisi=PlayerPrefs.GetInt("calismasayisi");
		muzik=PlayerPrefs.GetString("muzik");
		if (calismasayisi==0){
			PlayerPrefs.SetString("dil","tr");
			PlayerPrefs.SetString("muzik","acik");	
			PlayerPrefs.SetInt("sarjrakam",100);
			PlayerPrefs.SetInt("calismasayisi",1);
			PlayerPrefs.Save();
		}
		if(dil=="tr"){
			GameObject.Find("dil").guiText.enabled=true;
			GameObject.Find("dil-en").guiText.enabled=false;
			GameObject.Find("dilresim").guiTexture.color=Color.blue;
		}else if(dil=="en"){
			GameObject.Find("dil").guiText.enabled=false;
			GameObject.Find("dil-en").guiText.enabled=true;
			GameObject.Find("dilresim").guiTexture.color=Color.green;
		}
		// This reads the preference again instead of the cached field, so a first run already sees
		// the new "acik" default and plays the music.
		if(PlayerPrefs.GetString("muzik")=="acik"){GameObject.Find("Muzik").audio.Play();}
		else{GameObject.Find("muzikayar").guiTexture.enabled=false;GameObject.Find("muzikkapali").guiTexture.enabled=true;GameObject.Find("Muzik").audio.Stop();}
	}
	public virtual void Update(){
		if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)){Application.Quit();}
		else
		{
			foreach(Touch touch in Input.touches){
				if (touch.phase == TouchPhase.Began){startTouchPos = touch.position;} 
				if(GameObject.Find("playmenu").guiTexture.HitTest(touch.position)){Application.LoadLevel("genelgecis");}
			}
		}
	}
	public virtual void OnGUI(){
		GUI.skin=skin;
		GUI.backgroundColor=Color.clear;
		// Button rectangles scale with the screen: on a 1920x1080 screen this one sits at about x
		// 1716, y 38.5 and measures 101 by 83. Any "dil" value other than "tr" switches it to
		// "tr".
		if(GUI.Button(new Rect((Screen.width/1.119f),Screen.height/28.05f,Screen.width/19,Screen.height/13),string.Empty)){if(PlayerPrefs.GetString("dil")=="tr"){GameObject.Find("dil").guiText.enabled=false;GameObject.Find("dil-en").guiText.enabled=true;PlayerPrefs.SetString("dil","en");PlayerPrefs.Save();GameObject.Find("dilresim").guiTexture.color=Color.green;}
																							else{GameObject.Find("dil").guiText.enabled=true;GameObject.Find("dil-en").guiText.enabled=false;PlayerPrefs.SetString("dil","tr");PlayerPrefs.Save();GameObject.Find("dilresim").guiTexture.color=Color.blue;}}
		// Any "muzik" value other than "acik" counts as off, so pressing this button then turns
		// the music on.
		if(GUI.Button(new Rect((Screen.width/1.119f),Screen.height/2.4f,Screen.width/19,Screen.height/10),string.Empty)){if(PlayerPrefs.GetString("muzik")=="acik"){GameObject.Find("muzikayar").guiTexture.enabled=false;GameObject.Find("muzikkapali").guiTexture.enabled=true;PlayerPrefs.SetString("muzik","kapali");PlayerPrefs.Save();GameObject.Find("Muzik").audio.Pause();}
																						else{GameObject.Find("muzikayar").guiTexture.enabled=true;GameObject.Find("muzikkapali").guiTexture.enabled=false;PlayerPrefs.SetString("muzik","acik");PlayerPrefs.Save();GameObject.Find("Muzik").audio.Play();}	
																						}
		if(GUI.Button(new Rect((Screen.width/1.119f),Screen.height/1.8f,Screen.width/19,Screen.height/10),string.Empty)){Application.LoadLevel("bilgi");}
	}
	/// <summary>
	/// Stores the "Muzik" object in the static ses field, which all instances share.
	/// </summary>
	public virtual void Main() {ses=GameObject.Find("Muzik");}
}

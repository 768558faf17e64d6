/*
 * Spends stored "batarya" units to set "sarjrakam". Start caches both preferences, and Update
 * refreshes the "batarya" label and handles the "geri" touch. OnGUI draws bars for the chosen
 * units and their percentage, minus and plus buttons, a confirm button, and a button that adds 2
 * to "batarya". Confirming stores the reduced "batarya" and the shown percentage, then loads
 * "bolumsec".
 */
using System;
using UnityEngine;
[Serializable]
public class sarjsayfasi : MonoBehaviour
{
	public int sarjSayfa;
	public int bataryaSayfa;
	public GUISkin skin;
	public Texture ing;
	/// <summary>
	/// The minus and plus buttons keep this count between 0 and 5 and move sarjgosterge by 20 per
	/// unit, so it reads 0 to 100 when both start at 0.
	/// </summary>
	public int sarjekle;
	public int sarjgosterge;
	private Vector2 startTouchPos;
	public virtual void Start(){
		sarjSayfa=PlayerPrefs.GetInt("sarjrakam");
		bataryaSayfa=PlayerPrefs.GetInt("batarya");
		if (PlayerPrefs.GetString("dil")=="en"){
			GameObject.Find("sarj").guiTexture.texture=ing;
		}
	}
	public virtual void Update(){
		GameObject.Find("batarya").guiText.enabled=true;
		GameObject.Find("batarya").guiText.text=PlayerPrefs.GetInt("batarya").ToString();
		GameObject.Find("batarya").guiText.fontSize=Screen.height/16;
		foreach(Touch touch in Input.touches){
			   if (touch.phase == TouchPhase.Began){startTouchPos = touch.position;}
			   if(GameObject.Find("geri").guiTexture.HitTest(touch.position)){Application.LoadLevel("menu");}
		}
	}
	public virtual void OnGUI(){
		GUI.skin=skin;
		skin.label.fontSize=Screen.height/20;
		GUI.backgroundColor=Color.green;
		// The bar width grows with sarjekle: on a 1920-wide screen, 3 units give 173.3 times 3
		// divided by 4, about 130 pixels.
		GUI.Box(new Rect((Screen.width/2.99f),Screen.height/3.84f,(Screen.width/11.08f)*sarjekle/4,(Screen.height/13.3f)),(sarjekle).ToString());
		GUI.Box(new Rect((Screen.width/1.794f),Screen.height/3.65f,(Screen.width/180)*sarjgosterge/4,Screen.height/20.5f),sarjgosterge+"%");
		GUI.backgroundColor = Color.clear;
		if(GUI.Button(new Rect((Screen.width/3.42f),Screen.height/3.85f,Screen.width/30,Screen.height/13.5f),string.Empty)){if(sarjekle>0){sarjekle--;sarjgosterge-=20;}}
		if(GUI.Button(new Rect((Screen.width/2.2f),Screen.height/3.85f,Screen.width/30,Screen.height/13.5f),string.Empty)){if(sarjekle<5){sarjekle++;sarjgosterge+=20;}}
		GUI.backgroundColor=Color.clear;
		if(GUI.Button(new Rect((Screen.width/3.42f),Screen.height/1.45f,Screen.width/2.5f,Screen.height/9.5f),string.Empty))
									{if(sarjekle<=bataryaSayfa && sarjekle!=0)
													{GameObject.Find("enerjiyetersiz").guiTexture.enabled=false;
														GameObject.Find("batarya").guiText.enabled=false;
														PlayerPrefs.SetInt("batarya",bataryaSayfa-sarjekle);
														// The percentage replaces "sarjrakam" instead of
														// adding to it.
														PlayerPrefs.SetInt("sarjrakam",sarjgosterge);
														PlayerPrefs.Save();
														sarjSayfa=PlayerPrefs.GetInt("sarjrakam");
														bataryaSayfa=PlayerPrefs.GetInt("batarya");
														Application.LoadLevel("bolumsec");}
								else if(sarjekle>bataryaSayfa){GameObject.Find("enerjiyetersiz").guiTexture.enabled=true;}}
		// The cached field is updated along with the preference, so a later confirm on this screen
		// can spend the added units.
		if(GUI.Button(new Rect((Screen.width/4.785f),Screen.height/1.165f,Screen.width/1.7f,Screen.height/5),string.Empty)){bataryaSayfa+=2;PlayerPrefs.SetInt("batarya",bataryaSayfa);PlayerPrefs.Save();}
	}
}

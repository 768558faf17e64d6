/*
 * Swaps the "bilgi" object's texture for bilgien when the "dil" preference is "en". A touch over
 * geri loads "menuyegecis" and destroys the "Muzik" object.
 */
using UnityEngine;

public class bilgi : MonoBehaviour
{
	private Vector2 startTouchPos;
	public GUITexture geri;
	public Texture bilgien;
	public virtual void Start(){if (PlayerPrefs.GetString("dil")=="en"){GameObject.Find("bilgi").guiTexture.texture=bilgien;}}
	public virtual void Update(){
		foreach(Touch touch in Input.touches){
			   if (touch.phase == TouchPhase.Began){startTouchPos = touch.position;}
			   if(geri.HitTest(touch.position)){Application.LoadLevel("menuyegecis");Destroy(GameObject.Find("Muzik"));}
		}
	}
} 

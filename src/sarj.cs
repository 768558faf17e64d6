/*
 * Shows a charge gauge. Start loads the "sarjrakam" preference and switches to "sarjekle" when it
 * is 0. Update picks one of six textures for "sarjfull" in bands of 20.
 */
using UnityEngine;
	public class sarj : MonoBehaviour
	{
		public Texture sarjfull;
		public Texture sarj80;
		public Texture sarj60;
		public Texture sarj40;
		public Texture sarj20;
		public Texture sarj0;
		public int sarjmiktari;
		public virtual void Start(){
			sarjmiktari=PlayerPrefs.GetInt("sarjrakam");
			if(sarjmiktari==0){Application.LoadLevel("sarjekle");}
		}
		public virtual void Update(){ 
			// At a boundary the first matching branch wins, so 80 shows sarjfull and 60 shows
			// sarj80. Values below 0 or above 100 leave the texture unchanged.
			if(sarjmiktari<=100 && sarjmiktari>=80){GameObject.Find("sarjfull").guiTexture.texture=sarjfull;}
			else if(sarjmiktari<=80 && sarjmiktari>=60){GameObject.Find("sarjfull").guiTexture.texture=sarj80;}
			else if(sarjmiktari<=60 && sarjmiktari>=40){GameObject.Find("sarjfull").guiTexture.texture=sarj60;}
			else if(sarjmiktari<=40 && sarjmiktari>=20){GameObject.Find("sarjfull").guiTexture.texture=sarj40;}
			else if(sarjmiktari<=20 && sarjmiktari>0){GameObject.Find("sarjfull").guiTexture.texture=sarj20;}
			else if(sarjmiktari==0){GameObject.Find("sarjfull").guiTexture.texture=sarj0;}
		}
	}

/*
 * Moves the player in level six. While the body is at rest, keys (off Android) or touches on the
 * on-screen GUITextures (on Android) set its velocity, press the four switches and toggle pausing.
 * Trigger zones decide which switch is in reach, and the door trigger ends the level only once the
 * static dugmesayisi has counted all four switches. OnGUI turns elapsed game time into zaman and
 * zamandk. The door handler rates that time as one to three stars and saves them to PlayerPrefs,
 * and Update then adds them to the battery when the saved completion count is 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Kontrol6 : MonoBehaviour {
	
	public GUISkin skin;
	/// <summary>
	/// Movement speed along one axis; Start overwrites any Inspector value with 15.
	/// </summary>
	public int hiz;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	/// <summary>
	/// Battery total read in Start and never changed here, so Update can add the stars to it on
	/// every frame without the sum growing.
	/// </summary>
	public int batarya;
	/// <summary>
	/// Seconds part (0 to 59) of the elapsed level time, refreshed by OnGUI; zamandk holds the
	/// whole minutes, and the star rating reads both.
	/// </summary>
	public int zaman;
	public int zamandk;
	/// <summary>
	/// Time.time when the level started; Time.time stands still while timeScale is 0, so paused
	/// time is not counted.
	/// </summary>
	float bolumbaslangici;
	public bool gamePaused;
	public bool satinal;
	public bool hareketetme;
	/// <summary>
	/// Pause state for the touch controls; while true, direction and switch touches are ignored and
	/// only the pause menu buttons respond.
	/// </summary>
	public bool duraklama ;
	/// <summary>
	/// Static, so it keeps its value across scene loads until Start resets it; while true, Update
	/// no longer calls MoveUpdate.
	/// </summary>
	public static bool bolumbitti=false;
	public static bool bolum6oynandi=false;
	/// <summary>
	/// Stars earned in this level (1 to 3), set by the door handler and added to the battery by
	/// Update.
	/// </summary>
	public static int yildizsayisi6;
	
	public float gravity = 20;
	
	bool AltaGitme;
	bool UsteGitme;
	
	private Vector3 moveDirection = Vector3.forward;
	bool SolaGitme;
	bool SagaGitme;
	/// <summary>
	/// Pause state for the keyboard path, also set by the touch pause button; while true the
	/// on-screen controls are hidden.
	/// </summary>
	bool TusKapama;
	Vector2 startTouchPos;
	
	/// <summary>
	/// Number of distinct switches pressed so far; the door opens only when it reaches 4.
	/// </summary>
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[5];
	/// <summary>
	/// Each flag is true while the player is inside the matching Dokun trigger zone, and only then
	/// can that switch be pressed.
	/// </summary>
	public static bool Alinabilirlik1 = false;
	public static bool Alinabilirlik2 = false;
	public static bool Alinabilirlik3 = false;
	public static bool Alinabilirlik4 = false;
	/// <summary>
	/// Language code read in Start; "tr" selects the Turkish level-end banner, any other value the
	/// English one.
	/// </summary>
	public string dil = "";
	/// <summary>
	/// Completion count read at Start; finishing the level saves it plus one.
	/// </summary>
	public int bolum6CalismaSayisi;

	public void Start () {
		// Keeps the device screen from dimming during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz = 15;
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		Alinabilirlik3 = false;
		Alinabilirlik4 = false;
		// These statics survive scene loads, so without the reset a replay would begin with
		// switches in reach, the old switch count, or the level already marked finished.
		bolumbitti = false;
		dugmesayisi = 0;
		bolumbaslangici = Time.time;
		// A previous run may have left timeScale at 0 through pause or level end.
		Time.timeScale = 1;
		batarya = PlayerPrefs.GetInt("batarya");
		bolum6CalismaSayisi = PlayerPrefs.GetInt("bolum6calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString("dil");

	}
	
	/// <summary>
	/// Plays the sound of the object tagged KapiSag; the Android switch press uses it.
	/// </summary>
	public void butonses () {
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	
	}
	public void Update () {
		// MoveUpdate runs only while the level is unfinished, so all player input stops once the
		// door is reached.
		if(!bolumbitti==true)
		MoveUpdate();
		
		if(bolumbitti==true)
		{
				// A count of 0 read at Start is saved as 1 on completion, so this holds only after
				// that first completion.
				if(PlayerPrefs.GetInt("bolum6calismasayisi")==1)
				{
				// Writes the same value on every frame, because batarya itself is never updated.
				// Example: 10 at Start and 3 stars saves 13 again and again.
				PlayerPrefs.SetInt("batarya",batarya+yildizsayisi6);
				PlayerPrefs.Save();
				}
			
			
		}

		
	}
	
	public void MoveUpdate () {
		
		// The nested z check wraps the whole platform if/else, so keys and touches are read only
		// while the body has no x or z velocity. A new direction is therefore accepted only after
		// the body has come to rest.
		if(rigidbody.velocity.x==0)
		{if(rigidbody.velocity.z==0)
			
			
				if(Application.platform != RuntimePlatform.Android) {
			
			// P toggles pause: timeScale 0 freezes physics and Time.time, and the menu images are
			// shown or hidden together.
			if(Input.GetKeyDown(KeyCode.P)==true){
					
					if(TusKapama == true){
			   		Time.timeScale=1;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=false;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
					TusKapama=false;
					}else{
					Time.timeScale=0f;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=true;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;	
					TusKapama=true;
					}

					}	

				
					
					// The visibility of the on-screen controls follows TusKapama on every frame,
					// including after a touch pause.
					if(TusKapama==true){
						
						sol.guiTexture.enabled=false;
						sag.guiTexture.enabled=false;
						asagi.guiTexture.enabled=false;
						yukari.guiTexture.enabled=false;
						bas.guiTexture.enabled=false;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
					}
					if(TusKapama==false){
						
						sol.guiTexture.enabled=true;
						sag.guiTexture.enabled=true;
						asagi.guiTexture.enabled=true;
						yukari.guiTexture.enabled=true;
						bas.guiTexture.enabled=true;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
					}
					
					
				// While the pause menu is shown, the keys move and press nothing.
				if(!TusKapama)
				if(Input.GetKeyDown(KeyCode.W))
				
				rigidbody.velocity=Vector3.forward*hiz;
				
				else if(Input.GetKeyDown(KeyCode.S))
					
				rigidbody.velocity=Vector3.back*hiz;
	
				else if(Input.GetKeyDown(KeyCode.D))
					
				rigidbody.velocity=Vector3.right*hiz;
	
				else if(Input.GetKeyDown(KeyCode.A))
				
						rigidbody.velocity=Vector3.left*hiz;
	
	else if(Input.GetKeyDown(KeyCode.Space))
				{
					// One Space press presses every switch currently in reach whose press
					// animation is not already playing.
					if(Alinabilirlik1==true&&!GameObject.FindGameObjectWithTag ("Buton").animation.isPlaying)
					{
					GameObject.FindGameObjectWithTag ("Buton").animation.Play();
					if(!basildi[1]){ basildi[1]=true; dugmesayisi +=1; }
					}
					if(Alinabilirlik2==true&&!GameObject.FindGameObjectWithTag ("Buton2").animation.isPlaying)
					{
					GameObject.FindGameObjectWithTag ("Buton2").animation.Play();
					if(!basildi[2]){ basildi[2]=true; dugmesayisi +=1; }
					}
					if(Alinabilirlik3==true&&!GameObject.FindGameObjectWithTag ("Buton3").animation.isPlaying)
					{
					GameObject.FindGameObjectWithTag ("Buton3").animation.Play();
					if(!basildi[3]){ basildi[3]=true; dugmesayisi +=1; }
					}
					if(Alinabilirlik4==true&&!GameObject.FindGameObjectWithTag ("Buton4").animation.isPlaying)
					{
					GameObject.FindGameObjectWithTag ("Buton4").animation.Play();
					if(!basildi[4]){ basildi[4]=true; dugmesayisi +=1; }
					}
				}
				
			}else{
				
				// On Android each touch is checked in turn against every on-screen button.
				if(Application.platform==RuntimePlatform.Android){
			
				int i = 0;
				while(i < Input.touchCount)
			{
				if(Input.touches[i].phase == TouchPhase.Began)
					startTouchPos = Input.touches[i].position;
				
				
				if(rigidbody.velocity.x==0)
		{if(rigidbody.velocity.z==0)		
					
					
					{
					// The direction checks are not chained with else. A touch over several arrows
					// keeps the last assignment: right beats left, which beats down, which beats
					// up.
					if(yukari.HitTest(Input.touches[i].position)&&!duraklama)
					
						rigidbody.velocity=Vector3.forward*hiz;
						
						if(asagi.HitTest(Input.touches[i].position)&&!duraklama)
						rigidbody.velocity=Vector3.back*hiz;
					
						if(sol.HitTest(Input.touches[i].position)&&!duraklama)
						rigidbody.velocity=Vector3.left*hiz;
					
						if(sag.HitTest(Input.touches[i].position)&&!duraklama)
						rigidbody.velocity=Vector3.right*hiz;
					
					// The press button works like Space, and also plays the KapiSag sound and the
					// button's own sound for each switch it presses.
					if(bas.HitTest(Input.touches[i].position)&&!duraklama)
					{
					if(Alinabilirlik1==true&&!GameObject.FindGameObjectWithTag ("Buton").animation.isPlaying)
					{
					GameObject.FindGameObjectWithTag ("Buton").animation.Play();
					butonses();
					bas.audio.Play();
					if(!basildi[1]){ basildi[1]=true; dugmesayisi +=1; }
					}
					if(Alinabilirlik2==true&&!GameObject.FindGameObjectWithTag ("Buton2").animation.isPlaying)
					{
					GameObject.FindGameObjectWithTag ("Buton2").animation.Play();
					butonses();
					bas.audio.Play();
					if(!basildi[2]){ basildi[2]=true; dugmesayisi +=1; }
					}
					if(Alinabilirlik3==true&&!GameObject.FindGameObjectWithTag ("Buton3").animation.isPlaying)
					{
					GameObject.FindGameObjectWithTag ("Buton3").animation.Play();
					butonses();
					bas.audio.Play();
					if(!basildi[3]){ basildi[3]=true; dugmesayisi +=1; }
					}
					if(Alinabilirlik4==true&&!GameObject.FindGameObjectWithTag ("Buton4").animation.isPlaying)
					{
					GameObject.FindGameObjectWithTag ("Buton4").animation.Play();
					butonses();
					bas.audio.Play();
					if(!basildi[4]){ basildi[4]=true; dugmesayisi +=1; }
					}
					
					
				}
				
					}
				
				}
				// Like the rest of the method, this runs only while the body is at rest. The saved
				// language picks the English "pause" image or the tagged default one, and the
				// music setting picks which sound icon is shown.
				if(durakla.HitTest(Input.touches[i].position)&&!duraklama)
				{
				duraklama=true;
				Time.timeScale=0f;
				GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
				GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
				GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
				if(PlayerPrefs.GetString("dil")=="en")
				GameObject.Find("pause").guiTexture.enabled=true;
				else
				GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;
			
				if(PlayerPrefs.GetString("muzik")=="acik"){	
				GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=false;
				}
				else{
				GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=true;
				}
				TusKapama=true;
				}
				// Restarting goes through the gecis56 scene, which then loads bolum6.
				if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(Input.touches[i].position)&&duraklama==true)
					Application.LoadLevel("gecis56");
				if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(Input.touches[i].position)&&duraklama==true)
				{
					PlayerPrefs.Save();
					Application.LoadLevel("genelgecis");
				}
				if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(Input.touches[i].position)&&bolumbitti==true)
				{
					PlayerPrefs.Save();
					Application.LoadLevel("gecis67");
				}
				if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(Input.touches[i].position)&&bolumbitti==true)
				{
					
					PlayerPrefs.Save();
					Application.LoadLevel("bolumsec");
				}
				if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(Input.touches[i].position)&&bolumbitti==true)
					Application.LoadLevel("gecis56");
				// Resuming clears both pause flags and hides every menu image, including both
				// sound icons, so the block below shows the controls again.
				if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(Input.touches[i].position)&&duraklama==true)
				{
					durakla.audio.Play();
					duraklama=false;
					Time.timeScale=1;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=false;
					TusKapama=false;
				if(PlayerPrefs.GetString("dil")=="en")
				GameObject.Find("pause").guiTexture.enabled=false;
				else
				GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
				}
				
				
					if(TusKapama==true){
						
						sol.guiTexture.enabled=false;
						sag.guiTexture.enabled=false;
						asagi.guiTexture.enabled=false;
						yukari.guiTexture.enabled=false;
						bas.guiTexture.enabled=false;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
					}
					if(TusKapama==false){
						
						sol.guiTexture.enabled=true;
						sag.guiTexture.enabled=true;
						asagi.guiTexture.enabled=true;
						yukari.guiTexture.enabled=true;
						bas.guiTexture.enabled=true;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
					}
				
				i++;
				
			}
				
			}
		}
		
		
		}
	} 
	/// <summary>
	/// Returning IEnumerator lets Unity run this as a coroutine, so the finish sequence can wait
	/// before freezing time. Entering a Dokun zone puts that switch in reach and turns its cap red.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other){
	if(other.tag=="Dokun")
		{
		Alinabilirlik1=true;	
		GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.red);	

		}
	if(other.tag=="Dokun2")
		{
		Alinabilirlik2=true;		
		GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.red);
		}
	if(other.tag=="Dokun3")
		{
		Alinabilirlik3=true;		
		GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color",Color.red);
		}
	if(other.tag=="Dokun4")
		{
		Alinabilirlik4=true;		
		GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color",Color.red);
		}
		
	
	// The door only opens when all four switches have been counted, so dugmesayisi must reach
	// exactly 4; a switch pressed again is not counted again.
	if(other.tag=="KapiGiris"&&dugmesayisi==4)
		{
			GameObject.FindGameObjectWithTag("KapiSol").audio.Play();
			animation.Play();
			if(dil=="tr")
			{
				GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();
			}
			else
			{
				GameObject.FindGameObjectWithTag("BolumSonuEn").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("BolumSonuEn").animation.Play();
			}
				GameObject.FindGameObjectWithTag("BolumSonuArkaPlan").animation.Play();
				sol.guiTexture.enabled=false;
						sag.guiTexture.enabled=false;
						asagi.guiTexture.enabled=false;
						yukari.guiTexture.enabled=false;
						bas.guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("Zaman").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
	GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
		
		GameObject.FindGameObjectWithTag("ileri").guiTexture.enabled=true;
		GameObject.FindGameObjectWithTag("menu").guiTexture.enabled=true;
		GameObject.FindGameObjectWithTag("tekrar").guiTexture.enabled=true;
		
		// Example: 00:18 gives zaman 18 and zamandk 0, so three stars; 00:30 gives two; 00:40,
		// 00:45 or 01:05 give one. Exactly 00:20 still earns three.
		if((zaman<20||zaman==20)&&zamandk<1)
		{
			GameObject.Find("orta").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
			GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").animation.Play();
			GameObject.Find("SagYildiz").guiTexture.enabled=true;
			GameObject.Find("SagYildiz").animation.Play();
			// In each branch, the number of star images whose animation plays matches the stars
			// awarded.
			yildizsayisi6=3;
			PlayerPrefs.SetInt("YildizSayisi6",yildizsayisi6);
			PlayerPrefs.Save();
			

		}
		else if(zaman>20&&zaman<40&&zamandk<1)
		{
			GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("orta").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
			GameObject.Find("SagYildiz").guiTexture.enabled=true;
			GameObject.Find("SagYildiz").animation.Play();
			yildizsayisi6=2;
			PlayerPrefs.SetInt("YildizSayisi6",yildizsayisi6);
			PlayerPrefs.Save();

		}
		else
		{
			GameObject.Find("SolYildiz").guiTexture.enabled=true;
			GameObject.Find("SagYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").animation.Play();
			yildizsayisi6=1;
			PlayerPrefs.SetInt("YildizSayisi6",yildizsayisi6);
			PlayerPrefs.Save();
			
		}
		
		// Setting bolumbitti stops MoveUpdate, and the next Update adds the stars to the battery.
		bolumbitti=true;
		PlayerPrefs.SetInt("bolum6oynandi",1);
		PlayerPrefs.SetInt("bolum6calismasayisi",bolum6CalismaSayisi+1);
		PlayerPrefs.Save();
		// WaitForSeconds runs on scaled time, so the end animations get 0.75 s before timeScale 0
		// stops the clock and physics.
		yield return new WaitForSeconds(.75f);	
		Time.timeScale=0;
	}
	}
	/// <summary>
	/// Leaving a zone takes its switch out of reach and turns its cap cyan; dugmesayisi is not
	/// lowered, so a switch already counted stays counted.
	/// </summary>
	public void OnTriggerExit(Collider other){
	if(other.tag=="Dokun")
		{
		Alinabilirlik1=false;	
		GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.cyan);	

		}
	if(other.tag=="Dokun2")
		{
		Alinabilirlik2=false;		
		GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.cyan);
		}
	if(other.tag=="Dokun3")
		{
		Alinabilirlik3=false;		
		GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color",Color.cyan); 
		}
	if(other.tag=="Dokun4")
		{
		Alinabilirlik4=false;		
		GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color",Color.cyan);
		}
	}
	/// <summary>
	/// OnGUI keeps running while timeScale is 0, so the pause music button and the end buttons
	/// still respond. The font size follows screen height, for example 1080 / 20 = 54.
	/// </summary>
	public void OnGUI () {
		GUI.skin = skin;
     	skin.label.fontSize = Screen.height/20;
     	
     	float gecenSure = Time.time- bolumbaslangici;
	 
		// Example: 75.4 s gives minutes 1 and seconds 15, shown as "01:15".
		int minutes = (int)(gecenSure/60);
		int seconds = (int)(gecenSure%60);
		int fraction = (int)(gecenSure*100%100);
		string formatlanmis = string.Format ("{0:00}" + ":" + "{1:00}", minutes, seconds);
		 
		// zaman holds only the seconds part, so the rating must check zamandk as well.
		zaman = seconds;
		zamandk = minutes;
		
		// Invisible button over the sound icon that only turns music off: from "acik" it saves
		// "kapali", swaps the icons and destroys the Muzik object.
		if(duraklama==true)
		{
			
			GUI.backgroundColor = Color.clear;
			 if (GUI.Button (new Rect (Screen.width/2.5f , Screen.height/3.02f,Screen.width/10.7f,Screen.height/6.7f), "") )
			 {
			 	if(PlayerPrefs.GetString("muzik")=="acik")
			 	{PlayerPrefs.SetString("muzik","kapali");
			 	GameObject.Find("muzikacik").guiTexture.enabled=false;
				GameObject.Find("muzikkapali").guiTexture.enabled=true;
			 	PlayerPrefs.Save();
			 	Destroy(GameObject.Find("Muzik"));
			 	}
			 }	
		}
		if(!bolumbitti)
		{
		// While playing, the running clock sits at the top right; after the level ends, the frozen
		// time is drawn larger in yellow near the centre.
		GUI.Label (new Rect (Screen.width/1.135f, (Screen.height/17) , Screen.width/4, Screen.height/2), formatlanmis);
		}
		else if(bolumbitti==true)
		{
		skin.label.fontSize =  (int)( Screen.height/6.5f);
		GUI.color=Color.yellow;
		GUI.Label (new Rect (Screen.width/2.41f , Screen.height/2, Screen.width/4, Screen.height/2), formatlanmis);
		GUI.backgroundColor = Color.clear;
		
		    // Three invisible buttons over the end-screen icons, from left to right: level select,
		    // replay through gecis56, and the next level through gecis67. On a 1920-pixel-wide
		    // screen they start at about 694, 887 and 1076 px, each about 148 px wide.
		    if (GUI.Button (new Rect (Screen.width/2.765f , Screen.height/1.465f,Screen.width/13,Screen.height/8), "") )
			 {
			 PlayerPrefs.Save();
			Application.LoadLevel("bolumsec");
			 }
			
		
			 
			 if (GUI.Button (new Rect (Screen.width/2.165f , Screen.height/1.465f,Screen.width/13,Screen.height/8), "") )
			 {
			 PlayerPrefs.Save();
			 Application.LoadLevel("gecis56");
			 }
			 
			 if (GUI.Button (new Rect (Screen.width/1.785f , Screen.height/1.465f,Screen.width/13,Screen.height/8), "") )
			 {
			PlayerPrefs.Save();
			 Application.LoadLevel("gecis67");
			 }
		
		}
}
}

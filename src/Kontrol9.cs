/*
 * Runs one level of a Unity puzzle in which a ball is launched from rest in one of four
 * directions, by keys or by on-screen touch buttons. Trigger zones can redirect the ball or make a
 * switch reachable, and entering the door zone after all three switches were pressed ends the
 * level. Update calls MoveUpdate only until the level ends. OnTriggerEnter and OnTriggerExit set
 * the static reachability flags that MoveUpdate reads, and OnGUI draws the clock and writes the
 * elapsed time that the star rating uses. Pausing works through Time.timeScale, and stars, battery
 * and play counts are saved in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class Kontrol9 : MonoBehaviour {

	public GUISkin skin;
	/// <summary>
	/// Launch speed in units per second; Start sets it to 15, replacing any inspector value.
	/// </summary>
	public int hiz;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	/// <summary>
	/// Battery total loaded in Start, which is 0 when the key has never been written. This class
	/// never changes the field, so the level-end reward always adds to the value read at start.
	/// </summary>
	public int batarya;
	public static int yildizsayisi9=0;
	/// <summary>
	/// zaman is the seconds part of the elapsed level time (0 to 59) and zamandk is the whole
	/// minutes. OnGUI writes both every call, and the star rating in OnTriggerEnter reads them.
	/// </summary>
	public int zaman=0;
	public int zamandk=0;
	/// <summary>
	/// Time.time at Start; OnGUI subtracts it to get the elapsed level time.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused=false;
	public bool satinal=false;
	public bool hareketetme=false;
	/// <summary>
	/// True while the touch pause menu is open. It blocks touch moves and switch presses, and it is
	/// the state that the restart, menu and resume buttons check for.
	/// </summary>
	public bool duraklama=false;	
	/// <summary>
	/// Being static, it would keep its value when a scene is loaded again, which is why Start
	/// resets it together with the other statics.
	/// </summary>
	public static bool bolumbitti=false;
	public int bolum9oynandi=0;
	public float gravity = 20f;
	private bool AltaGitme=false;
	private bool UsteGitme=false;
	private Vector3 moveDirection = Vector3.forward;
	private bool SolaGitme=false;
	private bool SagaGitme=false;
	/// <summary>
	/// True while the controls are hidden, either by the P-key menu or by the touch pause. Each
	/// frame at rest, the arrow, press and pause textures are switched to match it.
	/// </summary>
	bool TusKapama=false;
	Vector2 startTouchPos;
	/// <summary>
	/// Number of distinct switches pressed; the door opens only when this is exactly 3.
	/// </summary>
	public static int dugmesayisi=0;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[4];
	/// <summary>
	/// Each of these three flags is true while the ball is inside the matching Dokun trigger.
	/// OnTriggerEnter sets it and OnTriggerExit clears it, and only while it is set can a press
	/// play that switch.
	/// </summary>
	public static bool Alinabilirlik1=false;
	public static bool Alinabilirlik2=false;
	public static bool Alinabilirlik3=false;
	public string dil=string.Empty;
	public int bolum9CalismaSayisi=0;


	public void Start()
	{
		// Keeps the screen from dimming during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz=15;
		Alinabilirlik1=false;
		Alinabilirlik2=false;
		Alinabilirlik3=false;
		bolumbitti=false;
		dugmesayisi=0;
		// Time.time is scaled time, so a clock measured from this point stops whenever timeScale
		// is 0.
		bolumbaslangici = Time.time;
		// The level end and the pause menus both leave time at 0, so a reloaded level restarts
		// time here.
		Time.timeScale=1f;

		batarya = PlayerPrefs.GetInt ("batarya");
		bolum9CalismaSayisi = PlayerPrefs.GetInt ("bolum9calismasayisi");
		PlayerPrefs.Save ();
		dil = PlayerPrefs.GetString ("dil");
	}

	/// <summary>
	/// Plays the audio source on the object tagged KapiSag; the touch press button uses it as the
	/// switch sound.
	/// </summary>
	public void butonses(){
		GameObject.FindGameObjectWithTag ("KapiSag").audio.Play ();
	}

	// Update is called once per frame
	public void Update()
	{
		if (!bolumbitti){
			MoveUpdate();
		}
		// The stored run count becomes 1 only after a first completion (0 at Start, so 0+1 is
		// saved). In that case the saved battery is batarya plus the stars, for example 40+2 gives
		// 42. This is written again every frame, but because batarya never changes, the result
		// stays 42 instead of growing. A later completion saves 2, so no further reward is added.
		if (bolumbitti && PlayerPrefs.GetInt ("bolum9calismasayisi") == 1) {
			PlayerPrefs.SetInt ("batarya", batarya + Kontrol9.yildizsayisi9);
			PlayerPrefs.Save ();
		}

	}
	
	public void MoveUpdate()
	{
		// Input is read only when the ball has no x or z velocity, so a move cannot be redirected
		// while it is under way. On non-Android platforms, even the P key waits for the ball to be
		// at rest.
		if (rigidbody.velocity.x == 0)	if (rigidbody.velocity.z == 0 )if(Application.platform != RuntimePlatform.Android){

				// The else pairs with the TusKapama test, so each P press toggles. With the menu
				// shown, P resumes at timeScale 1 and hides the menu; otherwise it freezes time
				// and shows the menu.
				if(Input.GetKeyDown(KeyCode.P)) if(TusKapama==true)
				{
					Time.timeScale=1f;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = false;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
					TusKapama = false; 
				}
				else
				{
					Time.timeScale=0f;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = true;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;	
					TusKapama = true; 
				}


// Hides the on-screen controls while the menu is up and shows them again afterwards.
if (TusKapama==true)
{
				sol.guiTexture.enabled=false;
				sag.guiTexture.enabled=false;
				asagi.guiTexture.enabled=false;
				yukari.guiTexture.enabled=false;
				bas.guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
	
}
else
{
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
				{
					rigidbody.velocity = Vector3.forward*hiz;
				}
				
				else if(Input.GetKeyDown(KeyCode.S))
				{ 
	      			rigidbody.velocity = Vector3.back*hiz;
				}  
				
				else if(Input.GetKeyDown (KeyCode.D)){
					rigidbody.velocity = Vector3.right*hiz;
				}
				else if(Input.GetKeyDown (KeyCode.A)){
					rigidbody.velocity = Vector3.left*hiz;
				}
				else if(Input.GetKeyDown (KeyCode.Space) ) {
					// Switches are tried in the order 1, 2, 3, and only the first one that is
					// reachable and not already animating plays. One key press therefore drives at
					// most one switch.
					if( (Alinabilirlik1==true)&& !(GameObject.FindGameObjectWithTag("Buton").animation.isPlaying) ){
								
									GameObject.FindGameObjectWithTag ("Buton").animation.Play ();								
									if(!basildi[1]){ basildi[1]=true; dugmesayisi = dugmesayisi+1; }

					}
					
					else if( (Alinabilirlik2==true)&& !(GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying) ){
						
						GameObject.FindGameObjectWithTag ("Buton2").animation.Play ();								
						if(!basildi[2]){ basildi[2]=true; dugmesayisi =dugmesayisi+1; }
						
					}
					
					else if( (Alinabilirlik3==true)&& !(GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying) ){
						
						GameObject.FindGameObjectWithTag ("Buton3").animation.Play ();								
						if(!basildi[3]){ basildi[3]=true; dugmesayisi = dugmesayisi+1; }
						
					}
				}	
				
			} 
			else if (Application.platform == RuntimePlatform.Android){
				// Every touch present this frame is tested, not only new ones. A finger held on an
				// arrow therefore launches the ball again as soon as it comes to rest.
				foreach (Touch touch in Input.touches)
				{
					if (touch.phase == TouchPhase.Began)
					{
  						startTouchPos = touch.position;
					}
					if (rigidbody.velocity.x == 0)	if (rigidbody.velocity.z == 0)
					{					
						if(yukari.HitTest(touch.position)) if(duraklama == false){rigidbody.velocity = Vector3.forward*hiz;}
						if(asagi.HitTest(touch.position))  if(duraklama == false){ rigidbody.velocity = Vector3.back*hiz;}
						if(sol.HitTest(touch.position))  if(duraklama == false){ rigidbody.velocity = Vector3.left*hiz;}
						if(sag.HitTest(touch.position)) if(duraklama == false){ rigidbody.velocity = Vector3.right*hiz; }
						
						if(bas.HitTest(touch.position)) if(duraklama == false) {
							if( (Alinabilirlik1==true)&& !(GameObject.FindGameObjectWithTag("Buton").animation.isPlaying) ){
								
								GameObject.FindGameObjectWithTag ("Buton").animation.Play ();								
								butonses ();
								bas.audio.Play ();
								if(!basildi[1]){ basildi[1]=true; dugmesayisi=dugmesayisi+1; }
								
							}
							
							else if( (Alinabilirlik2==true)&& !(GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying) ){
								
								GameObject.FindGameObjectWithTag ("Buton2").animation.Play ();		
								butonses ();
								bas.audio.Play ();
								if(!basildi[2]){ basildi[2]=true; dugmesayisi = dugmesayisi+1; }
								
							}
							
							else if( (Alinabilirlik3==true)&& !(GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying) ){
								
								GameObject.FindGameObjectWithTag ("Buton3").animation.Play ();	
								butonses ();
								bas.audio.Play ();
								if(!basildi[3]){ basildi[3]=true; dugmesayisi = dugmesayisi+1; }
								
							}
						}
						
						}
					// Opens the touch pause: it freezes time and shows the menu. It also sets
					// TusKapama so that the check below hides the controls in the same frame.
					if(durakla.HitTest(touch.position))  if(duraklama == false){
						
						duraklama = true;
						Time.timeScale=0f;
						GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
						GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
						GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
						// For the language "en", the English pause label is shown; any other
						// value, including an unset one, gets the tagged default label.
						if (PlayerPrefs.GetString ("dil") == "en") {
							GameObject.Find ("pause").guiTexture.enabled = true;
						} else {
							GameObject.FindGameObjectWithTag ("DuraklamaMenusu").guiTexture.enabled = true;
						}	

						// Shows the sound icon that matches the saved music setting, where only
						// "acik" counts as on.
						if (PlayerPrefs.GetString ("muzik") == "acik") {
							GameObject.FindGameObjectWithTag ("SesAcik").guiTexture.enabled = true;							
							GameObject.FindGameObjectWithTag ("SesKapali").guiTexture.enabled = false;
						}
						else {
							GameObject.FindGameObjectWithTag ("SesAcik").guiTexture.enabled = false;							
							GameObject.FindGameObjectWithTag ("SesKapali").guiTexture.enabled = true;
						}						
						TusKapama = true;					
					} 

					// Restart goes through the gecis89 scene, which then loads bolum9.
					if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position)){	if(duraklama == true) Application.LoadLevel("gecis89");}
					if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position)){	if(duraklama == true) { PlayerPrefs.Save(); Application.LoadLevel("genelgecis");}}
					
					if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position)){	if (bolumbitti==true) {	PlayerPrefs.Save(); Application.LoadLevel("gecis910"); } }
						if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position)){ if (bolumbitti==true) { PlayerPrefs.Save(); Application.LoadLevel("bolumsec"); } }
						if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position)){ if (bolumbitti==true) Application.LoadLevel("gecis89");}

					// Resume undoes the pause: it sets timeScale back to 1, hides the whole menu
					// and both sound icons, and clears both pause flags.
					if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position)){	if(duraklama == true)						
						{
							durakla.audio.Play ();
							duraklama = false;
							Time.timeScale=1f;
							GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
							GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
							TusKapama = false;
							if (PlayerPrefs.GetString ("dil") == "en") {
								GameObject.Find ("pause").guiTexture.enabled = false;
							} else {
								GameObject.FindGameObjectWithTag ("DuraklamaMenusu").guiTexture.enabled = false;
							}
						}
					}
					if (TusKapama==true)
					{
						sol.guiTexture.enabled=false;
						sag.guiTexture.enabled=false;
						asagi.guiTexture.enabled=false;
						yukari.guiTexture.enabled=false;
						bas.guiTexture.enabled=false;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
						
					}
					else
					{
						sol.guiTexture.enabled=true;
						sag.guiTexture.enabled=true;
						asagi.guiTexture.enabled=true;
						yukari.guiTexture.enabled=true;
						bas.guiTexture.enabled=true;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
					}
				}
			}
		}

	/// <summary>
	/// Returns IEnumerator so that Unity runs it as a coroutine, which lets the level-end branch
	/// wait before freezing time.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other) 
	{
		
		// Named arrow zones relaunch the ball in a fixed direction. SolaGonder uses a speed of 10,
		// while the other zones use hiz.
		if (other.name == "SagaGonder")
			rigidbody.velocity = Vector3.right*hiz;
		if (other.name == "SolaGonder") {
			rigidbody.velocity = Vector3.left * 10;
			GameObject.Find("SolaGonder").animation.Play();
		}
		if (other.name == "UsteGonder"){
			rigidbody.velocity = Vector3.forward * hiz;
			GameObject.Find("UsteGonder").animation.Play();
		}
		if (other.name == "AltaGonder"){
			rigidbody.velocity = Vector3.back * hiz;
			GameObject.Find("AltaGonder").animation.Play();
		}
		
		// Entering a switch zone makes that switch pressable and tints its cap red; OnTriggerExit
		// turns it back to cyan.
		if (other.tag == "Dokun")
		{
			Alinabilirlik1=true;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.red);
		}
		if (other.tag == "Dokun2")
		{
			Alinabilirlik2=true;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.red);
		}
		if (other.tag == "Dokun3")
		{
			Alinabilirlik3=true;
			GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color", Color.red);
		}

		// The door opens only if exactly three switches were counted. Each switch adds one only
		// the first time it is pressed.
		if (other.tag == "KapiGiris" && dugmesayisi==3) {							
			GameObject.FindGameObjectWithTag("KapiSol").audio.Play ();
			// Plays the animation on this object, which is the ball itself.
			animation.Play ();
			// Uses the language read at Start: "tr" shows the Turkish banner, and any other value
			// shows the English one.
			if (dil == "tr") {
				GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();
			}
			else{
				GameObject.FindGameObjectWithTag("BolumSonuEn").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("BolumSonuEn").animation.Play();
			}
			GameObject.FindGameObjectWithTag("BolumSonuArkaPlan").animation.Play ();
			// Hides every gameplay control and the clock, and shows the three result buttons.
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
			// Stars come from the clock shown at entry. Under one minute with at most 20 seconds,
			// for example 00:18, earns 3 stars.
			if((zaman<20 || zaman == 20) && zamandk < 1 ){									
							GameObject.Find("orta").guiTexture.enabled=true;
							GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
							GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
							GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
							GameObject.Find("OrtaYildiz").animation.Play();
							GameObject.Find("SagYildiz").guiTexture.enabled=true;
							GameObject.Find("SagYildiz").animation.Play ();
							yildizsayisi9=3;
							PlayerPrefs.SetInt("YildizSayisi9",yildizsayisi9);
							PlayerPrefs.Save();
			}
			else if (zaman>20 && zaman<35 && zamandk<1 ){									
									GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
									GameObject.Find("orta").guiTexture.enabled=true;								
									GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
									GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
									GameObject.Find("SagYildiz").guiTexture.enabled=true;
									GameObject.Find("SagYildiz").animation.Play ();
									yildizsayisi9=2;
									PlayerPrefs.SetInt("YildizSayisi9",yildizsayisi9);
									PlayerPrefs.Save();
			}
			else {
				GameObject.Find("SolYildiz").guiTexture.enabled=true;
				GameObject.Find("SagYildiz").guiTexture.enabled=true;
				GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
				GameObject.Find("OrtaYildiz").animation.Play ();
				yildizsayisi9=1;
				PlayerPrefs.SetInt("YildizSayisi9",yildizsayisi9);
				PlayerPrefs.Save();
			}
			// From the next Update on, MoveUpdate stops being called and OnGUI switches to the
			// result screen.
			bolumbitti =true;
			PlayerPrefs.SetInt ("bolum9oynandi", 1);
			// Saves one more than the count read at Start; this is the count that Update checks
			// before giving the battery reward.
			PlayerPrefs.SetInt ("bolum9calismasayisi", bolum9CalismaSayisi+1);
			PlayerPrefs.Save ();
			// Waits 0.75 s of scaled time so the result animations start before timeScale 0 halts
			// the scene.
			yield return new WaitForSeconds(0.75F);
			Time.timeScale=0f;
		}
	}
	
	/// <summary>
	/// Leaving a switch zone makes the switch unpressable again and restores its cyan colour.
	/// </summary>
	public void OnTriggerExit(Collider other) 
	{
		if (other.tag == "Dokun")
		{
			Alinabilirlik1=false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.cyan);
		}
		if (other.tag == "Dokun2")
		{
			Alinabilirlik2=false;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.cyan);
		}
		if (other.tag == "Dokun3")
		{
			Alinabilirlik3=false;
			GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color", Color.cyan);
		}
		
		
	}
	
	public void OnGUI()
	{
		GUI.skin = skin;
		skin.label.fontSize = Screen.height/20;
		// t counts from the level start in scaled time. For example, t = 83.4 gives 1 minute and
		// 23 seconds, displayed as "01:23", and stored as zaman 23 and zamandk 1.
		float t = Time.time - bolumbaslangici;
		int dakika = (int)(t/60);
		int saniye = (int)(t%60);
		int salise = (int)((t*100)%100);
		string sayac = string.Format("{0:00}:{1:00}", dakika, saniye);
		zaman = saniye;
		zamandk = dakika;
		// While paused, a transparent button placed over the sound icon turns music off. It saves
		// "kapali", swaps the icons and destroys the object named Muzik, and it only acts when the
		// music is on.
		if (duraklama)
		{
			GUI.backgroundColor = Color.clear;
			if(GUI.Button(new Rect(Screen.width/2.5f,Screen.height/3.02f,Screen.width/10.7f,Screen.height/6.7f),string.Empty))
			{
				if(PlayerPrefs.GetString("muzik")=="acik")
				{
					PlayerPrefs.SetString("muzik","kapali");
					GameObject.Find("muzikacik").guiTexture.enabled=false;
					GameObject.Find("muzikkapali").guiTexture.enabled=true;
					PlayerPrefs.Save();
					GameObject.Destroy(GameObject.Find ("Muzik"));
				}
			}
		}
		
		// During play, a small clock sits near the top right; after the level ends, the final time
		// is drawn larger and in yellow near the centre.
		if(!bolumbitti)
			GUI.Label(new Rect(Screen.width/1.135f,Screen.height/17,Screen.width/4,Screen.height/2),sayac);
		else if (bolumbitti) {
			skin.label.fontSize = (int)(Screen.height / 6.5f);
			GUI.color=Color.yellow;
			GUI.Label(new Rect(Screen.width/2.41f,Screen.height/2,Screen.width/4,Screen.height/2),sayac);
			GUI.backgroundColor= Color.clear;

			// After the level ends, three transparent buttons go to level select, replay through
			// gecis89, and the next level through gecis910; each saves PlayerPrefs before loading.
			if (GUI.Button(new Rect(Screen.width/2.765f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)){
				PlayerPrefs.Save();
				Application.LoadLevel("bolumsec");
			}
			
			if (GUI.Button(new Rect(Screen.width/2.165f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)){
				PlayerPrefs.Save();
				Application.LoadLevel("gecis89");
			}
			
			if (GUI.Button(new Rect(Screen.width/1.785f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)){
				PlayerPrefs.Save();
				Application.LoadLevel("gecis910");
			}

		}
	}
}

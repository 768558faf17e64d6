/*
 * Runs the player in level 10: it sets a constant velocity in one of four directions from keys or
 * on-screen touch buttons, lets the player press up to four switches, and finishes the level when
 * the door is entered after all four. Update calls MoveUpdate only until the static bolumbitti is
 * set. Collider callbacks arm the switches, push the player and end the level, and OnGUI draws the
 * timer and the pause and end-screen buttons. OnGUI writes the elapsed minutes and seconds into
 * zaman and zamandk, and the door trigger reads them to award one to three stars, which go to
 * PlayerPrefs with progress and the battery total.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Kontrol10 : MonoBehaviour{
	
	public GUISkin skin;
	/// <summary>
	/// Speed of every move. Start overwrites any inspector value with 15, so a move sets the
	/// velocity to 15 units per second along one axis.
	/// </summary>
	public int hiz;
	
	/// <summary>
	/// On-screen controls for the touch path. Both input paths hide them while the pause menu is
	/// shown, and the door trigger hides them at the finish.
	/// </summary>
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	
	
	/// <summary>
	/// Battery total read from PlayerPrefs in Start and never changed here; the finish stores this
	/// start value plus the stars.
	/// </summary>
	public int batarya;
	/// <summary>
	/// Stars earned on this level, 1 to 3, set only at the door. It is static and Start doesn't
	/// reset it, so it keeps its value across scene loads.
	/// </summary>
	public static int yildizsayisi10;
	
	/// <summary>
	/// Seconds part (0–59) and whole minutes of the elapsed level time, written by OnGUI and read
	/// by the door trigger to grade the run.
	/// </summary>
	public int zaman;
	public int zamandk;
	/// <summary>
	/// Time.time when Start ran. OnGUI subtracts it to get elapsed scaled time, so time spent with
	/// timeScale at 0 doesn't count.
	/// </summary>
	private float bolumbaslangici;
	
	public bool gamePaused = false;
	public bool satinal;
	
	public bool hareketetme = false;
	
	
	/// <summary>
	/// Pause flag of the touch path only: the pause button sets it and Oyna clears it. It gates the
	/// touch controls, the menu taps and the music button in OnGUI.
	/// </summary>
	public bool duraklama = false;
	/// <summary>
	/// Static, so it outlives a scene reload; Start must clear it or a reloaded level would begin
	/// finished.
	/// </summary>
	public static  bool bolumbitti = false;
	
	
	public int bolum10oynandi;
	
	public  float gravity = 20.0f;
	
	private bool AltaGitme = false;
	private bool UsteGitme = false;
	private Vector3 moveDirection =Vector3.forward;
	private bool SolaGitme =false;
	private bool SagaGitme =false;
	/// <summary>
	/// True while the pause menu is shown. Both input paths read it each frame to hide or show the
	/// controls.
	/// </summary>
	private bool TusKapama =false;
	private Vector2 startTouchPos;
	
	/// <summary>
	/// Switches pressed so far. It is static, so Start resets it to 0 on every load.
	/// </summary>
	public static  int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[5];
	/// <summary>
	/// Each flag is true while the player is inside the matching Dokun trigger, which lets the
	/// press button work that switch.
	/// </summary>
	public static bool Alinabilirlik1;
	public static bool Alinabilirlik2;
	public static bool Alinabilirlik3;
	public static bool Alinabilirlik4;
	
	/// <summary>
	/// Language code from PlayerPrefs. The BolumSonu banner is used only for exactly "tr", and
	/// BolumSonuEn for any other value, empty included.
	/// </summary>
	public string dil =string.Empty;
	/// <summary>
	/// Finish count as read in Start. The finish stores this plus one, and Update grants the
	/// battery only while that stored value is 1.
	/// </summary>
	public int bolum10CalismaSayisi;
	
	
	
	/// <summary>
	/// Resets the statics, because they outlive a scene reload, then loads saved values that the
	/// triggers and OnGUI read later.
	/// </summary>
	public void Start () {
		
		// Keeps the device screen from dimming during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		
	
		hiz=15;
		
		
		Alinabilirlik1=false;
		Alinabilirlik2=false;
		Alinabilirlik3=false;
		Alinabilirlik4=false;
		bolumbitti=false;
		
		dugmesayisi=0;
		
		
		
	    bolumbaslangici = Time.time;
		
		// Time.timeScale is global and stays 0 after a pause or finish in the previous scene, so
		// without this nothing would move.
		Time.timeScale=1;
		
		
				batarya =PlayerPrefs.GetInt("batarya");
		
		
		bolum10CalismaSayisi = PlayerPrefs.GetInt("bolum10calismasayisi");
		
		PlayerPrefs.Save();
		
		dil = PlayerPrefs.GetString("dil");
		
		
		
		
	}
	

	
	/// <summary>
	/// Plays the click sound on the object tagged KapiSag; only the touch path calls it.
	/// </summary>
	public void  butonses () {
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}

	
	/// <summary>
	/// After the finish, this writes the battery total every frame. Each write is the same value,
	/// the Start value plus the stars: batarya 10 and 3 stars give 13 every frame, never 16.
	/// </summary>
	public void  Update () {
		
		
		if (bolumbitti==false){
		
		MoveUpdate();
		}
		// The stored count is 1 only if it was 0 before this finish, so the stars reach the
		// battery only on the first completion.
		if (bolumbitti && PlayerPrefs.GetInt("bolum10calismasayisi")==1)
		{
			
		PlayerPrefs.SetInt("batarya",batarya+yildizsayisi10);
		PlayerPrefs.Save();}
		
	}
	
	
	 
	 /// <summary>
	 /// Reads the keyboard on any platform but Android and touches on Android. Only Update calls
	 /// it, and only while the level is unfinished.
	 /// </summary>
	 public void MoveUpdate () {
		 
	   // These two ifs gate the whole if/else below, so no input is read while the player moves,
	   // not even pause or menu taps. A new move starts only once the rigidbody has stopped on
	   // both axes.
	   if (rigidbody.velocity.x==0)
			if (rigidbody.velocity.z==0)
				
	    if (Application.platform != RuntimePlatform.Android)
	    
		{
			
			// P toggles the pause menu. This path sets TusKapama but never duraklama, so the music
			// button in OnGUI doesn't appear here.
			if(Input.GetKeyDown(KeyCode.P))
			{ 
				if (TusKapama){
			Time.timeScale=1;
			
            
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = false;
			GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
            GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
            GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
			TusKapama = false;
				}
				else{
				
				Time.timeScale=0;
				
				GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
				GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = true;
				GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
            	GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
            	GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
				TusKapama = true;
				
				}
			}
			
			 // Re-syncs the controls with the pause state every frame, whichever branch just ran.
			 if(TusKapama){
					sol.guiTexture.enabled = false;
					sag.guiTexture.enabled = false;
					asagi.guiTexture.enabled = false;
					yukari.guiTexture.enabled = false;
					bas.guiTexture.enabled = false;
					GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
					
				}
				else{
					sol.guiTexture.enabled = true;
					sag.guiTexture.enabled = true;
					asagi.guiTexture.enabled = true;
					yukari.guiTexture.enabled = true;
					bas.guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = true;
					
				}
			
			// else-if allows at most one direction, or one press of Space, per frame. W has
			// priority.
			// While the pause menu is shown, the keys move and press nothing.
			if(!TusKapama)
			if(Input.GetKeyDown(KeyCode.W))
			       rigidbody.velocity = Vector3.forward * hiz;
			else if(Input.GetKeyDown(KeyCode.S))
			      rigidbody.velocity = Vector3.back * hiz;
            else if(Input.GetKeyDown(KeyCode.D))
			      rigidbody.velocity = Vector3.right * hiz;
			 else if(Input.GetKeyDown(KeyCode.A))
			      rigidbody.velocity = Vector3.left * hiz;
			
			else if(Input.GetKeyDown(KeyCode.Space)){
				
				
				
				// Switches are tried from 1 to 4, and only the first armed one whose animation is
				// idle gets pressed. A switch that is still animating lets the press fall through
				// to the next armed one.
				if (Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
				{
				GameObject.FindGameObjectWithTag("Buton").animation.Play();
				if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
				
				}
				else if (Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
				{
			GameObject.FindGameObjectWithTag("Buton2").animation.Play();
			if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
			
				}
				else if (Alinabilirlik3 && !GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying)
				{
						GameObject.FindGameObjectWithTag("Buton3").animation.Play();
			if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
			
				}
				else if (Alinabilirlik4 && !GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying)
				{
					GameObject.FindGameObjectWithTag("Buton4").animation.Play();
		if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
			
				}
				
				}
			
			
			
		}
	    else
	    {
			
		// Each touch is handled separately within the same frame, and hit tests use its screen
		// position.
		foreach (Touch touch in Input.touches) { 
              
		     if (touch.phase == TouchPhase.Began)
				startTouchPos = touch.position;
			  
			 if (rigidbody.velocity.x==0)
			if (rigidbody.velocity.z==0)
		
			{
			// These four are separate ifs, not else-if, so a touch that hits several buttons keeps
			// the last assignment. This object's own animation, which plays at the door, also
			// blocks moves.
			if (yukari.HitTest(touch.position)&& duraklama ==false &&!animation.isPlaying)
			       rigidbody.velocity = Vector3.forward * hiz;
			 if (asagi.HitTest(touch.position)&& duraklama ==false &&!animation.isPlaying)
			      rigidbody.velocity = Vector3.back * hiz;
			  if (sol.HitTest(touch.position)&& duraklama ==false &&!animation.isPlaying)
			      rigidbody.velocity = Vector3.left * hiz;
              if (sag.HitTest(touch.position)&& duraklama ==false &&!animation.isPlaying)
			      rigidbody.velocity = Vector3.right * hiz;
			  // Unlike the desktop path, each press here also plays the KapiSag click and the
			  // button's own sound.
			  if (bas.HitTest(touch.position)&& duraklama ==false)
			  {
				  if (Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
				{
				GameObject.FindGameObjectWithTag("Buton").animation.Play();
				butonses();
					bas.audio.Play();
				if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
				
				}
				else if (Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
				{
			GameObject.FindGameObjectWithTag("Buton2").animation.Play();
						butonses();
					bas.audio.Play();
			if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
			
				}
				else if (Alinabilirlik3 && !GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying)
					{
						GameObject.FindGameObjectWithTag("Buton3").animation.Play();
			butonses();
							bas.audio.Play();
			if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
			
				}
				else if (Alinabilirlik4 && !GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying)
				{
					GameObject.FindGameObjectWithTag("Buton4").animation.Play();
								butonses();
					bas.audio.Play();
		if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
			
				}
				
			
			
			  }
			  }
			 
			// Pausing sets both flags. duraklama gates touch controls and menu taps, and TusKapama
			// drives the control hiding below.
			if (durakla.HitTest(touch.position)&& duraklama ==false)
			 {
			     duraklama =true;
				Time.timeScale=0;
				
			  GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
				GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
			  GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
            GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
            GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
			
			TusKapama = true;
			}
			
			
			
			// Retry loads gecis910, which loads bolum10, so Start runs again and resets the level.
			if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position)&& duraklama)
			{
			Application.LoadLevel("gecis910"); 
			
			}
			if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position)&& duraklama)
			{
					PlayerPrefs.Save();
			Application.LoadLevel("genelgecis"); 
			}
			
			
			
			if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position)&& bolumbitti)
			{
					PlayerPrefs.Save();
			Application.LoadLevel("gecis1011"); 
			}
			
			
			if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position)&& bolumbitti)
			{
				PlayerPrefs.Save();
			Application.LoadLevel("bolumsec"); 
			}
			
			if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position)&& bolumbitti)
			{
			Application.LoadLevel("gecis910"); 
			}
			
			
			
			
			
			
			
			// Resume reverses the pause steps and sets timeScale back to 1, so movement and
			// Time.time run again.
			if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position)&& duraklama)
			{
				 durakla.audio.Play();
		duraklama =false;
		
			    Time.timeScale=1;
			
            
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
			
			GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
            GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
            GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
		
			
			TusKapama = false;
			}
			
			 if(TusKapama){
					sol.guiTexture.enabled = false;
					sag.guiTexture.enabled = false;
					asagi.guiTexture.enabled = false;
					yukari.guiTexture.enabled = false;
					bas.guiTexture.enabled = false;
					GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
					
				}
				else{
					sol.guiTexture.enabled = true;
					sag.guiTexture.enabled = true;
					asagi.guiTexture.enabled = true;
					yukari.guiTexture.enabled = true;
					bas.guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = true;
					
				}
			
			 }
	    }
		
	}
	
	
	
	
	
	/// <summary>
	/// A coroutine, so it can wait before freezing time at the finish. Each if stands alone, so one
	/// collider can match both a name and a tag.
	/// </summary>
	public IEnumerator OnTriggerEnter (Collider other) {
		
		
		
		// Pusher pads found by name: entering one sets the velocity left or forward at full speed,
		// even during a move, and plays the pad's animation.
		if (other.name=="SolaGonder2"){
			rigidbody.velocity = Vector3.left * hiz;
			
			GameObject.Find("SolaGonder2").animation.Play();
		}
		if (other.name=="SolaGonder"){
			rigidbody.velocity = Vector3.left * hiz;
			
		GameObject.Find("SolaGonder").animation.Play();
		}
		
		if (other.name=="UsteGonder"){
			rigidbody.velocity = Vector3.forward * hiz;
			
		GameObject.Find("UsteGonder").animation.Play();
		}
		
		
		if (other.name=="UsteGonder2"){
			rigidbody.velocity = Vector3.forward * hiz;
			
			GameObject.Find("UsteGonder2").animation.Play();
		}
		
		
		// Arms a switch while the player stands in its zone and colours its top red; OnTriggerExit
		// disarms it and sets cyan.
		if (other.tag=="Dokun"){
			
			Alinabilirlik1=true;
			
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.red);
		}
		if (other.tag=="Dokun2"){
			
			Alinabilirlik2=true;
			
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.red);
		}
		if (other.tag=="Dokun3"){
			
			Alinabilirlik3=true;
			
			GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color",Color.red);
		}
		if (other.tag=="Dokun4"){
			
			Alinabilirlik4=true;
			
			GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color",Color.red);
		}
		
		if (other.tag=="KapiGiris")
		{
			
			// dugmesayisi goes up once per switch. The door opens only when it is exactly 4.
			if (dugmesayisi==4)
			{
				
				// Playing this object's animation also blocks touch moves, which check
				// animation.isPlaying.
				animation.Play();
				
				
				if (dil=="tr"){
			
			GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled = true;
			
			GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();
			
		}
		else{
					GameObject.FindGameObjectWithTag("BolumSonuEn").guiTexture.enabled = true;
			
			GameObject.FindGameObjectWithTag("BolumSonuEn").animation.Play();
			
		}
			
			
			GameObject.FindGameObjectWithTag("BolumSonuArkaPlan").animation.Play();
			
			
			sol.guiTexture.enabled = false;
					sag.guiTexture.enabled = false;
					asagi.guiTexture.enabled = false;
					yukari.guiTexture.enabled = false;
					bas.guiTexture.enabled = false;
					
			GameObject.FindGameObjectWithTag("Zaman").guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
		
		GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
			

			GameObject.FindGameObjectWithTag("ileri").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("menu").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("tekrar").guiTexture.enabled = true;
			
				// Grades by time: 0–45 s under a minute gives 3 stars, 46–58 s gives 2, and 59 s
				// or a minute or more gives 1. Example: 50.3 s gives zaman 50 and zamandk 0, so 2
				// stars; 75 s gives zamandk 1, so 1 star.
				if ((zaman<45 || zaman==45) && zamandk<1)
				{GameObject.Find("orta").guiTexture.enabled= true;
				
					GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
					
					GameObject.Find("OrtaYildiz").guiTexture.enabled= true;
				GameObject.Find("OrtaYildiz").animation.Play();
				
					GameObject.Find("SagYildiz").guiTexture.enabled= true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi10=3;
				PlayerPrefs.SetInt("YildizSayisi10",yildizsayisi10);
				PlayerPrefs.Save();}
				else  if (zaman>45 && zaman<59 && zamandk<1)
				{
				// Every branch shows all three stars; only the animations differ: all three for 3
				// stars, the two side ones for 2, and the middle one for 1.
				GameObject.Find("OrtaYildiz").guiTexture.enabled= true;
				GameObject.Find("orta").guiTexture.enabled= true;
					GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
					
						GameObject.Find("SagYildiz").guiTexture.enabled= true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi10=2;
				PlayerPrefs.SetInt("YildizSayisi10",yildizsayisi10);
				PlayerPrefs.Save();
				}
				else
				{
					GameObject.Find("SolYildiz").guiTexture.enabled= true;
				
				
				GameObject.Find("SagYildiz").guiTexture.enabled= true;
				
				
				GameObject.Find("OrtaYildiz").guiTexture.enabled= true;
				GameObject.Find("OrtaYildiz").animation.Play();
				
				yildizsayisi10=1;
				PlayerPrefs.SetInt("YildizSayisi10",yildizsayisi10);
				PlayerPrefs.Save();
				
				}
				
				// From the next frame, Update stops calling MoveUpdate and OnGUI switches to the
				// end screen.
				bolumbitti =true;
				
				PlayerPrefs.SetInt("bolum10oynandi",1);
				PlayerPrefs.SetInt("bolum10calismasayisi",bolum10CalismaSayisi+1);
				
				PlayerPrefs.Save();
				// timeScale is still 1 here, so this waits 0.75 s of play time before freezing.
				// The end animations run until then, and the timer label keeps counting that long.
				yield return new WaitForSeconds(0.75f);
				Time.timeScale=0;
				
			}
			
			
		}
		
		
		
		
		
	}
	
	 /// <summary>
	 /// Disarms the switch whose zone the player leaves and turns its top cyan again.
	 /// </summary>
	 public void OnTriggerExit(Collider other) {
		if (other.tag=="Dokun"){
			
			Alinabilirlik1=false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.cyan);
		}
		if (other.tag=="Dokun2"){
			
			Alinabilirlik2=false;
			
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.cyan);
		}
		if (other.tag=="Dokun3"){
			
			Alinabilirlik3=false;
			
			GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color",Color.cyan);
		}
		if (other.tag=="Dokun4"){
			
			Alinabilirlik4=false;
			
			GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color",Color.cyan);
		}
		
		
		
		
		
	}
	
	
	 
	 
	/// <summary>
	/// Besides drawing, this is the only writer of zaman and zamandk, updated on every call.
	/// </summary>
	public void  OnGUI () {
		
		
		
		GUI.skin = skin;
		
		// Font size follows screen height: 1080 px gives 54.
		skin.label.fontSize=Screen.height/20;
		float t = Time.time - bolumbaslangici;
    
    	// Example: t = 83.7 s gives minutes 1, seconds 23 and timeText "01:23".
    	int minutes = (int)(t/(60));
   
    
    	int seconds = (int)(t%60);
   
    	int fraction = (int)(t*100 % 100);
    
   
    	string timeText = System.String.Format("{0:00}:{1:00}", minutes, seconds);
   
			zaman=seconds;
			zamandk=minutes;
			
		
			
		
			
			
			// Invisible music button over the pause menu, drawn with a clear background. It only
			// turns music off: if muzik is anything but "acik", a click does nothing.
			if (duraklama){
			
			GUI.backgroundColor = Color.clear;
			
			if (GUI.Button (new Rect ( Screen.width/2.5f, Screen.height/3.02f, Screen.width/10.7f, Screen.height/6.7f), "")){
				
			if (PlayerPrefs.GetString("muzik")=="acik")
				{
					PlayerPrefs.SetString("muzik","kapali");
					GameObject.Find("muzikacik").guiTexture.enabled=false;
					GameObject.Find("muzikkapali").guiTexture.enabled=true;
					PlayerPrefs.Save();
					// Removes the music object entirely.
					Destroy(GameObject.Find("Muzik"));
				 
				 
				 
				}
			
			
			
			}
			}
			
			
			
			
			if (bolumbitti==false)
			{
				
			
		// Running timer near the top right. At 1920×1080 the label starts at x ≈ 1692 and y = 63,
		// because the integer division truncates.
		GUI.Label(new Rect((Screen.width/(1.135f)), (Screen.height/17), (Screen.width/4), (Screen.height/2)), timeText);
		
			 
				
				
			}
			else  if (bolumbitti){
				
				// The end screen shows the final time in large yellow text (1080/6.5 ≈ 166 px) and
				// three invisible buttons over the end-screen art.
				skin.label.fontSize=(int)(Screen.height/6.5f);
				
				GUI.color=Color.yellow;
				
		GUI.Label(new Rect((Screen.width/2.41f), (Screen.height/2), (Screen.width/4), (Screen.height/2)), timeText);
		
		GUI.backgroundColor = Color.clear;
			
			// Button sizes use integer division. At 1920×1080 each button is 147×135 at y ≈ 737,
			// with x ≈ 694 for level select, 887 for replay and 1076 for the next level.
			if (GUI.Button (new Rect ( Screen.width/2.765f, Screen.height/1.465f, Screen.width/13, Screen.height/8), "")){
				
						PlayerPrefs.Save();
			Application.LoadLevel("bolumsec"); 
			}
			
			
			
			if (GUI.Button (new Rect ( Screen.width/2.165f, Screen.height/1.465f, Screen.width/13, Screen.height/8), "")){
				
						PlayerPrefs.Save();
			// Replay goes through gecis910, which reloads bolum10.
			Application.LoadLevel("gecis910"); 
			}
			
			
			
			if (GUI.Button (new Rect ( Screen.width/1.785f, Screen.height/1.465f, Screen.width/13, Screen.height/8), "")){
				
						PlayerPrefs.Save();
			Application.LoadLevel("gecis1011"); 
			}
			
			
			
			
				
				
			}
			
		
	}
	
}

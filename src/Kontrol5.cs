/*
 * Moves the player in level five and runs its pause menu, switches, exit door and end screen. The
 * player is a rigidbody that can only be launched while standing still, in one of four directions,
 * by keys or by on-screen touch buttons. OnTriggerEnter and OnTriggerExit set the static
 * Alinabilirlik flags while the player stands in a switch zone. MoveUpdate presses every switch
 * whose flag is set and counts distinct switches in dugmesayisi. Reaching the door with all five
 * counted awards one to three stars from the time that OnGUI keeps in zaman and zamandk, sets
 * bolumbitti and stores progress in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Kontrol5 : MonoBehaviour {
	public GUISkin skin;
	/// <summary>
	/// Launch speed; Start sets it to 15, overriding any Inspector value, so a move sets velocity
	/// to 15 along one axis.
	/// </summary>
	public int hiz;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	/// <summary>
	/// Balance read in Start; Update writes this plus the stars back, and since the field is not
	/// changed afterwards, every write stores the same total.
	/// </summary>
	public int batarya;
	public static int yildizsayisi5;
	/// <summary>
	/// Seconds part (0 to 59) of the elapsed time, refreshed by each OnGUI call; zamandk holds the
	/// whole minutes.
	/// </summary>
	public int zaman=0;
	public int zamandk=0;
	/// <summary>
	/// Time.time at level start; Time.time is scaled time, so it stands still while timeScale is 0
	/// and paused time is not counted.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused;
	public bool satinal=false;
	public bool hareketetme=true;
	/// <summary>
	/// Touch pause state, set by the pause button on Android; the keyboard P toggle uses only
	/// TusKapama and leaves this false.
	/// </summary>
	public bool duraklama=false;
	/// <summary>
	/// Static fields keep their value across scene loads, so Start resets this; a leftover true
	/// would block movement after a replay.
	/// </summary>
	public static bool bolumbitti=false;
	public int bolum5oynandi=0;
	public float gravity = 20.0F;
	
	private bool AltaGitme=false;
	private bool UsteGitme=false;
	private Vector3 moveDirection = Vector3.forward;
	private bool SolaGitme=false;
	private bool SagaGitme=false;
	/// <summary>
	/// True while a pause menu is shown; decides whether the movement and press buttons are
	/// visible.
	/// </summary>
	private bool TusKapama=false;
	private Vector2 startTouchPos = new Vector2(0, 0);
	
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[6];
	/// <summary>
	/// True while the player is inside the matching trigger zone; numbers 1 to 5 pair with tags
	/// Dokun to Dokun5, Buton to Buton5 and ButonUstu to ButonUstu5.
	/// </summary>
	public static bool Alinabilirlik1;
	public static bool Alinabilirlik2;
	public static bool Alinabilirlik3;
	public static bool Alinabilirlik4;
	public static bool Alinabilirlik5;

	/// <summary>
	/// Read once in Start; only "tr" selects the BolumSonu banner at the door.
	/// </summary>
	public string dil = "";
	/// <summary>
	/// Completions of this level as read at Start; finishing stores this plus one.
	/// </summary>
	public int bolum5CalismaSayisi=0;


	/// <summary>
	/// Resets the static switch flags and counters, starts the clock and loads the saved balance,
	/// completion count and language.
	/// </summary>
	public virtual void  Start (){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz = 15;
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		Alinabilirlik3 = false;
		Alinabilirlik4 = false;
		Alinabilirlik5 = false;
		bolumbitti = false;
		dugmesayisi = 0;
		bolumbaslangici=Time.time;
		// timeScale is global and survives scene loads, so a pause or the end freeze from the
		// previous run would otherwise leave this run frozen.
		Time.timeScale = 1;
		batarya = PlayerPrefs.GetInt("batarya");
		bolum5CalismaSayisi = PlayerPrefs.GetInt("bolum5calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString ("dil");
	}
	/// <summary>
	/// Plays the sound on the object tagged KapiSag; only the touch presses call it.
	/// </summary>
	public virtual void  butonses (){
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	public virtual void  Update (){
		if(bolumbitti==false){
			MoveUpdate();
		}
		// The reward is paid only on the first completion: OnTriggerEnter stores the count read at
		// Start plus one, so a stored 0 becomes 1 and grants batarya plus stars, while a stored 1
		// becomes 2 and grants nothing; e.g. 10 plus 3 stars is written as 13 on every frame.
		if(bolumbitti==true && PlayerPrefs.GetInt("bolum5calismasayisi")==1){
			PlayerPrefs.SetInt("batarya",batarya+yildizsayisi5);
			PlayerPrefs.Save();
		}
	}
	
	/// <summary>
	/// Handles one frame of input. Keys are read only off Android and only while the rigidbody has
	/// no horizontal velocity, so a direction can be chosen only once the player has stopped. On
	/// Android each touch is checked, with movement likewise limited to a stopped player.
	/// </summary>
	public virtual void  MoveUpdate (){
		if(rigidbody.velocity.x==0 && rigidbody.velocity.z==0 && Application.platform!=RuntimePlatform.Android){
			// P toggles the keyboard pause between timeScale 0 with the menu shown and timeScale 1
			// with it hidden.
			if(Input.GetKeyDown(KeyCode.P))
			{
				if(TusKapama==true)
				{
					Time.timeScale = 1;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = false;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
					TusKapama=false;
				}
				else
				{
					Time.timeScale = 0;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = true;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;
					TusKapama=true;
				}
					
				// After the toggle, the on-screen controls are hidden while paused and shown again
				// on resume.
				if(TusKapama==true)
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
			// While the pause menu is shown, the keys move and press nothing.
			if(!TusKapama)
			if(Input.GetKeyDown(KeyCode.W))
			{
				// Velocity is set, not added, so the player slides at hiz along one axis until
				// something stops it; the else-if chain takes one key per frame.
				rigidbody.velocity=Vector3.forward*hiz;
			}
			else if(Input.GetKeyDown(KeyCode.S))
			{
				rigidbody.velocity=Vector3.back*hiz;
			}
			else if(Input.GetKeyDown(KeyCode.D))
			{
				rigidbody.velocity=Vector3.right*hiz;
			}
			else if(Input.GetKeyDown(KeyCode.A))
			{
				rigidbody.velocity=Vector3.left*hiz;
			}
			else if(Input.GetKeyDown(KeyCode.Space))
			{
				// The five switch blocks are independent, so standing in overlapping zones presses
				// more than one.
				if(Alinabilirlik1==true){
					// The isPlaying check keeps a repeated press during the switch animation from
					// counting twice, and basildi counts each switch once, so dugmesayisi is a count
					// of distinct switches.
					if(!GameObject.FindGameObjectWithTag("Buton").animation.isPlaying){
						GameObject.FindGameObjectWithTag("Buton").animation.Play();
						if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
					}
				}
				if(Alinabilirlik2==true){
					if(!GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying){
						GameObject.FindGameObjectWithTag("Buton2").animation.Play();
						if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
					}
				}
				if(Alinabilirlik3==true){
					if(!GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying){
						GameObject.FindGameObjectWithTag("Buton3").animation.Play();
						if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
					}
				}
				if(Alinabilirlik4==true){
					if(!GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying){
						GameObject.FindGameObjectWithTag("Buton4").animation.Play();
						if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
					}
				}
				if(Alinabilirlik5==true){
					if(!GameObject.FindGameObjectWithTag("Buton5").animation.isPlaying){
						GameObject.FindGameObjectWithTag("Buton5").animation.Play();
						if(!basildi[5]){ basildi[5]=true; dugmesayisi++; }
					}
				}
			}
		}
		else if(Application.platform==RuntimePlatform.Android){
			foreach (Touch touch in Input.touches)
			{
				
				if (touch.phase == TouchPhase.Began)
					startTouchPos = touch.position;
				
				// Velocity is rechecked for each touch, so once one touch starts a move, later
				// touches in the same frame no longer reach these buttons.
				if(rigidbody.velocity.x==0)
				{
					if(rigidbody.velocity.z==0)
					{
						if(yukari.HitTest(touch.position)&&duraklama==false)
						{
							rigidbody.velocity=Vector3.forward*hiz;
						}
						if(asagi.HitTest(touch.position)&&duraklama==false)
						{
							rigidbody.velocity=Vector3.back*hiz;
						}
						if(sol.HitTest(touch.position) && duraklama==false )
						{
							rigidbody.velocity=Vector3.left*hiz;
						}
						if(sag.HitTest(touch.position) && duraklama==false)
						{
							rigidbody.velocity=Vector3.right*hiz;
						}
						// A touch press also plays butonses and the press button's own sound, once
						// for each switch pressed.
						if(bas.HitTest(touch.position) && duraklama==false)
						{
						if(Alinabilirlik1==true){
								if(!GameObject.FindGameObjectWithTag("Buton").animation.isPlaying){
									GameObject.FindGameObjectWithTag("Buton").animation.Play();
									butonses();
									bas.audio.Play();
									if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }	
								}
							}
							if(Alinabilirlik2==true){
								if(!GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying){
									GameObject.FindGameObjectWithTag("Buton2").animation.Play();
									butonses();
									bas.audio.Play();
									if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
								}
							}
							if(Alinabilirlik3==true){
								if(!GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying){
									GameObject.FindGameObjectWithTag("Buton3").animation.Play();
									butonses();
									bas.audio.Play();
									if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
								}
							}
							if(Alinabilirlik4==true){
								if(!GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying){
									GameObject.FindGameObjectWithTag("Buton4").animation.Play();
									butonses();
									bas.audio.Play();
									if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
								}
							}
							if(Alinabilirlik5==true){
								if(!GameObject.FindGameObjectWithTag("Buton5").animation.isPlaying){
									GameObject.FindGameObjectWithTag("Buton5").animation.Play();
									butonses();
									bas.audio.Play();
									if(!basildi[5]){ basildi[5]=true; dugmesayisi++; }
								}
							}
						}
					}
				}
				// The duraklama guard stops a held touch from reopening the pause every frame; the
				// label and the music icon follow the saved language and music settings.
				if(durakla.HitTest(touch.position)&& duraklama==false)
				{
					duraklama = true;
					Time.timeScale = 0;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
					// Only "en" shows the object named pause; any other value shows
					// DuraklamaMenusu.
					if(PlayerPrefs.GetString("dil") == "en")
					{
						
						GameObject.Find("pause").guiTexture.enabled = true;
					}
					else
					{

						GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;
					}
					if(PlayerPrefs.GetString("muzik")=="acik")
						{
							GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
						}
					else
						{
							GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = true;
					}
					TusKapama=true;
				}
				
				// Replay loads gecis45, which loads bolum5 again, so Start resets this level's
				// state.
				if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position) && duraklama==true){
					Application.LoadLevel("gecis45");
				}
				if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position) && duraklama==true){
					PlayerPrefs.Save();
					Application.LoadLevel("genelgecis");
				}
				if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position) && bolumbitti==true){
					PlayerPrefs.Save();
					Application.LoadLevel ("gecis56");
				}
				if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position) && bolumbitti==true){
					PlayerPrefs.Save();
					Application.LoadLevel ("bolumsec");
				}
				if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position) && bolumbitti==true){
					Application.LoadLevel("gecis45");
				}
				// Resuming by touch plays the pause button's sound, sets timeScale back to 1 and
				// hides every menu element, including both music icons and both pause labels.
				if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position) && duraklama==true){
					durakla.audio.Play();
					duraklama = false;
					Time.timeScale = 1;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
					TusKapama=false;
					if(PlayerPrefs.GetString("dil") == "en")
					{
						GameObject.Find("pause").guiTexture.enabled = false;
					}
					else
					{
						GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
					}
					
				}
				// Runs for every touch and reapplies control visibility from TusKapama, so the
				// controls hide as soon as a pause opens and return after Oyna.
				if(TusKapama==true)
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
	/// Runs as a coroutine because it returns IEnumerator. Entering a Dokun zone arms its switch
	/// and turns its top red; OnTriggerExit disarms it and turns it cyan, so a switch can only be
	/// pressed from inside its zone.
	/// </summary>
	public virtual IEnumerator  OnTriggerEnter ( Collider other   ){
		if(other.tag=="Dokun"){
			Alinabilirlik1=true;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.red);
		}
		if(other.tag=="Dokun2"){
			Alinabilirlik2=true;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.red);
		}
		if(other.tag=="Dokun3"){
			Alinabilirlik3=true;
			GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color",Color.red);
		}
		if(other.tag=="Dokun4"){
			Alinabilirlik4=true;
			GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color",Color.red);
		}
		if(other.tag=="Dokun5"){
			Alinabilirlik5=true;
			GameObject.FindGameObjectWithTag("ButonUstu5").renderer.material.SetColor("_Color",Color.red);
		}
		// The door opens only when dugmesayisi is exactly 5, so when all five switches are counted.
		if(other.tag=="KapiGiris" && dugmesayisi==5){
			GameObject.FindGameObjectWithTag("KapiSol").audio.Play();
			animation.Play();
			// dil is "tr" for BolumSonu; any other value shows BolumSonuEn.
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
			// Hides the play controls, timer and pause button, and shows the next, menu and replay
			// buttons.
			sol.guiTexture.enabled=false;
			sag.guiTexture.enabled=false;
			asagi.guiTexture.enabled=false;
			yukari.guiTexture.enabled=false;
			bas.guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("Zaman").guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
			GameObject.FindGameObjectWithTag("ileri").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("menu").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("tekrar").guiTexture.enabled=true;
			// Stars come from the time OnGUI last stored. Under one minute, up to 20 seconds gives
			// 3 and 21 to 39 seconds gives 2; anything else gives 1. So 00:20 gives 3, 00:35 gives
			// 2, 00:45 gives 1, and 01:05 gives 1 because zamandk is 1.
			if((zaman<20 || zaman == 20) && zamandk<1){
					GameObject.Find ("orta").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
					GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
					GameObject.Find ("OrtaYildiz").animation.Play();
					GameObject.Find("SagYildiz").guiTexture.enabled=true;
					GameObject.Find("SagYildiz").animation.Play();
					// SetInt replaces any earlier star result saved under YildizSayisi5.
					yildizsayisi5=3;
					PlayerPrefs.SetInt ("YildizSayisi5",yildizsayisi5);
					PlayerPrefs.Save();
			}
			else if(zaman>20 && zaman<40 && zamandk<1){
				GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
				GameObject.Find ("orta").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
				GameObject.Find("SagYildiz").guiTexture.enabled=true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi5=2;
				PlayerPrefs.SetInt ("YildizSayisi5",yildizsayisi5);
				PlayerPrefs.Save();
			}
			else{
				// The one-star case shows all three star images but animates only the middle one.
				GameObject.Find("SolYildiz").guiTexture.enabled=true;
				GameObject.Find("SagYildiz").guiTexture.enabled=true;
				GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
				GameObject.Find ("OrtaYildiz").animation.Play();
				yildizsayisi5=1;
				PlayerPrefs.SetInt ("YildizSayisi5",yildizsayisi5);
				PlayerPrefs.Save();
			}
			// bolumbitti stops MoveUpdate and turns OnGUI into the end screen; Update compares the
			// completion count written here with 1.
			bolumbitti=true;
			PlayerPrefs.SetInt ("bolum5oynandi",1);
			PlayerPrefs.SetInt("bolum5calismasayisi",bolum5CalismaSayisi+1);
			PlayerPrefs.Save();
			// WaitForSeconds counts scaled time, so the end animations run for 0.75 s before
			// timeScale 0 freezes the scene and the clock; the shown final time can therefore be
			// up to that much past the time used for the stars.
			yield return new WaitForSeconds (0.75f);
			Time.timeScale = 0;
		}
	}
	public virtual void  OnTriggerExit ( Collider other   ){
		if(other.tag=="Dokun"){
			Alinabilirlik1=false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.cyan);
		}
		if(other.tag=="Dokun2"){
			Alinabilirlik2=false;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.cyan);
		}
		if(other.tag=="Dokun3"){
			Alinabilirlik3=false;
			GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color",Color.cyan);
		}
		if(other.tag=="Dokun4"){
			Alinabilirlik4=false;
			GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color",Color.cyan);
		}
		if(other.tag=="Dokun5"){
			Alinabilirlik5=false;
			GameObject.FindGameObjectWithTag("ButonUstu5").renderer.material.SetColor("_Color",Color.cyan);
		}
	}
	/// <summary>
	/// Runs one or more times per frame; besides drawing, it updates zaman and zamandk, which the
	/// star rating reads.
	/// </summary>
	public virtual void  OnGUI (){		
		GUI.skin = skin;
		// Font size follows screen height; 720 pixels gives 36.
		skin.label.fontSize = Screen.height/20;
		
		float time = Time.time - bolumbaslangici;
		// For 83.4 seconds: minutes = 83 / 60 = 1 and seconds = 83 % 60 = 23, shown as "01:23".
		int minutes = (int) time / 60;
		int seconds = (int) time % 60;
		int fraction = (int) (time * 100) % 100;
		string timerOutput = string.Format("{0:00}:{1:00}", minutes, seconds);
		zaman = seconds;
		zamandk=minutes;
		
		// During the touch pause, a transparent button turns music off only when it is "acik": it
		// saves "kapali", swaps the icons and destroys the object named Muzik.
		if(duraklama == true)
		{
			GUI.backgroundColor = Color.clear;
			if(GUI.Button (new Rect (Screen.width / 2.5f, Screen.height/3.02f, Screen.width / 10.7f, Screen.height/6.7f), "")){
				if(PlayerPrefs.GetString("muzik")=="acik")
				{
					PlayerPrefs.SetString("muzik","kapali");
					GameObject.Find("muzikacik").guiTexture.enabled = false;
					GameObject.Find("muzikkapali").guiTexture.enabled = true;
					PlayerPrefs.Save();
					GameObject.Destroy(GameObject.Find ("Muzik"));
				}
			}
		}
		if(bolumbitti==false)
			GUI.Label (new Rect (Screen.width / 1.135f, Screen.height / 17, Screen.width / 4, Screen.height / 2), timerOutput);
		else if(bolumbitti==true ){
		// The final time is drawn large and yellow near the centre; 720 pixels high gives font
		// size 110.
		skin.label.fontSize = (int)(Screen.height / (6.5f));
		GUI.color = Color.yellow;
			GUI.Label(new Rect(Screen.width/2.41f,Screen.height/2,Screen.width/4,Screen.height/2),timerOutput);
		GUI.backgroundColor = Color.clear;
		// Three transparent buttons in a row; at width 1280 they start near x 463, 591 and 717,
		// are about 98 wide, and load bolumsec, the replay scene gecis45 and the next scene
		// gecis56.
		if (GUI.Button(new Rect(Screen.width / 2.765f, Screen.height /1.465f, Screen.width / 13, Screen.height / 8), "")){
			PlayerPrefs.Save();
			Application.LoadLevel ("bolumsec");
		}
		if (GUI.Button(new Rect(Screen.width / 2.165f, Screen.height /1.465f, Screen.width / 13, Screen.height / 8), "")){
			PlayerPrefs.Save();
			Application.LoadLevel("gecis45");
		}
		if (GUI.Button(new Rect(Screen.width / 1.785f, Screen.height /1.465f, Screen.width / 13, Screen.height / 8), "")){
			PlayerPrefs.Save();
				Application.LoadLevel ("gecis56");
		}
		
}
	}
}

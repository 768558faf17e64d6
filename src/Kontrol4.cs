/*
 * Moves the player body with a fixed speed in one of four directions, from the keyboard or from
 * touch pads, and only while the body is at rest. Static fields link the steps. OnTriggerEnter and
 * OnTriggerExit set Alinabilirlik1 and Alinabilirlik2, and a press counts each switch once into
 * dugmesayisi. Reaching the exit after both switches ends the level: it shows the results, gives
 * one to three stars from the time OnGUI measures, saves progress in PlayerPrefs and freezes time.
 * Both pause paths stop time and swap which GUI textures are shown.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Kontrol4 : MonoBehaviour {
	public GUISkin skin;
	/// <summary>
	/// Speed in units per second along one axis; Start replaces the Inspector value with 15.
	/// </summary>
	public int hiz; 
	/// <summary>
	/// Read from the "batarya" preference in Start and written back, plus the star count, by Update
	/// after the first finish.
	/// </summary>
	public int batarya;
	[System.NonSerialized] 
		public static int yildizsayisi4;
	/// <summary>
	/// Seconds part (0–59) of the elapsed time, refreshed by OnGUI; zamandk holds the whole
	/// minutes, and the two together choose the star count.
	/// </summary>
	public int  zaman;
	public int zamandk;
	/// <summary>
	/// Time.time at Start. Time.time is scaled, so time spent with timeScale at 0 is not counted.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused= false;
	public bool satinal=false;
	public bool hareketetme=false;
	/// <summary>
	/// True while the touch pause menu is open; it gates the menu taps, the pads and the music
	/// button in OnGUI.
	/// </summary>
	public bool duraklama=false;
	[System.NonSerialized] 
		public static bool bolumbitti;
	public int bolum4oynandi;
	public float gravity = 20.0f;
	
	private bool AltaGitme=false;
	private bool UsteGitme=false;
	Vector3 moveDirection = Vector3.forward;
	bool SolaGitme = false;
	bool SagaGitme = false;
	/// <summary>
	/// True whenever a pause menu has hidden the control pads, on either input path.
	/// </summary>
	bool TusKapama=false;
	Vector2 startTouchPos;
	[System.NonSerialized] 
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[3];
	[System.NonSerialized] 
		public static bool Alinabilirlik1;
	[System.NonSerialized] 
		public static bool Alinabilirlik2;
	/// <summary>
	/// Language code read in Start; "tr" selects the BolumSonu title and any other value selects
	/// BolumSonuEn.
	/// </summary>
	public string dil="";
	public int bolum4CalismaSayisi;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	






	
	
	void Start ()
	{
		// NeverSleep keeps the screen from dimming during play.
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
		hiz=15;
		// Static fields keep their values across scene loads. Without these resets, a replay would
		// start with switches already counted or the level already finished.
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		bolumbitti=false;
		dugmesayisi = 0;
		bolumbaslangici = Time.time;
		// timeScale is global and survives loading. Pause and the level end set it to 0, so it
		// must be restored before play.
		Time.timeScale = 1;
		// GetInt returns 0 for a missing key, so a first run starts with zero batarya and a run
		// count of 0.
		batarya=PlayerPrefs.GetInt("batarya");
		bolum4CalismaSayisi=PlayerPrefs.GetInt("bolum4calismasayisi");
		PlayerPrefs.Save();
		dil =PlayerPrefs.GetString("dil");
	}

	void butonses()
	{
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	
	void Update () 
	{
		if(bolumbitti ==  false)
			MoveUpdate();

		// The exit stores the old run count plus one, so this equals 1 only after the first finish
		// (0 becomes 1); a replay stores 2 and gives no reward. batarya is not changed after
		// Start, so every frame writes the same sum (for example 5 + 3 = 8) instead of adding
		// again.
		if(bolumbitti && PlayerPrefs.GetInt("bolum4calismasayisi") == 1)
		{
			PlayerPrefs.SetInt("batarya",batarya+yildizsayisi4);
			PlayerPrefs.Save(); 
		}
	}
	
	void MoveUpdate () 
	{
		// The whole input block, on both platforms, runs only while the body has no x or z
		// velocity. A move set here therefore lasts until something stops the body, and a new
		// direction waits for that.
		if(rigidbody.velocity.x == 0)
			if(rigidbody.velocity.z == 0)

				if(Application.platform!=RuntimePlatform.Android)
			{
				
				
				// P flips TusKapama to open or close the pause menu. It does not set duraklama, so
				// the music button drawn in OnGUI does not appear for this pause.
				if(Input.GetKeyDown(KeyCode.P))
				{
					if(TusKapama)
					{
						Time.timeScale = 1;
						GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
						GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled  = false;
						GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled  = false;
						TusKapama=false;
					}
					else
					{
						Time.timeScale = 0;
						GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
						GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled  = true;
						GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled  = true;
						GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled  = true;
						GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled  = true;
						GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled  = true;
						GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled  = true;
						TusKapama=true;
					}
					
					// This runs after the toggle, so the pads hide when the menu has just opened
					// and return when it closes.
					if(TusKapama)
					{	
						sol.guiTexture.enabled = false;
						sag.guiTexture.enabled = false;
						asagi.guiTexture.enabled = false;
						yukari.guiTexture.enabled = false;
						bas.guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
					}
					else
					{
						sol.guiTexture.enabled = true;
						sag.guiTexture.enabled = true;
						asagi.guiTexture.enabled = true;
						yukari.guiTexture.enabled = true;
						bas.guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
					}
				}
				
				// The else-if chain means only one key is handled per frame. Space only counts a
				// switch that is lit and whose press animation is idle, so holding or spamming
				// does not count twice.
				// While the pause menu is shown, the keys move and press nothing.
				if(!TusKapama)
				if (Input.GetKeyDown(KeyCode.W)) 
				{
					// The new velocity replaces the current motion; with hiz at 15, the body moves
					// forward 15 units per second until stopped.
					rigidbody.velocity = Vector3.forward*hiz;
				}
				
				else if (Input.GetKeyDown(KeyCode.S)) 
				{
					rigidbody.velocity = Vector3.back*hiz;
				}
				
				else if (Input.GetKeyDown(KeyCode.D)) 
				{
					rigidbody.velocity = Vector3.right*hiz;
				}
				
				else if (Input.GetKeyDown(KeyCode.A)) 
				{
					rigidbody.velocity = Vector3.left*hiz;
				}
				else if (Input.GetKeyDown(KeyCode.Space))
				{
					if(Alinabilirlik1 && GameObject.FindGameObjectWithTag("Buton").animation.isPlaying==false)
					{
						GameObject.FindGameObjectWithTag("Buton").animation.Play();
						if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
					}
					if(Alinabilirlik2 && GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying==false)
					{
						GameObject.FindGameObjectWithTag("Buton2").animation.Play();
						if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
					}
				}
				
			}
			else
			{
				// Every touch is checked each frame in any phase, so a finger held on a pad acts
				// again as soon as the body comes to rest.
				foreach (Touch touch in Input.touches) 
				{
					
					
					
					if(touch.phase == TouchPhase.Began) 
					{
						startTouchPos  = touch.position;
					}
					
					if(rigidbody.velocity.x == 0)
						if(rigidbody.velocity.z == 0)
					{
						if(yukari.HitTest(touch.position)&&duraklama==false)
						{
							rigidbody.velocity = Vector3.forward*hiz;
						}
						if(asagi.HitTest(touch.position)&&duraklama==false)
						{
							rigidbody.velocity = Vector3.back*hiz;
						}
						if(sol.HitTest(touch.position)&&duraklama==false)
						{
							rigidbody.velocity = Vector3.left*hiz;
						}
						if(sag.HitTest(touch.position)&&duraklama==false)
						{
							rigidbody.velocity = Vector3.right*hiz;
						}
						// The press sounds play only when a switch starts its animation, and
						// basildi still keeps each switch from counting twice.
						if(bas.HitTest(touch.position)&&duraklama==false)
						{
							
							if(Alinabilirlik1 && GameObject.FindGameObjectWithTag("Buton").animation.isPlaying==false)
							{
								GameObject.FindGameObjectWithTag("Buton").animation.Play();
								butonses();
								bas.audio.Play();
								if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
							}
							if(Alinabilirlik2 && GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying==false)
							{
								GameObject.FindGameObjectWithTag("Buton2").animation.Play();
								butonses();
								bas.audio.Play();
								if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
							}
						} 
						
					}
					
					
					// Opening the menu freezes time. The pause title follows the language
					// preference, and the sound icon follows the "muzik" preference.
					if(durakla.HitTest(touch.position)&&duraklama==false)
					{
						duraklama = true;
						Time.timeScale = 0;
						GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
						GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
						GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled  = true;
						GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled  = true;
						
						GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled  = true;
						if(PlayerPrefs.GetString("dil")=="en")
							GameObject.Find("pause").guiTexture.enabled  = true;	
						else	
							GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled  = true;
						if(PlayerPrefs.GetString("muzik")=="acik")
						{
							GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled  = true;
							GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled  = false;
						}
						else
						{
							GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled  = false;
							GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled  = true;
						}
						TusKapama=true;
					}
					// Restart goes through the gecis34 scene, which loads the level again, and
					// Start then resets the statics.
					if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position) && duraklama)
					{
						Application.LoadLevel("gecis34");
					}
					if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position) && duraklama)
					{
						PlayerPrefs.Save();
						Application.LoadLevel("genelgecis");			
					}
					if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position) && bolumbitti)
					{
						PlayerPrefs.Save();
						Application.LoadLevel("gecis45");
					}
					
					if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position) && bolumbitti)
					{
						PlayerPrefs.Save();
						Application.LoadLevel("bolumsec");
					}
					
					if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position) && bolumbitti)
					{
						Application.LoadLevel("gecis34");
					}
					
					
					// Resuming undoes the pause: time runs again, the menu textures are hidden and
					// TusKapama is cleared so the pads come back below.
					if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position) && duraklama)
					{
						durakla.audio.Play();
						duraklama = false;
						Time.timeScale = 1;
						GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
						GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled  = false;
						GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled  = false;
						TusKapama=false;
						if(PlayerPrefs.GetString("dil")=="en")
							GameObject.Find("pause").guiTexture.enabled  = false;
						else	
							GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled  = false;
					}
					// This runs after each touch, so the pads always match TusKapama, whichever
					// step changed it.
					if(TusKapama)
					{	
						sol.guiTexture.enabled = false;
						sag.guiTexture.enabled = false;
						asagi.guiTexture.enabled = false;
						yukari.guiTexture.enabled = false;
						bas.guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
					}
					else
					{
						sol.guiTexture.enabled = true;
						sag.guiTexture.enabled = true;
						asagi.guiTexture.enabled = true;
						yukari.guiTexture.enabled = true;
						bas.guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
				}
						
				}
		}

	}
	
	/// <summary>
	/// Unity runs a trigger handler that returns IEnumerator as a coroutine, which lets the end
	/// sequence wait before it freezes time.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other)
	{
		// Entering a switch zone makes that switch pressable and tints its marker red;
		// OnTriggerExit clears the flag and sets the marker to cyan.
		if (other.tag =="Dokun")
		{
			Alinabilirlik1 = true;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.red);
		}
		
		if (other.tag =="Dokun2")
		{
			Alinabilirlik2 = true;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.red); 
		}		
		
		// The exit ends the level only once both switches are counted; entering it earlier does
		// nothing.
		if(other.tag == "KapiGiris" && dugmesayisi == 2 )
		{
			GameObject.FindGameObjectWithTag("KapiSol").audio.Play();
			animation.Play();
			if(dil == "tr")
			{
			GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();
			}
			else
			{
				GameObject.FindGameObjectWithTag("BolumSonuEn").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("BolumSonuEn").animation.Play();
			}
			
			GameObject.FindGameObjectWithTag("BolumSonuArkaPlan").animation.Play();
			sol.guiTexture.enabled = false;
			sag.guiTexture.enabled = false;
			asagi.guiTexture.enabled = false;
			yukari.guiTexture.enabled = false;
			bas.guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("Zaman").guiTexture.enabled  = false;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("ileri").guiTexture.enabled  = true;
			GameObject.FindGameObjectWithTag("menu").guiTexture.enabled  = true;
			GameObject.FindGameObjectWithTag("tekrar").guiTexture.enabled  = true;
			// zaman and zamandk come from the last OnGUI call. For example, 00:10 gives 3 stars
			// and 00:12 gives 2, while 00:15 or any time from 01:00 on gives 1.
			if((zaman < 10 || zaman == 10) && zamandk < 1)
			{
				GameObject.Find("orta").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
				GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
				GameObject.Find("OrtaYildiz").animation.Play();
				GameObject.Find("SagYildiz").guiTexture.enabled = true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi4 = 3;
				PlayerPrefs.SetInt("YildizSayisi4", yildizsayisi4);
				PlayerPrefs.Save();
			}
			else if(zaman > 10 && zaman < 15 && zamandk < 1)
			{
				GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
				GameObject.Find("orta").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
				GameObject.Find("SagYildiz").guiTexture.enabled = true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi4 = 2;
				PlayerPrefs.SetInt("YildizSayisi4", yildizsayisi4);
				PlayerPrefs.Save();
			}
			else
			{
				GameObject.Find("SolYildiz").guiTexture.enabled = true;
				GameObject.Find("SagYildiz").guiTexture.enabled = true; 
				GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
				GameObject.Find("OrtaYildiz").animation.Play();
				yildizsayisi4 = 1;
				PlayerPrefs.SetInt("YildizSayisi4", yildizsayisi4);
				PlayerPrefs.Save();
			}
			
			// The run count written here is the value Update compares with 1 to decide on the
			// batarya reward.
			PlayerPrefs.SetInt("bolum4oynandi",1);
			PlayerPrefs.SetInt("bolum4calismasayisi",bolum4CalismaSayisi + 1);
			
			PlayerPrefs.Save();
			bolumbitti = true;
			// bolumbitti is already set, so input stops at once. The results animations then run
			// for 0.75 seconds of scaled time before time is frozen.
			yield return new WaitForSeconds(0.75f); 
			Time.timeScale = 0;
		}		
	}
	
	void OnTriggerExit (Collider other)
	{
		if (other.tag =="Dokun")
		{
			Alinabilirlik1 = false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.cyan);
		}
		if (other.tag =="Dokun2")
		{
			Alinabilirlik2 = false;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.cyan);
		}	
	}
	
	void OnGUI ()
	{
		GUI.skin = skin;
		// The font size scales with screen height; 1080 pixels gives 54.
		skin.label.fontSize = Screen.height / 20;
		// Elapsed level time; 75.4 seconds gives dakika 1, saniye 15 and the text "01:15".
		float guncelZaman = Time.time - bolumbaslangici;
		
		int dakika = (int)(guncelZaman / 60);
		int saniye = (int)(guncelZaman % 60);
		int salise = (int)((guncelZaman * 100) % 100);
		
		
		string timeString = string.Format ("{0:00}:{1:00}", dakika, saniye);
		// Stored for the star rating in OnTriggerEnter, which reads whatever OnGUI wrote last.
		zaman = saniye;
		zamandk = dakika;
		
		if(duraklama)
		{
			GUI.backgroundColor = Color.clear;
			// A transparent button with no text, sized as fractions of the screen, that only turns
			// music off. With "acik" it stores "kapali", swaps the icons and destroys the "Muzik"
			// object; with any other value a click does nothing.
			if(GUI.Button(new Rect(Screen.width/2.5f, Screen.height/3.02f, Screen.width/10.7f, Screen.height/6.7f),string.Empty))
			{
				if(PlayerPrefs.GetString("muzik") == "acik")
				{
					PlayerPrefs.SetString("muzik","kapali");
					GameObject.Find("muzikacik").guiTexture.enabled = false;
					GameObject.Find("muzikkapali").guiTexture.enabled = true;
					PlayerPrefs.Save();
					Destroy(GameObject.Find("Muzik"));
				}
			}
		}
		if(bolumbitti == false)
			GUI.Label(new Rect(Screen.width/1.135f,Screen.height/17,Screen.width/4,Screen.height /2), timeString);
		else if(bolumbitti)
		{
			// Time.time stops once timeScale is 0, so this large yellow label shows the finish
			// time. The transparent buttons below lead to bolumsec, to a restart through gecis34
			// and to gecis45.
			skin.label.fontSize = (int)(Screen.height/6.5f);
			GUI.color=Color.yellow;
			GUI.Label(new Rect(Screen.width/2.41f,Screen.height/2,Screen.width/4,Screen.height /2), timeString);
			GUI.backgroundColor = Color.clear;
			
			if(GUI.Button(new Rect(Screen.width/2.765f, Screen.height/1.465f, Screen.width/13, Screen.height/8),string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("bolumsec");
			}
			
			if(GUI.Button(new Rect(Screen.width/2.165f, Screen.height/1.465f, Screen.width/13, Screen.height/8),string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis34");
			}
			
			if(GUI.Button(new Rect(Screen.width/1.785f, Screen.height/1.465f, Screen.width/13, Screen.height/8),string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis45");
			}
		}
	}
}

/*
 * Drives the player through one level that ends when all four switches have been pressed and the
 * door trigger is reached. Until the level ends, Update calls MoveUpdate each frame. MoveUpdate
 * reads keys off Android and on-screen GUITexture touches on Android, sets the rigidbody velocity
 * along one axis, presses switches and opens or closes the pause menu. OnTriggerEnter and
 * OnTriggerExit track which switch zone the body is in, and the door trigger scores one to three
 * stars from the elapsed time that OnGUI stores in zaman and zamandk. After the first completion,
 * Update adds those stars to the saved battery count, and OnGUI shows the final time and the
 * navigation buttons.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Kontrol7 : MonoBehaviour {
	
	public GUISkin skin;
	/// <summary>
	/// Speed in units per second for each move; Start sets it to 15, so any value set on the
	/// component is replaced.
	/// </summary>
	public int hiz;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	/// <summary>
	/// Battery total read from PlayerPrefs in Start and not changed afterwards, so the reward in
	/// Update always adds to this start value.
	/// </summary>
	public int batarya;
	/// <summary>
	/// Stars earned at the door, 1 to 3; Start does not reset it, so it keeps the last finish's
	/// value until the next finish.
	/// </summary>
	public static int yildizsayisi7;
	/// <summary>
	/// zaman holds the seconds part (0 to 59) and zamandk the minutes of the elapsed time, both
	/// written by OnGUI and read by the star rating at the door.
	/// </summary>
	public int zaman;
	public int zamandk;
	/// <summary>
	/// Time.time is scaled time, so it does not advance while timeScale is 0, and paused time is
	/// left out of the clock.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused=false;
	public bool satinal=false;
	public bool hareketetme=false;
	/// <summary>
	/// Set by the on-screen pause button and cleared by Oyna; while true, touches neither move the
	/// body nor press switches.
	/// </summary>
	public bool duraklama=false;
	/// <summary>
	/// Once true, Update stops calling MoveUpdate and OnGUI draws the end screen instead of the
	/// small clock.
	/// </summary>
	public static bool bolumbitti=false;
	public int bolum7oynandi;
	public float gravity=20;
	bool AltaGitme;
	bool UsteGitme;
	Vector3 moveDirection=Vector3.forward;
	bool SolaGitme;
	bool SagaGitme;
	/// <summary>
	/// True while the pause menu is shown; the P key toggles it, and both input branches hide the
	/// on-screen controls while it is set.
	/// </summary>
	bool TusKapama;
	Vector2 startTouchPos;
	public static int dugmesayisi = 0;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[5];
	/// <summary>
	/// True while the body is inside the matching Dokun trigger; a press reaches a switch only
	/// then.
	/// </summary>
	public static bool Alinabilirlik1;
	public static bool Alinabilirlik2;
	public static bool Alinabilirlik3;
	public static bool Alinabilirlik4;
	public string dil = "";
	public int bolum7CalismaSayisi;
	public virtual void  Start (){
		// NeverSleep keeps the screen from dimming while the level is played.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz=15;
		// These statics keep their values across scene loads, so a replay must clear them here
		// before any trigger or press.
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		Alinabilirlik3 = false;
		Alinabilirlik4 = false;
		bolumbitti=false;
		dugmesayisi = 0;
		bolumbaslangici=Time.time;
		// A finish or a pause leaves timeScale at 0, and timeScale carries over between scenes;
		// without this the level would start frozen.
		Time.timeScale = 1;
		batarya=PlayerPrefs.GetInt("batarya");
		// Number of earlier completions; the door saves it plus one.
		bolum7CalismaSayisi=PlayerPrefs.GetInt("bolum7calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString("dil");
	}
	public virtual void  butonses (){
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	
	public virtual void  Update (){
		if (bolumbitti==false) {
			MoveUpdate();
		}
		// The reward is paid only when the saved completion count is 1, which happens on the first
		// finish (0 read at Start becomes 1). It runs every frame after the finish, but batarya is
		// never updated, so the stored value stays batarya + yildizsayisi7, e.g. 10 + 3 = 13,
		// rather than growing.
		if (bolumbitti && PlayerPrefs.GetInt("bolum7calismasayisi")==1)
		{
			PlayerPrefs.SetInt("batarya",batarya+yildizsayisi7);
			PlayerPrefs.Save();
		}
	}
	public virtual void MoveUpdate ()
	{
		int i;
		// The else below pairs with the platform check, so both the keyboard and the touch
		// branches run only while the body has zero x and z velocity: no input, menu buttons
		// included, is read while a move is under way.
		if (this.rigidbody.velocity.x==0)
		if (this.rigidbody.velocity.z==0)
		if(Application.platform!=RuntimePlatform.Android)
		{
			// P flips between paused and running by setting timeScale and showing or hiding the
			// pause menu objects found by tag.
			if (Input.GetKeyDown(KeyCode.P))
				if (TusKapama==true)
				{
					Time.timeScale=1;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=false;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
					TusKapama=false;				
				}
			
				else
				{
					Time.timeScale=0;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=true;
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;
					TusKapama=true;
				}
			// Redone every frame so the on-screen controls always match TusKapama.
			if (TusKapama)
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
			if (Input.GetKeyDown(KeyCode.W))
				this.rigidbody.velocity=Vector3.forward*hiz;
			else if (Input.GetKeyDown(KeyCode.S))
				this.rigidbody.velocity=Vector3.back*hiz;
			else if (Input.GetKeyDown(KeyCode.D))
				this.rigidbody.velocity=Vector3.right*hiz;
			else if (Input.GetKeyDown(KeyCode.A))
				this.rigidbody.velocity=Vector3.left*hiz;
			else if (Input.GetKeyDown(KeyCode.Space))
			{	
				// Space presses every switch whose zone the body is in. A switch whose animation
				// is still playing is not restarted, and unlike the touch press this plays no
				// sound.
				if (Alinabilirlik1)
					if (!GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
					{
						GameObject.FindGameObjectWithTag("Buton").animation.Play();
						if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
					}
				if (Alinabilirlik2)
					if (!GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
					{
						GameObject.FindGameObjectWithTag("Buton2").animation.Play();
						if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }	
					}
				if (Alinabilirlik3)
					if (!GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying)
					{
						GameObject.FindGameObjectWithTag("Buton3").animation.Play();
						if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
					}
						
				if (Alinabilirlik4)
					if (!GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying)
					{
						GameObject.FindGameObjectWithTag("Buton4").animation.Play();
						if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
					}	
			}
		}
		else 
		{
			i=0;
			Touch[] touches = Input.touches;
			// Each touch in the frame is tested against every control in turn.
			for (int j = touches.Length; i < j; i++)
			{
				if (touches [i].phase == TouchPhase.Began) 
					startTouchPos=touches [i].position;
				if (this.rigidbody.velocity.x==0)
				if (this.rigidbody.velocity.z==0)
				{
					// A move is a velocity of hiz along one axis, e.g. yukari gives (0, 0, 15); it
					// is set only while the body is at rest and the game is not paused.
					if (yukari.HitTest (touches [i].position)&& duraklama==false)
						this.rigidbody.velocity=Vector3.forward*hiz;
					if (asagi.HitTest (touches [i].position) && duraklama==false)
						this.rigidbody.velocity=Vector3.back*hiz;
					if (sol.HitTest (touches [i].position) && duraklama==false)
						this.rigidbody.velocity=Vector3.left*hiz;
					if (sag.HitTest (touches [i].position) && duraklama==false)
						this.rigidbody.velocity=Vector3.right*hiz;
					// Besides pressing, a touch press plays the door sound through butonses and
					// the button's own sound.
					if (bas.HitTest (touches [i].position) && duraklama==false) 
					{
						if (Alinabilirlik1)
							if (!GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
							{
								GameObject.FindGameObjectWithTag("Buton").animation.Play();
								butonses();
								bas.audio.Play();
								if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
							}
						if (Alinabilirlik2)
							if (!GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
							{
								GameObject.FindGameObjectWithTag("Buton2").animation.Play();
								butonses();
								bas.audio.Play();
								if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }	
							}
						if (Alinabilirlik3)
							if (!GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying)
							{
								GameObject.FindGameObjectWithTag("Buton3").animation.Play();
								butonses();
								bas.audio.Play();
								if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
							}
								
						if (Alinabilirlik4)
							if (!GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying)
							{
								GameObject.FindGameObjectWithTag("Buton4").animation.Play();
								butonses();
								bas.audio.Play();
								if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
							}	
					}
				}
				
				// Pausing sets timeScale to 0, picks the pause caption by language ("en" uses the
				// object named pause, any other value DuraklamaMenusu) and picks the sound icon
				// from the muzik preference.
				if (durakla.HitTest (touches [i].position)&& duraklama==false) {
					duraklama=true;
					Time.timeScale=0;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
					if(PlayerPrefs.GetString("dil")=="en")
					{
						GameObject.Find("pause").guiTexture.enabled=true;
					}
					else 
					{
						GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;
					}
					if(PlayerPrefs.GetString("muzik")=="acik")
					{
						GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=true;
						GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=false;
					}
					else 
					{
						GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
						GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=true;
					}
					TusKapama=true;
				}
				// Replay and menu respond only while paused; the menu route saves the prefs before
				// leaving.
				if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touches[i].position) && duraklama)
					Application.LoadLevel("gecis67");
				if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touches[i].position) && duraklama)
				{
					PlayerPrefs.Save();
					Application.LoadLevel("genelgecis");
				}
				// These three end-screen targets need bolumbitti; OnGUI offers the same three
				// destinations as invisible buttons on the end screen.
				if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touches[i].position) && bolumbitti)
				{
					PlayerPrefs.Save();
					Application.LoadLevel("gecis78");
				}
				if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touches[i].position) && bolumbitti)
				{
					PlayerPrefs.Save();
					Application.LoadLevel("bolumsec");
				}
				if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touches[i].position) && bolumbitti)
					Application.LoadLevel("gecis67");
				// Resuming undoes the pause: timeScale returns to 1, the menu objects are hidden
				// and TusKapama is cleared so the controls reappear just below.
				if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touches[i].position) && duraklama) 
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
					{
						GameObject.Find("pause").guiTexture.enabled=false;
					}
					else 
					{
						GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
					}
				}
				// Runs for every touch, so after a pause or resume in this frame the on-screen
				// controls follow TusKapama at once.
				if (TusKapama)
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
	/// Declared as IEnumerator so Unity runs it as a coroutine, which lets the finish wait before
	/// freezing the game. Entering a Dokun zone arms the matching switch and tints its cover red;
	/// OnTriggerExit disarms it and turns the cover cyan again.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (Collider other)
	{
		if (other.tag=="Dokun")
		{
			Alinabilirlik1 = true;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.red);
		}
		if (other.tag=="Dokun2")
		{
			Alinabilirlik2 = true;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.red);
		}
		if (other.tag=="Dokun3")
		{
			Alinabilirlik3 = true;
			GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color", Color.red);
		}
		if (other.tag=="Dokun4")
		{
			Alinabilirlik4 = true;
			GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color", Color.red);
		}
		// The door opens only after all four switches have been pressed. dugmesayisi counts
		// distinct switches, so pressing one switch again does not add to it.
		if (other.tag=="KapiGiris" && dugmesayisi ==4)
		{
			GameObject.FindGameObjectWithTag("KapiSol").audio.Play();
			this.animation.Play();
			// "tr" shows the Turkish end banner; any other value of dil shows the English one.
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
			// Stars come from the finish time: under one minute, seconds 0 to 40 give three and 41
			// to 58 give two; anything else gives one. For example, 0:45 gives two, while 0:59 and
			// 1:05 (zamandk 1) give one. Each case saves the count as YildizSayisi7.
			if ((zaman<40 || zaman==40) && zamandk<1)
			{
				GameObject.Find("orta").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
				GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
				GameObject.Find("OrtaYildiz").animation.Play();
				GameObject.Find("SagYildiz").guiTexture.enabled=true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi7=3;
				PlayerPrefs.SetInt("YildizSayisi7", yildizsayisi7);
				PlayerPrefs.Save();
			}
			else 
				if (zaman>40 && zaman<59 && zamandk<1)
			{
				GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
				GameObject.Find("orta").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
				GameObject.Find("SagYildiz").guiTexture.enabled=true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi7=2;
				PlayerPrefs.SetInt("YildizSayisi7", yildizsayisi7);
				PlayerPrefs.Save();
			}
			else
			{
			GameObject.Find("SolYildiz").guiTexture.enabled=true;
			GameObject.Find("SagYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").animation.Play();
			yildizsayisi7=1;
			PlayerPrefs.SetInt("YildizSayisi7", yildizsayisi7);
			PlayerPrefs.Save();	
			}
			// Saving the completion count plus one is what lets Update pay the reward on the first
			// finish only.
			bolumbitti=true;
			PlayerPrefs.SetInt("bolum7oynandi",1);	
			PlayerPrefs.SetInt("bolum7calismasayisi",bolum7CalismaSayisi+1);
			PlayerPrefs.Save();
			// The wait counts scaled time, which still runs at 1 here, so the game freezes 0.75 s
			// after the finish; Update keeps running while time is frozen.
			yield return new WaitForSeconds(0.75f);
			Time.timeScale=0;
		}
	}
		
	public virtual void OnTriggerExit (Collider other)
	{
		if (other.tag=="Dokun")
		{
			Alinabilirlik1 = false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.cyan);
		}
		if (other.tag=="Dokun2")
		{
			Alinabilirlik2 = false;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.cyan);
		}
		if (other.tag=="Dokun3")
		{
			Alinabilirlik3 = false;
			GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color", Color.cyan);
		}
		if (other.tag=="Dokun4")
		{
			Alinabilirlik4 = false;
			GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color", Color.cyan);
		}
	}
	
	public virtual void OnGUI ()
	{
		GUI.skin = skin;
		// Font size scales with the screen height, e.g. 720 px gives 36.
		skin.label.fontSize = Screen.height / 20;
		
		float gecenSure=(Time.time-bolumbaslangici);
		int min=(int)(gecenSure / 60);
		// For example, gecenSure = 75.3 gives min 1 and sn 15, shown as 01:15. cs is computed
		// but not shown.
		int sn=(int)(gecenSure % 60);
		int cs=(int)(gecenSure * 100 % 100);
		
		string zaman1=string.Format ("{0:00}:{1:00}", min, sn);
		// The star rating in OnTriggerEnter reads whatever values the last OnGUI call left here.
		zaman=sn;
		zamandk=min;
		// While paused, an invisible button can only turn music off: with muzik already kapali a
		// click does nothing. Turning it off also destroys the object named Muzik.
		if (duraklama)
		{
			GUI.backgroundColor = Color.clear;	
			if (GUI.Button (new Rect (Screen.width/2.5f, Screen.height/3.02f, Screen.width/10.7f, Screen.height/6.7f), string.Empty))
			{
				if(PlayerPrefs.GetString("muzik")=="acik")
				{
					PlayerPrefs.SetString("muzik", "kapali");
					GameObject.Find("muzikacik").guiTexture.enabled=false;
					GameObject.Find("muzikkapali").guiTexture.enabled=true;
					PlayerPrefs.Save();	
					Destroy(GameObject.Find("Muzik"));
				}
			}	
		}
		// Before the finish a small clock sits at the top right; after it, the same time is drawn
		// large in yellow near the middle.
		if (!bolumbitti)
			GUI.Label(new Rect(Screen.width/1.135f, 1*Screen.height/17, Screen.width/4, Screen.height/2), zaman1);
		else 
		if (bolumbitti)
		{
			// e.g. a 720 px high screen gives (int)110.77 = 110.
			skin.label.fontSize = (int)(Screen.height / 6.5f);
			GUI.color = Color.yellow;
			GUI.Label(new Rect(Screen.width/2.41f, Screen.height/2, Screen.width/4, Screen.height/2), zaman1);
			
			GUI.backgroundColor = Color.clear;
		// Three invisible buttons in one row: level select, replay through gecis67, and next
		// through gecis78; each one saves the prefs before loading.
		if (GUI.Button (new Rect (Screen.width/2.765f, Screen.height/1.465f, Screen.width/13, Screen.height/8), string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("bolumsec");
			}
		if (GUI.Button (new Rect (Screen.width/2.165f, Screen.height/1.465f, Screen.width/13, Screen.height/8), string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis67");
			}
		if (GUI.Button (new Rect (Screen.width/1.785f, Screen.height/1.465f, Screen.width/13, Screen.height/8), string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis78");
			}
		
				
		}
	}
}

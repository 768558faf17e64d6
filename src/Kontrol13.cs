/*
 * Drives one level's player object. It moves the body in four directions from keys or on-screen
 * touch buttons, presses two switches, shoves two movable obstacles, runs a pause menu and scores
 * the finish. Update starts the MoveUpdate coroutine each frame until the level ends. Trigger
 * callbacks set and clear the static flags that MoveUpdate reads to decide what the press key or
 * button does. OnGUI draws the timer and copies its minutes and seconds into zaman and zamandk,
 * which the finish trigger turns into a star count saved to PlayerPrefs. After the finish, Update
 * adds those stars to the stored batarya total while the stored completion count is 1, and the
 * end-screen buttons load other scenes.
 */
using UnityEngine;
using System.Collections;

public class Kontrol13 : MonoBehaviour 
{
		public GUISkin skin;
		/// <summary>
		/// Speed in units per second for moves and most pushes; Start overwrites any Inspector
		/// value with 15, so changing it here alone has no effect.
		/// </summary>
		public int hiz;
		/// <summary>
		/// On-screen touch controls, hit-tested against touch positions in the Android branch and
		/// hidden while TusKapama is true.
		/// </summary>
		public GUITexture asagi;
		public GUITexture yukari;
		public GUITexture sol;
		public GUITexture sag;
		public GUITexture bas;
		public GUITexture durakla;
		public GUITexture sarj;
		public Texture secili;
	/// <summary>
	/// Stored battery total, read once in Start from the "batarya" key and not changed in this
	/// class, so every reward write in Update uses the value loaded at level start.
	/// </summary>
	public int batarya;
	/// <summary>
	/// Stars earned on this level, 1 to 3, set by the finish trigger; being static, the value
	/// outlives a scene reload until the next finish overwrites it.
	/// </summary>
	public static int yildizsayisi13;
	/// <summary>
	/// Seconds within the current minute and whole minutes of the level timer, refreshed by each
	/// OnGUI pass and read by the finish trigger to rank the run.
	/// </summary>
	public int zaman;
	public int zamandk;
	/// <summary>
	/// Time.time at Start; the shown timer counts from this moment.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused = false;
	public bool satinal = false;
	public bool hareketetme = false;
	/// <summary>
	/// Pause state of the touch branch: set by the pause button, cleared by Oyna; while true the
	/// direction and press buttons are ignored and OnGUI offers the music button.
	/// </summary>
	public bool duraklama = false;
	/// <summary>
	/// Set at the finish; it stops Update from starting MoveUpdate and switches OnGUI to the end
	/// screen. It is static, so Start resets it on every load.
	/// </summary>
	public static bool bolumbitti = false;
	public static bool bolum13oynandi=false;

	public float gravity = 20.0f;
	private bool AltaGitme;
	private bool UsteGitme;
	private Vector3 moveDirection = Vector3.forward;
	private bool SolaGitme;
	private bool SagaGitme;
	/// <summary>
	/// Pause flag shared by both input branches: while true, the touch controls and pause button
	/// are hidden and the keyboard move and press keys are ignored.
	/// </summary>
	private bool TusKapama;
	private Vector2 startTouchPos;
	/// <summary>
	/// Number of distinct switches pressed; because basildi blocks repeat counts, it only reaches 2
	/// after both Buton and Buton2 have been pressed.
	/// </summary>
	public static int dugmesayisi=0;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[3];
	/// <summary>
	/// True while the player stands in the Dokun (or Dokun2) trigger, which lets the press action
	/// play that switch.
	/// </summary>
	public static bool Alinabilirlik1=false;
	public static bool Alinabilirlik2=false;
	/// <summary>
	/// Push flags, one per side of each obstacle, true while the player is inside the matching
	/// wheel trigger; the flags without a suffix push engel and those with 2 push engel2. Example:
	/// TekerSagdan sets solaitilme, which pushes engel left.
	/// </summary>
	public static bool solaitilme = false;
	public static bool sagaitilme = false;
	public static bool usteitilme = false;
	public static bool altaitilme = false;
	public static bool solaitilme2 = false;
	public static bool sagaitilme2 = false;
	public static bool usteitilme2 = false;
	public static bool altaitilme2 = false;
	/// <summary>
	/// Language code from PlayerPrefs "dil"; "tr" picks the BolumSonu banner at the finish, any
	/// other value the BolumSonuEn one.
	/// </summary>
	public string dil=string.Empty;
	/// <summary>
	/// Completion count loaded in Start; the finish stores this value plus one.
	/// </summary>
	public int bolum13CalismaSayisi;



	/// <summary>
	/// Resets the static switch, push and finish flags and the switch counter, since statics
	/// survive scene loads and a reload would otherwise start with switches counted or pushes
	/// armed. It also restores timeScale to 1, which the pause and the finish leave at 0, and reads
	/// the stored settings.
	/// </summary>
	public void Start()
	{
		// Keeps the screen from sleeping during play.
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
		hiz = 15;
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		solaitilme = false;
		sagaitilme = false;
		usteitilme = false;
		altaitilme = false;
		solaitilme2 = false;
		sagaitilme2 = false;
		usteitilme2 = false;
		altaitilme2 = false;
		bolumbitti = false;
		dugmesayisi = 0;
		bolumbaslangici=Time.time;
		Time.timeScale = 1.0f;
		batarya = PlayerPrefs.GetInt ("batarya");
		bolum13CalismaSayisi = PlayerPrefs.GetInt ("bolum13calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString ("dil");
	}

	/// <summary>
	/// Plays the audio on the object tagged KapiSag; only the touch switch presses call it.
	/// </summary>
	public void butonses()
	{
		GameObject.FindGameObjectWithTag ("KapiSag").audio.Play ();
	}
	
	public void Update () 
	{

		// A new MoveUpdate coroutine starts every frame until the finish; each run checks input
		// once, and any run that reaches a WaitForSeconds keeps going alongside those started on
		// later frames.
		if (bolumbitti == false) 
		{
			this.StartCoroutine(MoveUpdate());
		} 


		// The reward is written only while the stored completion count is exactly 1. Example:
		// count 0 at Start, the finish stores 1, and each frame after that stores batarya plus
		// stars, say 10+3=13, the same sum every frame; a later replay stores count 2, so no
		// reward is added.
		if (PlayerPrefs.GetInt ("bolum13calismasayisi") == 1 && bolumbitti == true) 
		{
			PlayerPrefs.SetInt("batarya", batarya+yildizsayisi13);
			PlayerPrefs.Save();
		}

	}

	/// <summary>
	/// Handles one frame of input. Everything sits inside the velocity checks, so input, including
	/// pause and menu taps, only takes effect while the body is at rest on x and z, and a new
	/// direction can only be chosen once the body has stopped.
	/// </summary>
	public IEnumerator MoveUpdate()
	{

		if (rigidbody.velocity.x == 0) 
		{
			if (rigidbody.velocity.z == 0) 
			{
				// Every platform except Android reads the keyboard; Android reads touches.
				if (Application.platform != RuntimePlatform.Android) 
				{	
					// P toggles the pause: with TusKapama true it resumes with timeScale 1 and
					// hides the menu, otherwise it pauses; the else-if keeps one press from doing
					// both.
					if (Input.GetKeyDown (KeyCode.P) && TusKapama == true) 
					{
						Time.timeScale = 1;
						GameObject.FindGameObjectWithTag ("MenuArkasi").renderer.enabled = false;
						GameObject.FindGameObjectWithTag ("MenuArkasi").animation.enabled = false;
						GameObject.FindGameObjectWithTag ("MenuButon").guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag ("Oyna").guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag ("SesAcik").guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag ("Tekrarla").guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag ("DuraklamaMenusu").guiTexture.enabled = false;
						TusKapama = false;
					} 
					else if (Input.GetKeyDown (KeyCode.P) && TusKapama == false) 
					{
						Time.timeScale = 0;
						GameObject.FindGameObjectWithTag ("MenuArkasi").renderer.enabled = true;
						GameObject.FindGameObjectWithTag ("MenuArkasi").animation.enabled = true;
						GameObject.FindGameObjectWithTag ("MenuButon").guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag ("Oyna").guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag ("SesAcik").guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag ("Tekrarla").guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag ("DuraklamaMenusu").guiTexture.enabled = true;
						TusKapama = true;
					}
					// The controls' visibility follows TusKapama on every frame, so they reappear
					// as soon as the pause ends.
					if (TusKapama == true) 
					{
						sol.guiTexture.enabled = false;
						sag.guiTexture.enabled = false;
						asagi.guiTexture.enabled = false;
						yukari.guiTexture.enabled = false;
						bas.guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag ("DuraklaButon").guiTexture.enabled = false;
					} 
					else 
					{
						sol.guiTexture.enabled = true;
						sag.guiTexture.enabled = true;
						asagi.guiTexture.enabled = true;
						yukari.guiTexture.enabled = true;
						bas.guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag ("DuraklaButon").guiTexture.enabled = true;
					}
					// While the pause menu is shown, the keys move and press nothing.
					if(!TusKapama)
					if (Input.GetKeyDown (KeyCode.W)) 
					{
						rigidbody.velocity = Vector3.forward * hiz;	
					} 
					else if (Input.GetKeyDown (KeyCode.S))
					{
						rigidbody.velocity = Vector3.back * hiz;
					} 
					else if (Input.GetKeyDown (KeyCode.D))
					{
						rigidbody.velocity = Vector3.right * hiz;
					} 
					else if (Input.GetKeyDown (KeyCode.A))
					{
						rigidbody.velocity = Vector3.left * hiz;
					} 
					else if (Input.GetKeyDown (KeyCode.Space) && Alinabilirlik1 == true && GameObject.FindGameObjectWithTag("Buton").animation.isPlaying==false)
					{
						GameObject.FindGameObjectWithTag("Buton").animation.Play();
						if(!basildi[1]){ basildi[1]=true; dugmesayisi+=1; }
					}
					else if (Input.GetKeyDown (KeyCode.Space) && Alinabilirlik2 == true && GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying==false)
					{
						GameObject.FindGameObjectWithTag("Buton2").animation.Play();
						if(!basildi[2]){ basildi[2]=true; dugmesayisi+=1; }
					}
					else if ((Input.GetKeyDown (KeyCode.Space)) && solaitilme == true) 
					{
						// A push makes the obstacle non-kinematic so physics moves it at the set
						// velocity, then after 0.5 scaled seconds makes it kinematic again, which
						// stops it; at hiz 15 that is about 7.5 units of travel if nothing slows
						// it.
						GameObject.Find ("engel").rigidbody.isKinematic = false;
						GameObject.Find ("engel").rigidbody.velocity = Vector3.left*hiz;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("engel").rigidbody.isKinematic = true;
					} 
					else if ((Input.GetKeyDown (KeyCode.Space)) && sagaitilme == true) 
					{
						GameObject.Find ("engel").rigidbody.isKinematic = false;
						GameObject.Find ("engel").rigidbody.velocity = Vector3.right*hiz;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("engel").rigidbody.isKinematic = true;
					} 
					else if ((Input.GetKeyDown (KeyCode.Space)) && altaitilme == true) 
					{
						GameObject.Find ("engel").rigidbody.isKinematic = false;
						GameObject.Find ("engel").rigidbody.velocity = Vector3.back*hiz;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("engel").rigidbody.isKinematic = true;
					} 
					else if ((Input.GetKeyDown (KeyCode.Space)) && usteitilme == true) 
					{
						GameObject.Find ("engel").rigidbody.isKinematic = false;
						GameObject.Find ("engel").rigidbody.velocity = Vector3.forward*hiz;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("engel").rigidbody.isKinematic = true;
					} 
					else if ((Input.GetKeyDown (KeyCode.Space)) && solaitilme2 == true) 
					{
						GameObject.Find ("engel2").rigidbody.isKinematic = false;
						GameObject.Find ("engel2").rigidbody.velocity = Vector3.left*hiz;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("engel2").rigidbody.isKinematic = true;
					} 
					else if ((Input.GetKeyDown (KeyCode.Space)) && sagaitilme2 == true) 
					{
						GameObject.Find ("engel2").rigidbody.isKinematic = false;
						// This push uses a fixed speed of 20 for 1.5 s, about 30 units, instead of
						// hiz for 0.5 s.
						GameObject.Find ("engel2").rigidbody.velocity = Vector3.right*20;
						yield return new WaitForSeconds (1.5f);
						GameObject.Find ("engel2").rigidbody.isKinematic = true;
					} 
					else if ((Input.GetKeyDown (KeyCode.Space)) && altaitilme2 == true) 
					{
						GameObject.Find ("engel2").rigidbody.isKinematic = false;
						GameObject.Find ("engel2").rigidbody.velocity = Vector3.back*hiz;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("engel2").rigidbody.isKinematic = true;
					} 
					else if ((Input.GetKeyDown (KeyCode.Space)) && usteitilme2 == true) 
					{
						GameObject.Find ("engel2").rigidbody.isKinematic = false;
						GameObject.Find ("engel2").rigidbody.velocity = Vector3.forward*hiz;
						// This push lasts 0.8 s, about 12 units at hiz 15.
						yield return new WaitForSeconds (0.8f);
						GameObject.Find ("engel2").rigidbody.isKinematic = true;
					}
				} 
				else 
				{
					foreach (Touch touch in Input.touches) 
					{
						if (touch.phase == TouchPhase.Began)
							startTouchPos = touch.position;

						if (rigidbody.velocity.x == 0) 
						{
							if (rigidbody.velocity.z == 0) 
							{
								// Direction buttons also need this object's own animation to be
								// stopped; the finish starts that animation, so moves are blocked
								// during the end sequence.
								if (yukari.HitTest (touch.position) == true && duraklama == false && animation.isPlaying == false) 
								{
									rigidbody.velocity = Vector3.forward * hiz;
									
								} 
								if (asagi.HitTest (touch.position) == true && duraklama == false && animation.isPlaying == false) 
								{
									rigidbody.velocity = Vector3.back * hiz;
									
								} 
								if (sol.HitTest (touch.position) == true && duraklama == false && animation.isPlaying == false) 
								{
									rigidbody.velocity = Vector3.left * hiz;
									
								} 
								if (sag.HitTest (touch.position) == true && duraklama == false && animation.isPlaying == false) 
								{
									rigidbody.velocity = Vector3.right * hiz;
								} 
								// The press button follows the same priority as Space, and also
								// plays KapiSag's sound and its own audio when a switch is
								// pressed.
								if (bas.HitTest (touch.position) == true && duraklama == false) 
								{
									if (Alinabilirlik1 == true && GameObject.FindGameObjectWithTag ("Buton").animation.isPlaying == false) 
									{
										GameObject.FindGameObjectWithTag ("Buton").animation.Play ();
										butonses ();
										bas.audio.Play ();
										if(!basildi[1]){ basildi[1]=true; dugmesayisi += 1; }
									} 
									else if (Alinabilirlik2 == true && GameObject.FindGameObjectWithTag ("Buton2").animation.isPlaying == false) 
									{
										GameObject.FindGameObjectWithTag ("Buton2").animation.Play ();
										butonses ();
										bas.audio.Play ();
										if(!basildi[2]){ basildi[2]=true; dugmesayisi += 1; }
									} 
									else if (solaitilme == true) 
									{
										GameObject.Find ("engel").rigidbody.isKinematic = false;
										GameObject.Find ("engel").rigidbody.velocity = Vector3.left * hiz;
										yield return new WaitForSeconds (0.5f);
										GameObject.Find ("engel").rigidbody.isKinematic = true;
									} 
									else if (sagaitilme == true) 
									{
										GameObject.Find ("engel").rigidbody.isKinematic = false;
										GameObject.Find ("engel").rigidbody.velocity = Vector3.right * hiz;
										yield return new WaitForSeconds (0.5f);
										GameObject.Find ("engel").rigidbody.isKinematic = true;
									} 
									else if (altaitilme == true) 
									{
										GameObject.Find ("engel").rigidbody.isKinematic = false;
										GameObject.Find ("engel").rigidbody.velocity = Vector3.back * hiz;
										yield return new WaitForSeconds (0.5f);
										GameObject.Find ("engel").rigidbody.isKinematic = true;
									} 
									else if (usteitilme == true) 
									{
										GameObject.Find ("engel").rigidbody.isKinematic = false;
										// This upward push on engel uses a fixed speed of 18
										// instead of hiz.
										GameObject.Find ("engel").rigidbody.velocity = Vector3.forward * 18;
										yield return new WaitForSeconds (0.5f);
										GameObject.Find ("engel").rigidbody.isKinematic = true;
									} 
									else if (solaitilme2 == true) 
									{
										GameObject.Find ("engel2").rigidbody.isKinematic = false;
										GameObject.Find ("engel2").rigidbody.velocity = Vector3.left * hiz;
										yield return new WaitForSeconds (0.5f);
										GameObject.Find ("engel2").rigidbody.isKinematic = true;
									} 
									else if (sagaitilme2 == true) 
									{
										GameObject.Find ("engel2").rigidbody.isKinematic = false;
										GameObject.Find ("engel2").rigidbody.velocity = Vector3.right * 20;
										yield return new WaitForSeconds (1.5f);
										GameObject.Find ("engel2").rigidbody.isKinematic = true;
									} 
									else if (altaitilme2 == true) 
									{
										GameObject.Find ("engel2").rigidbody.isKinematic = false;
										GameObject.Find ("engel2").rigidbody.velocity = Vector3.back * hiz;
										yield return new WaitForSeconds (0.5f);
										GameObject.Find ("engel2").rigidbody.isKinematic = true;
									} 
									else if (usteitilme2 == true) 
									{
										GameObject.Find ("engel2").rigidbody.isKinematic = false;
										GameObject.Find ("engel2").rigidbody.velocity = Vector3.forward * hiz;
										yield return new WaitForSeconds (0.8f);
										GameObject.Find ("engel2").rigidbody.isKinematic = true;
									}
								} 
							}
						}
						// A touch pause sets both duraklama and TusKapama, and timeScale 0 freezes
						// physics and scaled time. dil "en" shows the object named pause and any
						// other value the DuraklamaMenusu one; the sound icon shown matches the
						// stored muzik setting.
						if (durakla.HitTest (touch.position) == true && duraklama == false) {
								durakla.audio.Play ();
								duraklama = true;
								Time.timeScale = 0;
								GameObject.FindGameObjectWithTag ("MenuArkasi").renderer.enabled = true;
								GameObject.FindGameObjectWithTag ("MenuArkasi").animation.Play ();
								GameObject.FindGameObjectWithTag ("MenuButon").guiTexture.enabled = true;
								GameObject.FindGameObjectWithTag ("Oyna").guiTexture.enabled = true;
								GameObject.FindGameObjectWithTag ("Tekrarla").guiTexture.enabled = true;
								if (PlayerPrefs.GetString ("dil") == "en")
									GameObject.Find ("pause").guiTexture.enabled = true;
								else
									GameObject.FindGameObjectWithTag ("DuraklamaMenusu").guiTexture.enabled = true;
								
								if (PlayerPrefs.GetString ("muzik") == "acik") {
										GameObject.FindGameObjectWithTag ("SesAcik").guiTexture.enabled = true;
										GameObject.FindGameObjectWithTag ("SesKapali").guiTexture.enabled = false;
								} else {
										GameObject.FindGameObjectWithTag ("SesAcik").guiTexture.enabled = false;
										GameObject.FindGameObjectWithTag ("SesKapali").guiTexture.enabled = true;
								}

								TusKapama = true;
						}
						// Menu buttons are tested on every touch but act only in the matching
						// state: Tekrarla and MenuButon while paused, ileri, menu and tekrar after
						// the finish.
						if (GameObject.FindGameObjectWithTag ("Tekrarla").guiTexture.HitTest (touch.position) == true && duraklama == true) {
								Application.LoadLevel ("gecis1213");
						
						}
						if (GameObject.FindGameObjectWithTag ("MenuButon").guiTexture.HitTest (touch.position) == true && duraklama == true) {
								PlayerPrefs.Save ();
								Application.LoadLevel ("genelgecis");
						}
						if (GameObject.FindGameObjectWithTag ("ileri").guiTexture.HitTest (touch.position) == true && bolumbitti == true) {
								PlayerPrefs.Save ();
								Application.LoadLevel ("gecis1314");
						}
						if (GameObject.FindGameObjectWithTag ("menu").guiTexture.HitTest (touch.position) == true && bolumbitti == true) {
								PlayerPrefs.Save ();
								Application.LoadLevel ("bolumsec");
						}
						if (GameObject.FindGameObjectWithTag ("tekrar").guiTexture.HitTest (touch.position) == true && bolumbitti == true) {
							Application.LoadLevel ("gecis1213");
							}
						// Oyna resumes: it clears both pause flags, restores timeScale 1 and hides
						// the menu items, both language banners and both sound icons.
						if (GameObject.FindGameObjectWithTag ("Oyna").guiTexture.HitTest (touch.position) == true && duraklama == true) 
						{
							duraklama = false;
							Time.timeScale = 1;
							GameObject.FindGameObjectWithTag ("MenuArkasi").renderer.enabled = false;
							GameObject.FindGameObjectWithTag ("MenuButon").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag ("Oyna").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag ("SesAcik").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag ("Tekrarla").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag ("DuraklamaMenusu").guiTexture.enabled = false;
							GameObject.Find ("pause").guiTexture.enabled = false;
							GameObject.FindGameObjectWithTag ("SesKapali").guiTexture.enabled = false;
							TusKapama = false;
						}
					}
					if (TusKapama == true) 
					{
						sol.guiTexture.enabled = false;
						sag.guiTexture.enabled = false;
						asagi.guiTexture.enabled = false;
						yukari.guiTexture.enabled = false;
						bas.guiTexture.enabled = false;
						GameObject.FindGameObjectWithTag ("DuraklaButon").guiTexture.enabled = false;
					}
					else 
					{
						sol.guiTexture.enabled = true;
						sag.guiTexture.enabled = true;
						asagi.guiTexture.enabled = true;
						yukari.guiTexture.enabled = true;
						bas.guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag ("DuraklaButon").guiTexture.enabled = true;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Runs as a coroutine so the finish branch can wait before freezing time. Each wheel trigger
	/// arms one push flag and stops that obstacle's wheel animation, and OnTriggerExit undoes both.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other) 
	{
		if (other.name == "TekerSagdan") 
		{
			solaitilme = true;
			GameObject.Find("tekerlekli").animation.Stop();
		}
		if (other.name == "TekerSoldan") 
		{
			sagaitilme = true;
			GameObject.Find("tekerlekli").animation.Stop();
		}
		if (other.name == "TekerAlttan") 
		{
			usteitilme = true;
			GameObject.Find("tekerlekli").animation.Stop();
		}
		if (other.name == "TekerUstten") 
		{
			altaitilme = true;
			GameObject.Find("tekerlekli").animation.Stop();
		}

		if (other.name == "TekerSagdan2") 
		{
			solaitilme2 = true;
			GameObject.Find("tekerlekli2").animation.Stop();
		}
		if (other.name == "TekerSoldan2") 
		{
			sagaitilme2 = true;
			GameObject.Find("tekerlekli2").animation.Stop();
		}
		if (other.name == "TekerAlttan2") 
		{
			usteitilme2 = true;
			GameObject.Find("tekerlekli2").animation.Stop();
		}
		if (other.name == "TekerUstten2") 
		{
			altaitilme2 = true;
			GameObject.Find("tekerlekli2").animation.Stop();
		}


		// Entering a switch zone allows the press and tints that switch's top red; leaving tints
		// it cyan.
		if (other.tag == "Dokun")
		{
			Alinabilirlik1 = true;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.red);
		}
		if (other.tag == "Dokun2")
		{
			Alinabilirlik2 = true;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.red);
		}
		// These triggers redirect the player at speed hiz and play the trigger object's own
		// animation.
		if (other.name == "AltaGonder") 
		{
			rigidbody.velocity = Vector3.back * hiz;
			GameObject.Find ("AltaGonder").animation.Play ();
		} 
		if (other.name == "SagaGonder") 
		{
			rigidbody.velocity = Vector3.right * hiz;
			GameObject.Find ("SagaGonder").animation.Play ();
		} 
		// The exit only opens after both switches have been pressed, counting exactly two switches.
		if (other.tag=="KapiGiris" && dugmesayisi==2)
		{

			// Plays this object's animation, which also locks the touch direction buttons, then
			// shows the language banner, hides the controls and the timer and shows the ileri,
			// menu and tekrar buttons.
			animation.Play();
			if(dil=="tr")
			{
				GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();
			}else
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
			GameObject.FindGameObjectWithTag ("Zaman").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag ("DuraklaButon").guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag ("MenuArkasi").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("ileri").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("menu").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("tekrar").guiTexture.enabled=true;

			
			// Stars come from the timer: under one minute, 0 to 45 s gives 3 and 46 to 58 s gives
			// 2; anything else gives 1. Example: 50 s gives 2, while 59 s or 1:10 gives 1.
			if ((zaman < 45 || zaman == 45) && zamandk < 1) 
			{
				GameObject.Find ("orta").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag ("SolYildiz").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag ("SolYildiz").animation.Play();
				GameObject.Find ("OrtaYildiz").guiTexture.enabled = true;
				GameObject.Find ("OrtaYildiz").animation.Play();
				GameObject.Find ("SagYildiz").guiTexture.enabled = true;
				GameObject.Find ("SagYildiz").animation.Play();
				yildizsayisi13 = 3;
				PlayerPrefs.SetInt("YildizSayisi13", yildizsayisi13);
				PlayerPrefs.Save();
			} 
			else if (zaman > 45 && zaman <59 && zamandk < 1) 
			{
				GameObject.Find ("OrtaYildiz").guiTexture.enabled = true;
				GameObject.Find ("orta").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag ("SolYildiz").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag ("SolYildiz").animation.Play();
				GameObject.Find ("SagYildiz").guiTexture.enabled = true;
				GameObject.Find ("SagYildiz").animation.Play();

				yildizsayisi13=2;
				PlayerPrefs.SetInt("YildizSayisi13",yildizsayisi13);
				PlayerPrefs.Save();
			}
			else
			{
				GameObject.Find ("SolYildiz").guiTexture.enabled = true;
				GameObject.Find ("SagYildiz").guiTexture.enabled = true;
				GameObject.Find ("OrtaYildiz").guiTexture.enabled = true;
				GameObject.Find ("OrtaYildiz").animation.Play();
				yildizsayisi13=1;
				PlayerPrefs.SetInt("YildizSayisi13",yildizsayisi13);
				PlayerPrefs.Save();
			}
			// bolumbitti stops MoveUpdate and lets Update write the reward; the completion count
			// stored here is the value Update compares with 1.
			bolumbitti = true;
			PlayerPrefs.SetInt("bolum13oynandi", 1);
			PlayerPrefs.SetInt ("bolum13calismasayisi", bolum13CalismaSayisi + 1);
			PlayerPrefs.Save();
			// The wait runs in scaled time, so 0.75 s of the end sequence plays before timeScale 0
			// freezes the level.
			yield return new WaitForSeconds(0.75f);
			Time.timeScale = 0;
		}
	}
	/// <summary>
	/// Each exit clears the flag its entry set and restarts the wheel or recolours the switch, so a
	/// press after leaving no longer acts on that object.
	/// </summary>
	public void OnTriggerExit(Collider other)
	{
		if (other.tag == "Dokun")
		{
			Alinabilirlik1 = false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.cyan);
		}
		if (other.tag == "Dokun2")
		{
			Alinabilirlik2 = false;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.cyan);
		}
		if (other.name == "TekerSagdan") 
		{
			solaitilme = false;
			GameObject.Find("tekerlekli").animation.Play();
		}
		if (other.name == "TekerSoldan") 
		{
			sagaitilme = false;
			GameObject.Find("tekerlekli").animation.Play();
		}
		if (other.name == "TekerAlttan") 
		{
			usteitilme = false;
			GameObject.Find("tekerlekli").animation.Play();
		}
		if (other.name == "TekerUstten") 
		{
			altaitilme = false;
			GameObject.Find("tekerlekli").animation.Play();
		}
		if (other.name == "TekerSagdan2") 
		{
			solaitilme2 = false;
			GameObject.Find("tekerlekli2").animation.Play();
		}
		if (other.name == "TekerSoldan2") 
		{
			sagaitilme2 = false;
			GameObject.Find("tekerlekli2").animation.Play();
		}
		if (other.name == "TekerAlttan2") 
		{
			usteitilme2 = false;
			GameObject.Find("tekerlekli2").animation.Play();
		}
		if (other.name == "TekerUstten2") 
		{
			altaitilme2 = false;
			GameObject.Find("tekerlekli2").animation.Play();
		}
	} 
	/// <summary>
	/// OnGUI can run several times per frame, and each pass recomputes the timer and copies it into
	/// zaman and zamandk.
	/// </summary>
	public void OnGUI()
	{
		GUI.skin = skin;
		
		// Font size scales with screen height; for example, 1080 px gives 54.
		skin.label.fontSize = (Screen.height / 20);

		
		// Example: t = 125.7 gives dakika 2 and saniye 5, shown as "02:05".
		var t = Time.time - bolumbaslangici;
		
		var dakika = (int)(t / 60);
		var saniye = (int)(t % 60);
		var salise = (int)(t * 100 % 100);
		
		string sureYazisi = string.Format ("{0:00}:{1:00}", dakika, saniye);
		

		
		
		
		zaman = (int)saniye;
		zamandk = (int)dakika;
		
		// While paused by touch, an invisible button at a fixed screen fraction turns the music
		// off: it stores "kapali", swaps the icons and destroys the Muzik object; with music
		// already off, a click changes nothing.
		if (duraklama == true) 
		{
			GUI.backgroundColor=Color.clear;
			if(GUI.Button(new Rect(Screen.width/2.5f,Screen.height/3.02f,Screen.width/10.7f,Screen.height/6.7f),string.Empty)==true)
			{
				if(PlayerPrefs.GetString("muzik")=="acik")
				{
					PlayerPrefs.SetString("muzik","kapali");
					GameObject.Find("muzikacik").guiTexture.enabled=false;
					GameObject.Find("muzikkapali").guiTexture.enabled=true;
					PlayerPrefs.Save();
					Destroy(GameObject.Find("Muzik"));
					
					
				}
			}
		}
		
		// During play the timer sits near the top right; after the finish it is drawn larger in
		// yellow near the centre.
		if (bolumbitti == false) 
		{
			GUI.Label (new Rect (Screen.width / 1.135f, (Screen.height / 17),Screen.width/4,Screen.height/2), sureYazisi);
		
		}
		else if (bolumbitti == true) 
		{
			skin.label.fontSize=(int)(Screen.height/6.5f);
			GUI.color=Color.yellow;
			
			GUI.Label (new Rect (Screen.width / 2.41f, (Screen.height/2),Screen.width/4,Screen.height/2), sureYazisi);
			
			// Three invisible buttons in a row, at about 36%, 46% and 56% of the width, load
			// bolumsec, gecis1213 and gecis1314, the same scenes as the menu, tekrar and ileri
			// touch buttons.
			GUI.backgroundColor=Color.clear;
			if(GUI.Button(new Rect(Screen.width/2.765f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)==true)
			{
				PlayerPrefs.Save();
				Application.LoadLevel("bolumsec");
				
			}
			if(GUI.Button(new Rect(Screen.width/2.165f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)==true)
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis1213");
			}
			if(GUI.Button(new Rect(Screen.width/1.785f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)==true)
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis1314");
			}
		}
		
		
	}
}

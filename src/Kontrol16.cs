/*
 * Moves a physics-driven player through one level, starts a new `MoveUpdate` run each frame, and
 * ends the level when the player reaches the exit door with both switches pressed. Input comes
 * from the keyboard off Android and from touches on `GUITexture` buttons on Android. A new
 * velocity is set only while the body is at rest in x and z. The trigger callbacks set and clear
 * static flags, which decide what the press action (Space or the `bas` button) does: press switch
 * 1 or 2, or shove obstacle `engel` or `engel2`. `OnGUI` writes the elapsed minutes and seconds
 * into `zaman` and `zamandk`, and the exit trigger turns them into a star rating saved to
 * `PlayerPrefs`.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Kontrol16 : MonoBehaviour {

    public GUISkin skin;
    /// <summary>
    /// Speed in units per second for every move and most pushes; `Start` overwrites any inspector
    /// value with 15.
    /// </summary>
    public int hiz;

    public GUITexture asagi;
    public GUITexture yukari;
    public GUITexture sol;
    public GUITexture sag;
    public GUITexture bas;
    public GUITexture durakla;

    public Texture secili;

    /// <summary>
    /// Battery total read once in `Start`; the end-of-level reward is added to this start-time
    /// value.
    /// </summary>
    public int batarya;
    /// <summary>
    /// Star result of the last finish, 1 to 3, written by the exit trigger and read by `Update` for
    /// the battery reward.
    /// </summary>
    public static int yildizsayisi16;
    /// <summary>
    /// Seconds part (0 to 59) of the elapsed time, refreshed by `OnGUI` each GUI call; `zamandk`
    /// holds the whole minutes.
    /// </summary>
    public int zaman;
    public int zamandk;
    /// <summary>
    /// `Time.time` when the level started; scaled time stops while `timeScale` is 0, so paused time
    /// is not counted.
    /// </summary>
    float bolumbaslangici;
    public bool gamePaused = false;
    public bool satinal;
    public bool hareketetme;
    /// <summary>
    /// Set only by the touch pause button and cleared by the touch resume button; the P key pause
    /// leaves it false.
    /// </summary>
    public bool duraklama;
    /// <summary>
    /// Static, so it keeps its value across scene loads; `Start` resets it. Once true, `Update`
    /// stops starting `MoveUpdate` and `OnGUI` shows the result screen.
    /// </summary>
    public static bool bolumbitti;
    public int bolum16oynandi;

    public float gravity = 20.0f;
    bool AltaGitme = false, UsteGitme = false;


    Vector3 moveDirection = Vector3.forward;

    bool SolaGitme = false, SagaGitme = false;
    /// <summary>
    /// True while the pause menu is shown; it hides or shows the on-screen controls and blocks
    /// keyboard moves.
    /// </summary>
    bool TusKapama = false;
    Vector2 startTouchPos;
    /// <summary>
    /// Number of distinct switches pressed; the exit door opens only at exactly 2.
    /// </summary>
    public static int dugmesayisi;
    // The switches already counted, by number (Buton is 1), so that each counts once.
    bool[] basildi = new bool[3];

    /// <summary>
    /// True while the player is inside the `Dokun` (or `Dokun2`) trigger, so the press action can
    /// work that switch.
    /// </summary>
    public static bool Alinabilirlik1;
    public static bool Alinabilirlik2;

    /// <summary>
    /// Each push flag is true only while the player is inside the matching wheel trigger zone, and
    /// it selects the direction the obstacle is shoved.
    /// </summary>
    public static bool solaitilme = false;
    public static bool sagaitilme = false;
    public static bool usteitilme = false;
    public static bool altaitilme = false;

    public static bool solaitilme2 = false;
    public static bool sagaitilme2 = false;

    /// <summary>
    /// Language code from `PlayerPrefs`; `"tr"` picks the Turkish end banner.
    /// </summary>
    public string dil = "";
    /// <summary>
    /// Stored finish count read at start; the end writes this plus one and `Update` compares the
    /// stored value to 1.
    /// </summary>
    public int bolum16CalismaSayisi;

	// Use this for initialization
	void Start () {
		// Keeps the screen from dimming during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz = 15;
		// Static fields survive `LoadLevel`, so every flag from an earlier run of this scene must
		// be cleared here before any trigger fires.
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;

		solaitilme = false;
		sagaitilme = false;
		usteitilme = false;
		altaitilme = false;

		solaitilme2 = false;
		sagaitilme2 = false;

		bolumbitti = false;
		dugmesayisi = 0;
		bolumbaslangici = Time.time;
		// `timeScale` also survives scene loads, and both the pause and the level end set it to 0,
		// so it is restored to 1 here.
		Time.timeScale = 1;

        batarya = PlayerPrefs.GetInt("batarya");
		bolum16CalismaSayisi = PlayerPrefs.GetInt ("bolum16calismasayisi");
		PlayerPrefs.Save();
        dil = PlayerPrefs.GetString("dil");
     }
    /// <summary>
    /// Plays the audio source on the object tagged `KapiSag`; only the touch switch presses call
    /// this.
    /// </summary>
    void butonses()
    {
        GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
    }

    // Update is called once per frame
    void Update()
    {
        // A new coroutine run each frame until the level ends; each run reads input once.
        if (!bolumbitti)
            StartCoroutine(MoveUpdate());

        // The stored finish count becomes 1 only on the first finish. Example: with 0 stored, the
        // end writes 1, and this adds stars to the start-time battery, so 40 + 3 stores 43. The
        // sum uses the value read in `Start`, so repeating it every frame stores the same 43. On
        // later finishes the count becomes 2 or more and nothing is added.
        if (bolumbitti == true && PlayerPrefs.GetInt("bolum16calismasayisi") == 1)
        {
            PlayerPrefs.SetInt("batarya", batarya + yildizsayisi16);
            PlayerPrefs.Save();
        }

    }

    /// <summary>
    /// `StartCoroutine` runs this at once up to its first yield, so input is handled in the frame
    /// it arrives. Only the push branches wait; that run later finishes the obstacle reset while
    /// newer runs keep reading input. Nothing here is read while the body has x or z velocity, so a
    /// move continues until something stops it, and keys or taps during motion are ignored.
    /// </summary>
    IEnumerator MoveUpdate()
    {
        if (rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0)
        {
            // Any platform other than Android uses the keyboard; Android uses the touch buttons.
            if (Application.platform != RuntimePlatform.Android)
            {
                // P toggles the pause menu. `timeScale` 0 freezes physics and scaled time, so the
                // clock in `OnGUI` stops too.
                if (Input.GetKeyDown(KeyCode.P))
                {
                    if (TusKapama == true)
                    {
                        Time.timeScale = 1;
                        GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
                        
                        GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = false;
                        GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
                        GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
                        GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
                        GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
                        GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
                        TusKapama = false;
                    }
                    else
                    {
                        Time.timeScale = 0;
                        GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;

                        GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = true;
                        GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
                        GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
                        GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = true;
                        GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
                        GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
                        TusKapama = true;
                    }

                    // After the toggle, the on-screen controls are hidden while the menu is open
                    // and shown again when it closes.
                    if (TusKapama == true)
                    {
                        sol.guiTexture.enabled = false;
                        sag.guiTexture.enabled = false;
                        asagi.guiTexture.enabled = false;
                        yukari.guiTexture.enabled = false;
                        bas.guiTexture.enabled = false;
                        GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;

                    }
                    else
                    {
                        sol.guiTexture.enabled = true;
                        sag.guiTexture.enabled = true;
                        asagi.guiTexture.enabled = true;
                        yukari.guiTexture.enabled = true;
                        bas.guiTexture.enabled = true;
                        GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = true;
                    }


                }

                // While the pause menu is shown, the keys move and press nothing.
                if(!TusKapama)
                if (Input.GetKeyDown(KeyCode.W))
                {

                    // With `hiz` at 15 the body moves at 15 units per second until something stops
                    // it.
                    rigidbody.velocity = Vector3.forward * hiz;



                }
                else if (Input.GetKeyDown(KeyCode.S))
                {

                    rigidbody.velocity = Vector3.back * hiz;

                }
                else if (Input.GetKeyDown(KeyCode.D))
                {

                    rigidbody.velocity = Vector3.right * hiz;



                }
                else if (Input.GetKeyDown(KeyCode.A))
                {

                    rigidbody.velocity = Vector3.left * hiz;

                }

                else if (Input.GetKeyDown(KeyCode.Space))
                {
                    // Only one action happens per Space press: switch 1, then switch 2, then the
                    // obstacle pushes, in that order. A switch counts only once.
                    if (Alinabilirlik1 == true && GameObject.FindGameObjectWithTag("Buton").animation.isPlaying == false)
                    {
                        GameObject.FindGameObjectWithTag("Buton").animation.Play();

                        if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }

                    }
                    else if (Alinabilirlik2 == true && GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying == false)
                    {
                        GameObject.FindGameObjectWithTag("Buton2").animation.Play();

                        if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
                    }
                    else if (solaitilme == true)
                    {
                        // Making `engel` non-kinematic lets the velocity move it. After 0.6 s of
                        // scaled time it is made kinematic again, which stops it where it is; a
                        // pause during the wait delays that stop.
                        GameObject.Find("engel").rigidbody.isKinematic = false;
                        GameObject.Find("engel").rigidbody.velocity = Vector3.left * hiz;

                        yield return new WaitForSeconds(0.6f);

                        GameObject.Find("engel").rigidbody.isKinematic = true;

						
                    }

                    else if (sagaitilme == true)
                    {
                        GameObject.Find("engel").rigidbody.isKinematic = false;
                        GameObject.Find("engel").rigidbody.velocity = Vector3.right * hiz;

                        yield return new WaitForSeconds(0.5f);

                        GameObject.Find("engel").rigidbody.isKinematic = true;
						
                    }


                    else if (altaitilme == true)
                    {
                        GameObject.Find("engel").rigidbody.isKinematic = false;
                        GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;

                        yield return new WaitForSeconds(0.5f);

                        GameObject.Find("engel").rigidbody.isKinematic = true;

						
                    }
                    else if (usteitilme == true)
                    {
                        GameObject.Find("engel").rigidbody.isKinematic = false;
                        GameObject.Find("engel").rigidbody.velocity = Vector3.forward * hiz;

						
						

                    }
                    else if (solaitilme2 == true)
                    {
                        GameObject.Find("engel2").rigidbody.isKinematic = false;
                        GameObject.Find("engel2").rigidbody.velocity = Vector3.left * hiz;
                        yield return new WaitForSeconds(0.6f);

                        GameObject.Find("engel2").rigidbody.isKinematic = true;
                    }
                    else if (sagaitilme2 == true)
                    {
                        GameObject.Find("engel2").rigidbody.isKinematic = false;
                        GameObject.Find("engel2").rigidbody.velocity = Vector3.right * hiz;

                        yield return new WaitForSeconds(0.5f);

                        GameObject.Find("engel2").rigidbody.isKinematic = true;
                    }


                }
            }


            else  //Mobil için
			{
		// Each current touch is handled in turn, so several fingers can act in one frame.
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				startTouchPos = touch.position;

			}
			
			if (rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0)
			{
				// `animation` is this object's own animation, which the exit trigger plays, so
				// direction taps stop working once the level ends.
				if (yukari.HitTest(touch.position) && duraklama == false && animation.isPlaying == false)
				{
					rigidbody.velocity = Vector3.forward * hiz;
				}
				
				if (asagi.HitTest(touch.position) && duraklama == false && animation.isPlaying == false)
				{
					rigidbody.velocity = Vector3.back * hiz;
				}
				
				if (sol.HitTest(touch.position) && duraklama == false && animation.isPlaying == false)
				{
					rigidbody.velocity = Vector3.left * hiz;
				}

				if (sag.HitTest(touch.position) && duraklama == false && animation.isPlaying == false)
				{
					rigidbody.velocity = Vector3.right * hiz;
				}
				
				// The touch counterpart of Space, with the same priority order; switch presses
				// here also play the door and button sounds.
				if (bas.HitTest(touch.position) && duraklama == false)
				{
					if (Alinabilirlik1 == true && GameObject.FindGameObjectWithTag("Buton").animation.isPlaying == false)
					{
						GameObject.FindGameObjectWithTag("Buton").animation.Play();
                        butonses();
                        bas.audio.Play(); 

                        if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
					}
					else if (Alinabilirlik2 == true && GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying == false)
					{
						GameObject.FindGameObjectWithTag("Buton2").animation.Play();
                        butonses();
                        bas.audio.Play(); 
                        if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
					}
					else if (solaitilme == true)
					{
						GameObject.Find("engel").rigidbody.isKinematic = false;
						GameObject.Find("engel").rigidbody.velocity = Vector3.left * hiz;
						
						yield return new WaitForSeconds(0.6f);
						
						GameObject.Find("engel").rigidbody.isKinematic = true;
						
						
					}
					
					else if (sagaitilme == true)
					{
						GameObject.Find("engel").rigidbody.isKinematic = false;
						GameObject.Find("engel").rigidbody.velocity = Vector3.right * hiz;
						
						yield return new WaitForSeconds(0.5f);
						
						GameObject.Find("engel").rigidbody.isKinematic = true;
						
					}
					
					
					else if (altaitilme == true)
					{
						GameObject.Find("engel").rigidbody.isKinematic = false;
						GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;
						
						yield return new WaitForSeconds(0.5f);
						
						GameObject.Find("engel").rigidbody.isKinematic = true;
						
						
					}
					else if (usteitilme == true)
					{
						GameObject.Find("engel").rigidbody.isKinematic = false;
						GameObject.Find("engel").rigidbody.velocity = Vector3.forward * 18;
						
						
						
						
					}
					else if (solaitilme2 == true)
					{
						GameObject.Find("engel2").rigidbody.isKinematic = false;
						GameObject.Find("engel2").rigidbody.velocity = Vector3.left * hiz;
						yield return new WaitForSeconds(0.6f);
						
						GameObject.Find("engel2").rigidbody.isKinematic = true;
					}
					else if (sagaitilme2 == true)
					{
						GameObject.Find("engel2").rigidbody.isKinematic = false;
						GameObject.Find("engel2").rigidbody.velocity = Vector3.right * hiz;
						
						yield return new WaitForSeconds(0.5f);
						
						GameObject.Find("engel2").rigidbody.isKinematic = true;
					}
					
				}
				
			}
						// Pausing by touch also sets `duraklama`, which enables the resume,
						// restart and menu taps below and the music button in `OnGUI`.
						if (durakla.HitTest(touch.position) && duraklama == false)
			{
				durakla.audio.Play();
				duraklama = true;
				
				Time.timeScale = 0;
				GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
				
				GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
				GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
				
				GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
                // With language `"en"` the object named `pause` is shown; any other value shows
                // the `DuraklamaMenusu` texture.
                if (PlayerPrefs.GetString("dil") == "en")
                {
                    GameObject.Find("pause").guiTexture.enabled = true;
                }
                else
                GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
				
				// Only the sound icon that matches the stored `muzik` setting is shown.
				if (PlayerPrefs.GetString("muzik") == "acik")
				{
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
				}
				else
				{
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
					GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = true;
				}


				TusKapama = true;
				
			}
			
			// Restart loads the `gecis1516` scene, and the menu button saves prefs and loads
			// `genelgecis`. Both work only while paused by touch.
			if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position) && duraklama == true)
			{
				Application.LoadLevel("gecis1516");
				
			}
			
			if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position) && duraklama == true)
			{	
				PlayerPrefs.Save();
				Application.LoadLevel("genelgecis");
			}
			
			if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position) && bolumbitti == true)
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis1617");
			}
			
			if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position) && bolumbitti == true)
			{
				PlayerPrefs.Save();
				Application.LoadLevel("bolumsec");
			}
			
			if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position) && bolumbitti == true)
			{
				Application.LoadLevel("gecis1516");
			}
			
			// Resume undoes the pause: time runs again, every pause-menu texture is hidden and
			// `TusKapama` is cleared.
			if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position) && duraklama == true)
			{	
				duraklama = false;
				Time.timeScale = 1;
				GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
				
				GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
				GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
				GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
				GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
				GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
				GameObject.Find("pause").guiTexture.enabled = false;
				GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
				TusKapama = false;
			}
			
			// After each touch the on-screen controls follow `TusKapama`, so a pause or resume in
			// this touch takes effect at once.
			if (TusKapama == true)
			{
				sol.guiTexture.enabled = false;
				sag.guiTexture.enabled = false;
				asagi.guiTexture.enabled = false;
				yukari.guiTexture.enabled = false;
				bas.guiTexture.enabled = false;
				GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
				
				
			}
			else
			{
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
        // Makes the method an iterator even when no branch above yields.
        yield return 0;


    }
    


    /// <summary>
    /// Written as a coroutine so that the level end can wait before freezing time.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider other)
    {
        // Each wheel zone sets the push flag that makes the press action shove the obstacle and
        // stops the `tekerlekli` animation; `OnTriggerExit` clears the flag and restarts the
        // animation.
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


        // The switch becomes pressable and its top turns red; leaving the trigger turns it cyan
        // and makes it unpressable again.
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
        // These triggers set the player's velocity directly, so the body turns while moving
        // instead of stopping.
        if (other.name == "AltaGonder")
        {
            rigidbody.velocity = Vector3.back * hiz;
            GameObject.Find("AltaGonder").animation.Play();

        }


        if (other.name == "SolaGonder")
        {
            rigidbody.velocity = Vector3.left * hiz;
            GameObject.Find("SolaGonder").animation.Play();

        }

        // Entry counts only after both switches were pressed (`dugmesayisi` 2). Touching the door
        // earlier does nothing, and touching it again after both presses ends the level.
        if (other.tag == "KapiGiris" && dugmesayisi == 2)
        {
            animation.Play();

            // `"tr"` shows the Turkish banner; any other value shows `BolumSonuEn`.
            if (dil == "tr") {
                GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();

            }
            else
            {
                GameObject.FindGameObjectWithTag("BolumSonuEn").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("BolumSonuEn").animation.Play();
            }
            GameObject.FindGameObjectWithTag("BolumSonuArkaPlan").animation.Play();
           
            // Gameplay controls, the clock and the pause background are hidden, and the next, menu
            // and retry buttons are shown.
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



            // Three stars need zero whole minutes and at most 30 seconds, for example "00:30"; two
            // need zero minutes and 31 to 44 seconds. Any time past a minute, such as "01:35",
            // gets one star.
            if ((zaman < 30 || zaman == 30) && zamandk < 1)
            {
                GameObject.Find("orta").guiTexture.enabled = true;

                GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
                GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
                GameObject.Find("OrtaYildiz").animation.Play();
                GameObject.Find("SagYildiz").guiTexture.enabled = true;
                GameObject.Find("SagYildiz").animation.Play();

                yildizsayisi16 = 3;
                PlayerPrefs.SetInt("YildizSayisi16", yildizsayisi16);
                PlayerPrefs.Save();
            }
            else if (zaman > 30 && zaman < 45 && zamandk < 1)
            {
                GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
                GameObject.Find("orta").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
                GameObject.Find("SagYildiz").guiTexture.enabled = true;
                GameObject.Find("SagYildiz").animation.Play();
                yildizsayisi16 = 2;
                PlayerPrefs.SetInt("YildizSayisi16", yildizsayisi16);
                PlayerPrefs.Save();

            }
            else
            {
                GameObject.Find("SolYildiz").guiTexture.enabled = true;
                GameObject.Find("SagYildiz").guiTexture.enabled = true;
                GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
                GameObject.Find("OrtaYildiz").animation.Play();
                yildizsayisi16 = 1;
                PlayerPrefs.SetInt("YildizSayisi16", yildizsayisi16);
                PlayerPrefs.Save();
            }

            // From the next frame on, `Update` starts no more input runs and `OnGUI` draws the
            // result screen.
            bolumbitti = true;

			PlayerPrefs.SetInt ("bolum16oynandi", 1);
			// Counts finishes. Example: a first finish with 0 stored writes 1, which triggers the
			// battery reward in `Update`.
			PlayerPrefs.SetInt ("bolum16calismasayisi", bolum16CalismaSayisi + 1);
			PlayerPrefs.Save();



            // The wait uses scaled time, so the end animations run for 0.75 s before `timeScale` 0
            // freezes the scene.
            yield return new WaitForSeconds(0.75f);
            Time.timeScale = 0;


        }

    }
    /// <summary>
    /// Undoes the matching enter effects: the switch becomes unpressable and turns cyan, or the
    /// push flag clears and the wheel animation restarts.
    /// </summary>
    void OnTriggerExit(Collider other)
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

    }

    /// <summary>
    /// Runs at least once per frame. It redraws the clock and also keeps `zaman` and `zamandk` up
    /// to date for the star rating. The shared skin's label size is reset to height/20 on each call
    /// (54 px at 1080 high), so the larger end size affects only the labels drawn after it.
    /// </summary>
    void OnGUI()
    {
        GUI.skin = skin;
        skin.label.fontSize = Screen.height / 20;


        // Example: 95.7 s gives minutes 1 and seconds 35, so the text is "01:35", `zaman` is 35
        // and `zamandk` is 1.
        float bolumsonrazaman = Time.time - bolumbaslangici;

  
        int minutes = (int)(bolumsonrazaman / 60f);
        int seconds = (int)(bolumsonrazaman % 60f);
        string timeText = string.Format("{0:00}:{1:00}", minutes, seconds);
        zaman = seconds;
        zamandk = (int)minutes;



        // An invisible button over the music icon, sized by screen fractions; at 1920×1080 it is
        // about 768, 358, 179 by 161 px. A press only turns music off: it stores `kapali`, swaps
        // the icons and destroys the `Muzik` object.
        if (duraklama == true)
        {
            GUI.backgroundColor = Color.clear;
            if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 3.02f, Screen.width / 10.7f, Screen.height / 6.7f), ""))
            {

                if (PlayerPrefs.GetString("muzik") == "acik")
                {
                    PlayerPrefs.SetString("muzik", "kapali");
                    GameObject.Find("muzikacik").guiTexture.enabled = false;

                    GameObject.Find("muzikkapali").guiTexture.enabled = true;
                    PlayerPrefs.Save();
                    Destroy(GameObject.Find("Muzik"));
                }
            }

        }
        // During play the clock sits near the top-right corner. After the end it is drawn large
        // and yellow in the centre; it stops changing once `timeScale` reaches 0.
        if (bolumbitti == false)
            GUI.Label(new Rect(Screen.width / 1.135f, Screen.height / 17, Screen.width / 4, Screen.height / 2), timeText);
        else if (bolumbitti == true)
        {
            // Example: 1080 / 6.5 is 166.15, truncated to 166.
            skin.label.fontSize = (int)(Screen.height / 6.5f);
            GUI.color = Color.yellow;
            GUI.Label(new Rect(Screen.width / 2.41f, Screen.height / 2, Screen.width / 4, Screen.height / 2), timeText);
            GUI.backgroundColor = Color.clear;
            // Three invisible buttons in a row at about 68% of the height, starting near 36%, 46%
            // and 56% of the width and each width/13 wide. From left to right they load
            // `bolumsec`, `gecis1516` and `gecis1617`; the new scene's `Start` restores
            // `timeScale`.
            if (GUI.Button(new Rect(Screen.width / 2.765f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), ""))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("bolumsec");
            }

            if (GUI.Button(new Rect(Screen.width / 2.165f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), ""))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("gecis1516");

            }
			
			
			
            if (GUI.Button(new Rect(Screen.width / 1.785f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), ""))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("gecis1617");
            }

        }
    }
}

/*
 * Runs one maze-like level: the player rolls in one of four directions, presses two switches,
 * pushes wheeled blocks and finishes by reaching the exit door. Update starts the MoveUpdate
 * coroutine each frame, which reads keys on non-Android platforms or touches on Android, but only
 * while the player's x and z velocity are both zero. Trigger callbacks set the static flags that
 * MoveUpdate reads: switch proximity, push direction and the pressed-switch count. OnGUI draws the
 * clock and writes the minutes and seconds that the exit door's star grading reads. Finishing sets
 * bolumbitti, saves stars and run count to PlayerPrefs, and Update then saves the battery reward.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Kontrol20 : MonoBehaviour
{
	public GUISkin skin;

	//ilerleme hız ayarı.
    public int hiz;

    //EKRAN BUTONLARI
    public GUITexture asagi;
    /// <summary>
    /// On-screen movement, press and pause buttons. They are hit-tested only on the Android touch
    /// path and are hidden while TusKapama is true or once the exit door is reached.
    /// </summary>
    public GUITexture yukari;
    public GUITexture sol;
    public GUITexture sag;
    public GUITexture bas;
    public GUITexture durakla;
    public Texture secili;

    //Batarya.
    public int batarya;

    //Düaları topladığımız kısım.
    [System.NonSerialized]
    public static int yildizsayisi20 = 0;

    
    //Oyun bittiğinde ekranda görünmek için.
    public int zaman;
    /// <summary>
    /// OnGUI overwrites zaman and zamandk on every call. zaman holds only the seconds part (0 to
    /// 59) and zamandk the whole minutes, so 75 s elapsed gives zamandk 1 and zaman 15. The exit
    /// door's star grading reads both.
    /// </summary>
    public int zamandk;
    
    //Oyun başladığında süre başlaması için.
    private float bolumbaslangici;

    public bool gamePaused = false;
    public bool satinal;

    //Oyunu Başlatmak için.
    public bool hareketetme;
    /// <summary>
    /// Set by the touch pause button and cleared by the Oyna button. While it is true, touch
    /// movement and the press button do nothing, and OnGUI draws the music-off button.
    /// </summary>
    public bool duraklama;

    //Bölüm tamamlandı mı kontrolu.
    [System.NonSerialized]
    public static bool bolumbitti;
    public int bolum20oynandi;
    

    public float gravity = 20.0f;
    private bool AltaGitme = false;
    private bool UsteGitme = false;

    /// <summary>
    /// Number of distinct switches pressed in this attempt. Static fields outlive a scene reload,
    /// so Start sets it back to 0; the exit door opens only when it is exactly 2.
    /// </summary>
    [System.NonSerialized]
    public static int dugmesayisi = 0;
    // The switches already counted, by number (Buton is 1), so that each counts once.
    bool[] basildi = new bool[3];

    /// <summary>
    /// True while the player is inside the Dokun or Dokun2 trigger. Space or the press button then
    /// plays that switch, and this takes priority over any block push.
    /// </summary>
    [System.NonSerialized]
    public static bool Alinabilirlik1;
    [System.NonSerialized]
    public static bool Alinabilirlik2;

    /// <summary>
    /// Push flags for the first block, "engel". The flag is named for the push direction, not the
    /// trigger: entering TekerSagdan sets solaitilme and pushes the block left, TekerAlttan sets
    /// usteitilme and pushes forward. OnTriggerExit clears each flag.
    /// </summary>
    [System.NonSerialized]
    public static bool solaitilme = false;
    [System.NonSerialized]
    public static bool sagaitilme = false;
    [System.NonSerialized]
    public static bool usteitilme = false;
    [System.NonSerialized]
    public  static bool altaitilme = false;

    /// <summary>
    /// The same push flags for the second block, "engel2", driven by the triggers ending in 2 and
    /// the "tekerlekli2" animation.
    /// </summary>
    [System.NonSerialized]
    public static bool solaitilme2 = false;
    [System.NonSerialized]
    public  static bool sagaitilme2 = false;
    [System.NonSerialized]
    public  static bool usteitilme2 = false;
    [System.NonSerialized]
    public  static bool altaitilme2 = false;

    
    
    //İleri Geri Hareketler için.
    private Vector3 moveDirection = Vector3.forward;
    private bool SolaGitme = false;
    private bool SagaGitme = false;
    /// <summary>
    /// True while the pause menu is open. Both input paths use it to hide or show the on-screen
    /// buttons, and the P key toggles it on the keyboard path.
    /// </summary>
    private bool TusKapama = false;
    private Vector2 startTouchPos;
    /// <summary>
    /// Read once in Start. The exit door shows the Turkish end panel only when this is "tr"; the
    /// pause menu checks the stored "dil" for "en" instead.
    /// </summary>
    public string dil = string.Empty;

    //Administratör tarafindan Bölüm oynanıp oynanmadigini(calismasayisi ile birlikte) bulmak için.
    public int bolum20CalismaSayisi;
    

    /// <summary>
    /// Resets per-attempt state. The push, proximity and finish flags are static, so without this a
    /// replay from "gecis1920" would start with the last attempt's values.
    /// </summary>
    public void Start()
    {
		// Keeps the screen from dimming during play, since touch input may pause for long
		// stretches.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// Fixed here, so any speed set in the inspector is replaced. All moves and most pushes use
		// this value as a speed.
		hiz = 15;
		
		//Butonlar ilk açıldıgında görünmemeleri için.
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

		//Oyunu Süreyi başlatmak için.
        bolumbaslangici = Time.time;
		// Time.timeScale is global and survives LoadLevel, and both the pause menu and the exit
		// door leave it at 0. Without this reset the new attempt would start frozen.
		Time.timeScale = 1;
        // The stored battery total, plus the run count that Update compares against 1 to decide
        // whether this finish pays the star reward.
        batarya = PlayerPrefs.GetInt("batarya");
        bolum20CalismaSayisi = PlayerPrefs.GetInt("bolum20calismasayisi");
        PlayerPrefs.Save();
        dil = PlayerPrefs.GetString("dil");
    }


    public void butonses()
    {
		// Plays the sound on the object tagged "KapiSag". FindGameObjectWithTag must find that
		// object, or the audio access fails.
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
    }

    // Update is called once per frame
    public void Update ()
    {
        // A new MoveUpdate coroutine starts every frame. Waits inside one run, such as the 0.5 s
        // push wait, do not delay the next frame's input check, but several runs can overlap.
        if (bolumbitti == false)
			StartCoroutine(MoveUpdate());

        // Pays the battery reward only when the stored run count is exactly 1. Example: Start
        // reads a count of 0, the exit door then stores 0 + 1 = 1, and with 3 stars and batarya 10
        // this writes 13. The field batarya is never changed, so each frame writes the same 13.
        // Had Start read 1, the door would store 2 and no reward is written.
        if (bolumbitti == true && PlayerPrefs.GetInt("bolum20calismasayisi") == 1)
        {
            PlayerPrefs.SetInt("batarya", batarya + yildizsayisi20);
            PlayerPrefs.Save();  
        }

    }



    // Hareketlerin başladığı Koşul.
    public IEnumerator MoveUpdate()
    {


        // Keyboard path, taken on every platform except Android, and only when the player has no x
        // or z velocity. A new direction can be chosen only once a move has come to a stop.
        if (rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0 && Application.platform != RuntimePlatform.Android)
        {
            // P toggles the pause menu. It also freezes or restores Time.timeScale, which stops
            // the clock in OnGUI because that clock is measured in Time.time.
            if (Input.GetKeyDown(KeyCode.P))
            {
                if(TusKapama == true)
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
            }

            // Runs every frame on this path, so the on-screen buttons follow TusKapama even when
            // the menu was closed some other way.
            if (TusKapama == true)
            {
                sol.guiTexture.enabled = false;
                sag.guiTexture.enabled = false;
                asagi.guiTexture.enabled = false;
                yukari.guiTexture.enabled = false;
                bas.guiTexture.enabled = false;
                GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
            }
            if (TusKapama == false)
            {
                sol.guiTexture.enabled = true;
                sag.guiTexture.enabled = true;
                asagi.guiTexture.enabled = true;
                yukari.guiTexture.enabled = true;
                bas.guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = true;
            }

            // While the pause menu is shown, the keys move and press nothing.
            if(!TusKapama)
            if (Input.GetKeyDown(KeyCode.W))
                rigidbody.velocity = Vector3.forward * hiz;
            else if (Input.GetKeyDown(KeyCode.S))
                rigidbody.velocity = Vector3.back * hiz;
            else if (Input.GetKeyDown(KeyCode.D))
                rigidbody.velocity = Vector3.right * hiz;
            else if (Input.GetKeyDown(KeyCode.A))
                rigidbody.velocity = Vector3.left * hiz;
            else if (Input.GetKeyDown(KeyCode.Space))
            {
                // Space tries the actions in a fixed order: switch 1, switch 2, then the four
                // pushes of the first block, then those of the second. Only the first action that
                // applies runs. A switch whose animation is still playing is skipped, which lets
                // the next action in the chain run.
                if (Alinabilirlik1 == true && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton").animation.Play();
                    // basildi keeps a repeated press from counting again, so dugmesayisi can reach
                    // at most 2.
                    if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
                }
                    
                else if (Alinabilirlik2 == true && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton2").animation.Play();
                    if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
                }

                else if (solaitilme == true)
                {
                    // The block is held kinematic until pushed. Turning that off lets the given
                    // velocity move it.
                    GameObject.Find("engel").rigidbody.isKinematic = false;
                    GameObject.Find("engel").rigidbody.velocity = Vector3.left * hiz;
                }

                else if (sagaitilme == true)
                {
                    GameObject.Find("engel").rigidbody.isKinematic = false;
                    GameObject.Find("engel").rigidbody.velocity = Vector3.right * hiz;
                }

                else if(altaitilme == true)
                {
                    GameObject.Find("engel").rigidbody.isKinematic = false;
                    GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;
                    // Only the backward push turns the block kinematic again, after 0.5 s of
                    // scaled time. If the game is paused during the wait, the wait stalls until
                    // play resumes.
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
                }

                else if (sagaitilme2 == true)
                {
                    GameObject.Find("engel2").rigidbody.isKinematic = false;
                    GameObject.Find("engel2").rigidbody.velocity = Vector3.right * hiz;
                }

                else if (altaitilme2 == true)
                {
                    GameObject.Find("engel2").rigidbody.isKinematic = false;
                    GameObject.Find("engel2").rigidbody.velocity = Vector3.back * hiz;
                    yield return new WaitForSeconds(0.5f);
                    GameObject.Find("engel2").rigidbody.isKinematic = true;

                }

                else if (usteitilme2 == true)
                {
                    GameObject.Find("engel2").rigidbody.isKinematic = false;
                    GameObject.Find("engel2").rigidbody.velocity = Vector3.forward * hiz;
                }




            }

        }

        else if (rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0)
        {
            // Android path, again only when the player has stopped. Every touch is checked each
            // frame, whatever its phase, so holding a finger on a button keeps it pressed.
            foreach (Touch touch in Input.touches)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    startTouchPos = touch.position;
                }


                // Rechecked per touch. Once one touch sets a velocity, later touches in the same
                // frame can no longer change the direction.
                if (rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0)
                {
                    // The player's own animation plays once the exit door is reached, so this
                    // check stops movement during the finish sequence.
                    if (yukari.HitTest(touch.position) && duraklama == false && !animation.isPlaying)
                        rigidbody.velocity = Vector3.forward * hiz;
           
                    if (asagi.HitTest(touch.position) && duraklama == false && !animation.isPlaying)
                        rigidbody.velocity = Vector3.back * hiz;
         
                    if (sol.HitTest(touch.position) && duraklama == false && !animation.isPlaying)
                        rigidbody.velocity = Vector3.left * hiz;

                    if (sag.HitTest(touch.position) && duraklama == false && !animation.isPlaying)
                        rigidbody.velocity = Vector3.right * hiz;


                    // Same priority chain as Space on the keyboard path, except that the forward
                    // pushes below use a fixed speed of 18 instead of hiz.
                    if (bas.HitTest(touch.position) && duraklama == false)
                    {
                        if (Alinabilirlik1 == true && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton").animation.Play();
                            if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
                        }

                        else if (Alinabilirlik2 == true && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton2").animation.Play();
                            if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
                        }

                        else if (solaitilme == true)
                        {
                            GameObject.Find("engel").rigidbody.isKinematic = false;
                            GameObject.Find("engel").rigidbody.velocity = Vector3.left * hiz;
                        }

                        else if (sagaitilme == true)
                        {
                            GameObject.Find("engel").rigidbody.isKinematic = false;
                            GameObject.Find("engel").rigidbody.velocity = Vector3.right * hiz;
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
                        }

                        else if (sagaitilme2 == true)
                        {
                            GameObject.Find("engel2").rigidbody.isKinematic = false;
                            GameObject.Find("engel2").rigidbody.velocity = Vector3.right * hiz;
                        }

                        else if (altaitilme2 == true)
                        {
                            GameObject.Find("engel2").rigidbody.isKinematic = false;
                            GameObject.Find("engel2").rigidbody.velocity = Vector3.back * hiz;
                            yield return new WaitForSeconds(0.5f);
                            GameObject.Find("engel2").rigidbody.isKinematic = true;
                        }

                        else if (usteitilme2 == true)
                        {
                            GameObject.Find("engel2").rigidbody.isKinematic = false;
                            GameObject.Find("engel2").rigidbody.velocity = Vector3.forward * 18;
                        }
                    }
                }




                //Durakla butonuna basılınca aktifleşecek olanlar;
                if (durakla.HitTest(touch.position) && duraklama == false)
                {
                    // Opens the touch pause menu. Time.timeScale 0 stops physics and the clock,
                    // while Update and OnGUI keep running so the menu buttons still respond.
                    durakla.audio.Play();
                    duraklama = true;
					Time.timeScale = 0;
					
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;

                    // The English label is chosen only when the stored language is "en"; any other
                    // value shows the Turkish one.
                    if (PlayerPrefs.GetString("dil") == "en")
						GameObject.Find("pause").guiTexture.enabled = true;
                    else
						GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
                    
                    // Shows whichever sound icon matches the stored "muzik" setting; only "acik"
                    // counts as on.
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


                // Restart while paused loads "gecis1920", which reloads this level through Start.
                // Start resets timeScale to 1.
                if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position) && duraklama == true)
                {


                        Application.LoadLevel("gecis1920");
                }

                // Saves before leaving for "genelgecis", so the PlayerPrefs writes from this
                // attempt are saved first.
                if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position) && duraklama == true)
                {
                        PlayerPrefs.Save();
                        Application.LoadLevel("genelgecis");
                }


                //Level Tamamlandıktan Sonraki Butonlar;


                //Bolum Secim Ekranına Dönme.
                if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position) && bolumbitti == true)
                {
                    
                        // The "ileri" and "menu" buttons both load "bolumsec". They respond only
                        // after bolumbitti is set, and they become visible at the exit door.
                        PlayerPrefs.Save();
                        Application.LoadLevel("bolumsec");
                    
                }

                //Menüye Dönme.
                if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position) && bolumbitti == true)
                {
                    
                        PlayerPrefs.Save();
                        Application.LoadLevel("bolumsec");
                    
                }

                //Bölümü Tekrardan Oynama.
                if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position) && bolumbitti == true)
                {
                    
                        // Replays through "gecis1920" without an explicit Save.
                        Application.LoadLevel("gecis1920");
                    
                }

                //DURAKLAMA KAPAMA, OYUNA DEVAM.
                if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position) && duraklama == true)
                {
                    // Closes the menu and hides both language labels and both sound icons, since
                    // any of them may have been shown.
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

                // Runs once per touch, after the pause and resume checks, so the on-screen buttons
                // reflect the state left by this touch.
                if (TusKapama == true)
                {
                    sol.guiTexture.enabled = false;
                    sag.guiTexture.enabled = false;
                    asagi.guiTexture.enabled = false;
                    yukari.guiTexture.enabled = false;
                    bas.guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
                }

                if (TusKapama == false)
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

    /// <summary>
    /// Unity runs this as a coroutine because it returns IEnumerator, which lets the exit door wait
    /// 0.75 s before freezing time.
    /// </summary>
    public IEnumerator OnTriggerEnter(Collider other)
    {

        // Entering a wheel-side trigger arms the push away from that side and stops the block's
        // "tekerlekli" animation until the player leaves the trigger.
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




        // Being next to a switch arms it and colours its top red; OnTriggerExit turns it back to
        // cyan.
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




        // Launch pads set the player's velocity directly, bypassing the zero-velocity check for
        // input. "UsteGonder" uses a fixed speed of 20 rather than hiz.
        if (other.name == "AltaGonder")
        {
            rigidbody.velocity = Vector3.back * hiz;
            GameObject.Find("AltaGonder").animation.Play();
        }

        if (other.name == "UsteGonder")
        {
            rigidbody.velocity = Vector3.forward * 20;
            GameObject.Find("UsteGonder").animation.Play();
        }

        if (other.name == "UsteGonder2")
        {
            rigidbody.velocity = Vector3.forward * hiz;
            GameObject.Find("UsteGonder2").animation.Play();
        }






        // The exit door only opens after two switch presses. Each switch counts once, so only both
        // switches reach 2.
        if (other.tag == "KapiGiris" && dugmesayisi == 2)
        {
			// Plays the player's own finish animation. While it runs, the touch path blocks
			// movement.
			animation.Play();

            // Uses the dil field read in Start, so any value other than "tr" shows the English end
            // panel.
            if (dil == "tr")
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


			// Hides all play controls and the clock, then shows the three end buttons that the
			// touch loop and OnGUI respond to.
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




            // Grades from the clock as last written by OnGUI. Under one minute with at most 45 s
            // gives 3 stars, 46 to 58 s gives 2, and anything else gives 1. For example, 00:45
            // gives 3, 00:50 gives 2, 00:59 gives 1 and 01:10 gives 1.
            if ((zaman < 45 || zaman == 45) && zamandk < 1)
            {
                GameObject.Find("orta").guiTexture.enabled = true;

                GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();

                GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
                GameObject.Find("OrtaYildiz").animation.Play();

                GameObject.Find("SagYildiz").guiTexture.enabled = true;
                GameObject.Find("SagYildiz").animation.Play();
                yildizsayisi20 = 3;

				PlayerPrefs.SetInt("YildizSayisi20", yildizsayisi20);
				PlayerPrefs.Save();
            }

            else if (zaman > 45 && zaman < 59 && zamandk < 1)
            {
                // Two-star case: the same star objects as the three-star case are shown, but
                // "OrtaYildiz" is not animated.
                GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
                GameObject.Find("orta").guiTexture.enabled = true;

                GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();

                GameObject.Find("SagYildiz").guiTexture.enabled = true;
                GameObject.Find("SagYildiz").animation.Play();
                yildizsayisi20 = 2;

				PlayerPrefs.SetInt("YildizSayisi20", yildizsayisi20);
				PlayerPrefs.Save();
            }



            else
            {
                // One-star case: the side stars are only shown, and the middle one is animated.
                GameObject.Find("SolYildiz").guiTexture.enabled = true;
                GameObject.Find("SagYildiz").guiTexture.enabled = true;

                GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
                GameObject.Find("OrtaYildiz").animation.Play();
                yildizsayisi20 = 1;

				PlayerPrefs.SetInt("YildizSayisi20", yildizsayisi20);
				PlayerPrefs.Save();
                
            }




            // Setting bolumbitti stops new MoveUpdate runs and makes Update write the reward. The
            // run count saved here is what Update compares with 1.
            bolumbitti = true;
			PlayerPrefs.SetInt("bolum20oynandi", 1);
			PlayerPrefs.SetInt("bolum20calismasayisi", bolum20CalismaSayisi + 1);
			PlayerPrefs.Save();
            
            
			// Real time still runs at scale 1 during this wait, so the end animations get 0.75 s
			// before the game is frozen.
			yield return new WaitForSeconds(0.75f);
			
			Time.timeScale = 0;
			

            
        }

    }

    /// <summary>
    /// Undoes what OnTriggerEnter set for the same trigger, so switches and pushes are armed only
    /// while the player is inside their trigger.
    /// </summary>
    public void OnTriggerExit(Collider other)
    {


        // Leaving a switch disarms it and restores its top to cyan.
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




        // Leaving a wheel-side trigger disarms that push and restarts the block's wheel animation.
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
    /// Runs one or more times per frame and also keeps the zaman and zamandk fields current, which
    /// the star grading depends on.
    /// </summary>
    public void OnGUI()
    {
        
        GUI.skin = skin;

        // The font scales with screen height; at 1080 pixels tall, height / 20 gives size 54.
        skin.label.fontSize = Screen.height / 20;
        float elapsedTime = Time.time - bolumbaslangici;
        // Time.time is scaled, so paused or frozen time does not count. For example, 125.7 s
        // elapsed gives minutes 2 and seconds 5, shown as "02:05".
        int minutes = (int)(elapsedTime / 60);
        int seconds = (int)(elapsedTime % 60);
        string formattedText = string.Format("{0:00}:{1:00}", minutes, seconds);

        // Once the exit door freezes time, these values stop changing, so the end screen shows the
        // final time.
        zaman = seconds; zamandk = minutes;



        if (duraklama)
        {
            GUI.backgroundColor = Color.clear;

            // GUI.Button is the left operand, so the invisible button is drawn every paused frame;
            // the click acts only when music is on. It stores "kapali", swaps the icons and
            // destroys the "Muzik" object.
            if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 3.02f, Screen.width / 10.7f, Screen.height / 6.7f), string.Empty) && PlayerPrefs.GetString("muzik") == "acik")
            {
                PlayerPrefs.SetString("muzik", "kapali");

                GameObject.Find("muzikacik").guiTexture.enabled = false;

                GameObject.Find("muzikkapali").guiTexture.enabled = true;

                PlayerPrefs.Save();
                Destroy(GameObject.Find("Muzik"));
            }



        }

        

        if (!bolumbitti)
        {

            // During play, the clock is drawn near the top-right corner, at width / 1.135 across.
            GUI.Label(new Rect((Screen.width / 1.135f), Screen.height / 17, Screen.width / 4, Screen.height / 2),formattedText);
            
        }

        else if (bolumbitti)
        {
            // The end screen shows the final time much larger; at 1080 pixels tall, height / 6.5
            // gives size 166.
            skin.label.fontSize= (int)(Screen.height/6.5f);
            GUI.color = Color.yellow;

            GUI.Label(new Rect((Screen.width / 2.41f), Screen.height / 2, Screen.width / 4, Screen.height / 2), formattedText);
            GUI.backgroundColor = Color.clear;
            // Three invisible buttons sit over the end buttons, one thirteenth of the width wide.
            // At 1920×1080 their left edges fall at about 694, 887 and 1076 pixels, 737 down. The
            // outer two load "bolumsec" and the middle one replays.
            if (GUI.Button(new Rect(Screen.width / 2.765f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), string.Empty))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("bolumsec");
            }
            if (GUI.Button(new Rect(Screen.width / 2.165f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), string.Empty))
                
            {
                PlayerPrefs.Save();
                Application.LoadLevel("gecis1920");
            }


            if (GUI.Button(new Rect(Screen.width / 1.785f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), string.Empty))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("bolumsec");
            }
        }
    }
}

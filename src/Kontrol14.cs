/*
 * Drives the player object of one level: each frame it turns keyboard keys or touches into a
 * fixed-size rigidbody velocity, shows and hides a pause overlay, and presses up to seven switch
 * objects. Trigger callbacks raise a static flag for each switch zone the body is inside, and a
 * press counts each switch once in dugmesayisi. Entering the KapiGiris trigger with all seven
 * counted ends the level, awards one to three stars from the time OnGUI writes into zaman and
 * zamandk, and saves progress to PlayerPrefs. Start must run first, because the static fields keep
 * their values across scene loads.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class Kontrol14 : MonoBehaviour
{
    /// <summary>
    /// Assigned to GUI.skin on every OnGUI call, and its label font size is rewritten each time, so
    /// any size set in the asset is replaced.
    /// </summary>
    public GUISkin skin;
    /// <summary>
    /// Start overwrites this with 15, so an inspector value has no effect; it scales the unit
    /// direction vectors, giving a velocity of magnitude 15.
    /// </summary>
    public int hiz;
    /// <summary>
    /// These on-screen controls are tested with HitTest against touch positions, and are hidden
    /// whenever TusKapama is true.
    /// </summary>
    public GUITexture asagi;
    public GUITexture yukari;
    public GUITexture sol;
    public GUITexture sag;
    public GUITexture bas;
    public GUITexture durakla;
    public GUITexture sarj;
    /// <summary>
    /// Loaded from the "batarya" key in Start; Update writes this value plus the stars back to that
    /// key.
    /// </summary>
    public int batarya;
    [NonSerialized]
    public static int yildizsayisi14;
    /// <summary>
    /// zaman holds only the seconds within the current minute (0 to 59) and zamandk the whole
    /// minutes, both copied from the timer in OnGUI.
    /// </summary>
    public int zaman;
    public int zamandk;
    /// <summary>
    /// Time.time at Start; the timer counts from here, and since Time.time is scaled time, periods
    /// with timeScale 0 do not add to it.
    /// </summary>
    private float bolumbaslangici = 0F;
    public bool gamePaused;
    public bool satinal;
    public bool hareketetme;
    /// <summary>
    /// Pause state for the touch path: while true, movement and switch presses are blocked and the
    /// Tekrarla, MenuButon, Oyna and mute controls respond.
    /// </summary>
    public bool duraklama;
    [NonSerialized]
    public static bool bolumbitti;
    public int bolum14oynandi;
    public float gravity;
    private bool AltaGitme;
    private bool UsteGitme;
    private Vector3 moveDirection;
    private bool SolaGitme;
    private bool SagaGitme;
    /// <summary>
    /// True while the pause overlay is shown; both input paths use it to hide the direction, press
    /// and DuraklaButon controls.
    /// </summary>
    private bool TusKapama;
    private Vector2 startTouchPos;
    [NonSerialized]
    public static int dugmesayisi = 0;
    // The switches already counted, by number (Buton is 1), so that each counts once.
    bool[] basildi = new bool[8];
    /// <summary>
    /// Each flag is true only while the body is inside the matching Dokun trigger (Dokun, Dokun2 to
    /// Dokun7); a press acts only on switches whose flag is true.
    /// </summary>
    [NonSerialized]
    public static bool Alinabilirlik1;
    [NonSerialized]
    public static bool Alinabilirlik2;
    [NonSerialized]
    public static bool Alinabilirlik3;
    [NonSerialized]
    public static bool Alinabilirlik4;
    [NonSerialized]
    public static bool Alinabilirlik5;
    [NonSerialized]
    public static bool Alinabilirlik6;
    [NonSerialized]
    public static bool Alinabilirlik7;
    /// <summary>
    /// Read from the "dil" key in Start; at the exit, "tr" shows BolumSonu and any other value,
    /// including an empty one, shows BolumSonuEn.
    /// </summary>
    public string dil = string.Empty;
    /// <summary>
    /// Read once in Start; finishing writes this plus one, so the first finish stores 1 when the
    /// key was absent (GetInt returns 0).
    /// </summary>
    public int bolum14CalismaSayisi;
    
    /// <summary>
    /// Gives defaults before Unity applies serialized inspector values, which can replace gravity.
    /// </summary>
    public Kontrol14()
    {
        gravity = 20;
        moveDirection = Vector3.forward;
    }
    
    /// <summary>
    /// Resets the statics because they outlive Application.LoadLevel, and restores timeScale to 1
    /// because pausing and the end sequence set the global value to 0, which would otherwise carry
    /// into this scene.
    /// </summary>
    public virtual void Start()
    {
        // NeverSleep keeps the screen from dimming while the level is played.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        hiz = 15;
        Kontrol14.Alinabilirlik1 = false;
        Kontrol14.Alinabilirlik2 = false;
        Kontrol14.Alinabilirlik3 = false;
        Kontrol14.Alinabilirlik4 = false;
        Kontrol14.Alinabilirlik5 = false;
        Kontrol14.Alinabilirlik6 = false;
        Kontrol14.Alinabilirlik7 = false;
        Kontrol14.bolumbitti = false;
        Kontrol14.dugmesayisi = 0;
        bolumbaslangici = Time.time;
        Time.timeScale = 1;
        batarya = PlayerPrefs.GetInt("batarya");
        bolum14CalismaSayisi = PlayerPrefs.GetInt("bolum14calismasayisi");
        PlayerPrefs.Save();
        dil = PlayerPrefs.GetString("dil");
    }
    
    /// <summary>
    /// Plays the audio on the object tagged KapiSag; the touch path calls it once for each switch a
    /// press activates.
    /// </summary>
    public virtual void butonses()
    {
        GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
    }
    
    /// <summary>
    /// Input runs only until the level ends; afterwards the reward branch runs every frame instead.
    /// </summary>
    public virtual void Update()
    {
        if (!Kontrol14.bolumbitti) MoveUpdate();
        // Fires only while the stored run count is 1, i.e. after the first finish; e.g. batarya 10
        // and 3 stars writes 13 each frame, always the same value since the field is not changed,
        // and later finishes raise the count past 1.
        if (Kontrol14.bolumbitti && PlayerPrefs.GetInt("bolum14calismasayisi") == 1)
        {
            PlayerPrefs.SetInt("batarya", batarya + Kontrol14.yildizsayisi14);
            PlayerPrefs.Save();
        }
    }
    
    /// <summary>
    /// Reads input for one frame and applies it directly to the rigidbody velocity; movement keeps
    /// going until physics stops the body.
    /// </summary>
    public virtual void MoveUpdate()
    {
        // The keyboard path runs only off Android and only while the body is still in x and z; in
        // every other case, including a moving body on desktop, the touch loop below runs instead.
        if (rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0 && Application.platform != RuntimePlatform.Android)
        {
            // P toggles the pause overlay; timeScale 0 freezes physics and scaled time, and 1
            // resumes them.
            if (Input.GetKeyDown(KeyCode.P))
            {
                if (TusKapama)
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
            // Refreshed every frame on this path so the controls always match TusKapama.
            if (TusKapama)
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
            // The movement keys are checked before Space, so a frame with both pressed only moves.
            // While the pause menu is shown, the keys move and press nothing.
            if(!TusKapama)
            if (Input.GetKeyDown(KeyCode.W)) rigidbody.velocity = Vector3.forward * hiz; else if (Input.GetKeyDown(KeyCode.S)) rigidbody.velocity = Vector3.back * hiz; else if (Input.GetKeyDown(KeyCode.D)) rigidbody.velocity = Vector3.right * hiz; else if (Input.GetKeyDown(KeyCode.A)) rigidbody.velocity = Vector3.left * hiz; else if (Input.GetKeyDown(KeyCode.Space))
            {
                // The seven blocks are independent, so one press activates every switch whose zone
                // the body is inside; a switch whose animation is still playing is skipped until
                // it ends.
                if (Kontrol14.Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton").animation.Play();
                    // basildi guards the count, so pressing the same switch again replays its
                    // animation but does not raise dugmesayisi.
                    if(!basildi[1]){ basildi[1]=true; Kontrol14.dugmesayisi++; }
                }
                if (Kontrol14.Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton2").animation.Play();
                    if(!basildi[2]){ basildi[2]=true; Kontrol14.dugmesayisi++; }
                }
                if (Kontrol14.Alinabilirlik3 && !GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton3").animation.Play();
                    if(!basildi[3]){ basildi[3]=true; Kontrol14.dugmesayisi++; }
                }
                if (Kontrol14.Alinabilirlik4 && !GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton4").animation.Play();
                    if(!basildi[4]){ basildi[4]=true; Kontrol14.dugmesayisi++; }
                }
                if (Kontrol14.Alinabilirlik5 && !GameObject.FindGameObjectWithTag("Buton5").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton5").animation.Play();
                    if(!basildi[5]){ basildi[5]=true; Kontrol14.dugmesayisi++; }
                }
                if (Kontrol14.Alinabilirlik6 && !GameObject.FindGameObjectWithTag("Buton6").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton6").animation.Play();
                    if(!basildi[6]){ basildi[6]=true; Kontrol14.dugmesayisi++; }
                }
                if (Kontrol14.Alinabilirlik7 && !GameObject.FindGameObjectWithTag("Buton7").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton7").animation.Play();
                    if(!basildi[7]){ basildi[7]=true; Kontrol14.dugmesayisi++; }
                }
            }
        }
        else
        {
            // Every check below is repeated for each active touch, so several touches can each act
            // in the same frame.
            foreach (Touch touch in Input.touches)
            {
                if (touch.phase == TouchPhase.Began) startTouchPos = touch.position;
                // Pads act only while the body is still; once one sets a velocity, later touches
                // in the same frame skip this block. animation.isPlaying is this object's own
                // animation, which the exit plays, so movement stops once the level ends.
                if (rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0)
                {
                    if (yukari.HitTest(touch.position) && !duraklama && !animation.isPlaying) rigidbody.velocity = Vector3.forward * hiz;
                    if (asagi.HitTest(touch.position) && !duraklama && !animation.isPlaying) rigidbody.velocity = Vector3.back * hiz;
                    if (sol.HitTest(touch.position) && !duraklama && !animation.isPlaying) rigidbody.velocity = Vector3.left * hiz;
                    if (sag.HitTest(touch.position) && !duraklama && !animation.isPlaying) rigidbody.velocity = Vector3.right * hiz;
                    // Same switch logic as the Space key, plus two sounds per switch activated:
                    // butonses and the press control's own audio.
                    if (bas.HitTest(touch.position) && !duraklama)
                    {
                        if (Kontrol14.Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton").animation.Play();
                            butonses();
                            bas.audio.Play();
                            if(!basildi[1]){ basildi[1]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton2").animation.Play();
                            butonses();
                            bas.audio.Play();
                            if(!basildi[2]){ basildi[2]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik3 && !GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton3").animation.Play();
                            butonses();
                            bas.audio.Play();
                            if(!basildi[3]){ basildi[3]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik4 && !GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton4").animation.Play();
                            butonses();
                            bas.audio.Play();
                            if(!basildi[4]){ basildi[4]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik5 && !GameObject.FindGameObjectWithTag("Buton5").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton5").animation.Play();
                            butonses();
                            bas.audio.Play();
                            if(!basildi[5]){ basildi[5]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik6 && !GameObject.FindGameObjectWithTag("Buton6").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton6").animation.Play();
                            butonses();
                            bas.audio.Play();
                            if(!basildi[6]){ basildi[6]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik7 && !GameObject.FindGameObjectWithTag("Buton7").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton7").animation.Play();
                            butonses();
                            bas.audio.Play();
                            if(!basildi[7]){ basildi[7]=true; Kontrol14.dugmesayisi++; }
                        }
                    }
                }
                // Opens the pause overlay: "en" in the "dil" key shows the object named "pause",
                // otherwise the one tagged DuraklamaMenusu, and the "muzik" key decides whether
                // SesAcik or SesKapali is shown.
                if (durakla.HitTest(touch.position) && !duraklama)
                {
                    durakla.audio.Play();
                    duraklama = true;
                    Time.timeScale = 0;
                    GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
                    GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
                    GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
                    GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
                    GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
                    if (PlayerPrefs.GetString("dil") == "en") GameObject.Find("pause").guiTexture.enabled = true; else GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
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
                // Only while paused; this reload does not call PlayerPrefs.Save, unlike the
                // MenuButon path.
                if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position) && duraklama) Application.LoadLevel("gecis1314");
                if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position) && duraklama)
                {
                    PlayerPrefs.Save();
                    Application.LoadLevel("genelgecis");
                }
                if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position) && Kontrol14.bolumbitti)
                {
                    PlayerPrefs.Save();
                    Application.LoadLevel("gecis1415");
                }
                if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position) && Kontrol14.bolumbitti)
                {
                    PlayerPrefs.Save();
                    Application.LoadLevel("bolumsec");
                }
                if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position) && Kontrol14.bolumbitti) Application.LoadLevel("gecis1314");
                // Resume undoes the pause: timeScale back to 1 and every overlay element hidden,
                // including both the "pause" and DuraklamaMenusu variants.
                if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position) && duraklama)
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
                // Refreshed per touch here, so with no touches on a frame the controls keep their
                // last state.
                if (TusKapama)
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
    
    /// <summary>
    /// Returning IEnumerator makes Unity run this callback as a coroutine, which the wait at the
    /// end needs.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        // Entering a switch zone enables its press and colors its ButonUstu object red;
        // OnTriggerExit undoes both with cyan.
        if (other.tag == "Dokun")
        {
            Kontrol14.Alinabilirlik1 = true;
            GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.red);
        }
        if (other.tag == "Dokun2")
        {
            Kontrol14.Alinabilirlik2 = true;
            GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.red);
        }
        if (other.tag == "Dokun3")
        {
            Kontrol14.Alinabilirlik3 = true;
            GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color", Color.red);
        }
        if (other.tag == "Dokun4")
        {
            Kontrol14.Alinabilirlik4 = true;
            GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color", Color.red);
        }
        if (other.tag == "Dokun5")
        {
            Kontrol14.Alinabilirlik5 = true;
            GameObject.FindGameObjectWithTag("ButonUstu5").renderer.material.SetColor("_Color", Color.red);
        }
        if (other.tag == "Dokun6")
        {
            Kontrol14.Alinabilirlik6 = true;
            GameObject.FindGameObjectWithTag("ButonUstu6").renderer.material.SetColor("_Color", Color.red);
        }
        if (other.tag == "Dokun7")
        {
            Kontrol14.Alinabilirlik7 = true;
            GameObject.FindGameObjectWithTag("ButonUstu7").renderer.material.SetColor("_Color", Color.red);
        }
        // The exit opens only after exactly seven counted switches. Reaching the door with fewer
        // does nothing, and the player can come back later.
        if (other.tag == "KapiGiris" && Kontrol14.dugmesayisi == 7)
        {
            // Plays this object's own animation, which also blocks the touch direction pads from
            // now on.
            animation.Play();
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
            // Stars come from the minutes and seconds: 0:30 gives zaman 30 and zamandk 0, so 3
            // stars; 0:44 gives 2; 0:45 gives 1, and so does 1:05, where zaman is only 5 but
            // zamandk 1 fails the minute check.
            if ((zaman < 30 || zaman == 30) && zamandk < 1)
            {
                GameObject.Find("orta").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
                GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
                GameObject.Find("OrtaYildiz").animation.Play();
                GameObject.Find("SagYildiz").guiTexture.enabled = true;
                GameObject.Find("SagYildiz").animation.Play();
                Kontrol14.yildizsayisi14 = 3;
                PlayerPrefs.SetInt("YildizSayisi14", Kontrol14.yildizsayisi14);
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
                Kontrol14.yildizsayisi14 = 2;
                PlayerPrefs.SetInt("YildizSayisi14", Kontrol14.yildizsayisi14);
                PlayerPrefs.Save();
            }
            else
            {
                GameObject.Find("SolYildiz").guiTexture.enabled = true;
                GameObject.Find("SagYildiz").guiTexture.enabled = true;
                GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
                GameObject.Find("OrtaYildiz").animation.Play();
                Kontrol14.yildizsayisi14 = 1;
                PlayerPrefs.SetInt("YildizSayisi14", Kontrol14.yildizsayisi14);
                PlayerPrefs.Save();
            }
            // Set before the saves and the wait, so from the next frame Update runs the reward
            // branch instead of MoveUpdate.
            Kontrol14.bolumbitti = true;
            PlayerPrefs.SetInt("bolum14oynandi", 1);
            // Update's reward check compares against this stored count, so the award applies only
            // when this write produces 1.
            PlayerPrefs.SetInt("bolum14calismasayisi", bolum14CalismaSayisi + 1);
            PlayerPrefs.Save();
            // WaitForSeconds uses scaled time, so the end animations get 0.75 s before timeScale 0
            // freezes the scene; the displayed time also stops then, up to 0.75 s after the time
            // used for the stars.
            yield return new WaitForSeconds(0.75F);
            Time.timeScale = 0;
        }
    }
    
    /// <summary>
    /// Leaving a zone clears its flag, so a press made outside the zone does nothing even if the
    /// switch was counted before.
    /// </summary>
    public virtual void OnTriggerExit(Collider other)
    {
        if (other.tag == "Dokun")
        {
            Kontrol14.Alinabilirlik1 = false;
            GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.cyan);
        }
        if (other.tag == "Dokun2")
        {
            Kontrol14.Alinabilirlik2 = false;
            GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.cyan);
        }
        if (other.tag == "Dokun3")
        {
            Kontrol14.Alinabilirlik3 = false;
            GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color", Color.cyan);
        }
        if (other.tag == "Dokun4")
        {
            Kontrol14.Alinabilirlik4 = false;
            GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color", Color.cyan);
        }
        if (other.tag == "Dokun5")
        {
            Kontrol14.Alinabilirlik5 = false;
            GameObject.FindGameObjectWithTag("ButonUstu5").renderer.material.SetColor("_Color", Color.cyan);
        }
        if (other.tag == "Dokun6")
        {
            Kontrol14.Alinabilirlik6 = false;
            GameObject.FindGameObjectWithTag("ButonUstu6").renderer.material.SetColor("_Color", Color.cyan);
        }
        if (other.tag == "Dokun7")
        {
            Kontrol14.Alinabilirlik7 = false;
            GameObject.FindGameObjectWithTag("ButonUstu7").renderer.material.SetColor("_Color", Color.cyan);
        }
    }
    
    /// <summary>
    /// OnGUI can run several times per frame, and each call recomputes the timer and rewrites zaman
    /// and zamandk, which OnTriggerEnter reads for the stars.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = skin;
        // Font scales with screen height through integer division, e.g. 1080 / 20 = 54.
        skin.label.fontSize = Screen.height / 20;
        float gecenSure = Time.time - bolumbaslangici;
        int dakika = (int) (gecenSure / 60);
        // Example: 75.4 s elapsed gives dakika 1 and saniye 15, shown as "01:15"; zaman becomes 15
        // and zamandk 1.
        int saniye = (int) (gecenSure % 60);
        string sureYazisi = string.Format("{0:00}:{1:00}", dakika, saniye);
        zaman = saniye;
        zamandk = dakika;
        // The transparent mute button works only while paused and only when "muzik" is "acik": it
        // stores "kapali", swaps the two textures and destroys the object named "Muzik".
        if (duraklama)
        {
            GUI.backgroundColor = Color.clear;
            if (GUI.Button(new Rect(Screen.width / 2.5F, Screen.height / 3.02F, Screen.width / 10.7F, Screen.height / 6.7F), string.Empty) && PlayerPrefs.GetString("muzik") == "acik")
            {
                PlayerPrefs.SetString("muzik", "kapali");
                GameObject.Find("muzikacik").guiTexture.enabled = false;
                GameObject.Find("muzikkapali").guiTexture.enabled = true;
                PlayerPrefs.Save();
                Object.Destroy(GameObject.Find("Muzik"));
            }
        }
        // During play a small timer sits near the top right; after the end the same text is drawn
        // large and yellow near the middle, above three buttons.
        if (!Kontrol14.bolumbitti) GUI.Label(new Rect(Screen.width / 1.135F, Screen.height / 17, Screen.width / 4, Screen.height / 2), sureYazisi); else if (Kontrol14.bolumbitti)
        {
            // Example: a height of 1080 gives (int)(1080 / 6.5) = 166.
            skin.label.fontSize = (int) (Screen.height / 6.5F);
            GUI.color = Color.yellow;
            GUI.Label(new Rect(Screen.width / 2.41F, Screen.height / 2, Screen.width / 4, Screen.height / 2), sureYazisi);
            GUI.backgroundColor = Color.clear;
            // Three transparent buttons in a row, loading "bolumsec", "gecis1314" and "gecis1415"
            // from left to right; at 1920 px wide they start near x 694, 887 and 1076, each about
            // 148 px wide, and all save PlayerPrefs first.
            if (GUI.Button(new Rect(Screen.width / 2.765F, Screen.height / 1.465F, Screen.width / 13, Screen.height / 8), string.Empty))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("bolumsec");
            }
            if (GUI.Button(new Rect(Screen.width / 2.165F, Screen.height / 1.465F, Screen.width / 13, Screen.height / 8), string.Empty))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("gecis1314");
            }
            if (GUI.Button(new Rect(Screen.width / 1.785F, Screen.height / 1.465F, Screen.width / 13, Screen.height / 8), string.Empty))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("gecis1415");
            }
        }
    }
}

using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;
using String = System.String;
using Array = System.Array;

[Serializable]
public class Kontrol14 : MonoBehaviour
{
    public GUISkin skin;
    public Int32 hiz;
    public GUITexture asagi;
    public GUITexture yukari;
    public GUITexture sol;
    public GUITexture sag;
    public GUITexture bas;
    public GUITexture durakla;
    public GUITexture sarj;
    public Int32 batarya;
    [NonSerialized]
    public static Int32 yildizsayisi14;
    public Int32 zaman;
    public Int32 zamandk;
    private Single bolumbaslangici = 0F;
    public Boolean gamePaused;
    public Boolean satinal;
    public Boolean hareketetme;
    public Boolean duraklama;
    [NonSerialized]
    public static Boolean bolumbitti;
    public Int32 bolum14oynandi;
    public Single gravity;
    private Boolean AltaGitme;
    private Boolean UsteGitme;
    private Vector3 moveDirection;
    private Boolean SolaGitme;
    private Boolean SagaGitme;
    private Boolean TusKapama;
    private Vector2 startTouchPos;
    [NonSerialized]
    public static Int32 dugmesayisi = 0;
    // The switches already counted, by number (Buton is 1), so that each counts once.
    bool[] basildi = new bool[8];
    [NonSerialized]
    public static Boolean Alinabilirlik1;
    [NonSerialized]
    public static Boolean Alinabilirlik2;
    [NonSerialized]
    public static Boolean Alinabilirlik3;
    [NonSerialized]
    public static Boolean Alinabilirlik4;
    [NonSerialized]
    public static Boolean Alinabilirlik5;
    [NonSerialized]
    public static Boolean Alinabilirlik6;
    [NonSerialized]
    public static Boolean Alinabilirlik7;
    public String dil = String.Empty;
    public Int32 bolum14CalismaSayisi;
    
    /// <summary>
    /// Gravity and the initial move direction are set here; Start later fixes the speed, so an
    /// inspector value for hiz is overwritten.
    /// </summary>
    public Kontrol14()
    {
        this.gravity = 20;
        this.moveDirection = Vector3.forward;
    }
    
    /// <summary>
    /// Resets every static flag and counter. Statics outlive scene loads, so without this a restart
    /// or replay would begin with switches already marked reachable, the level already finished, or
    /// a switch count carried over.
    /// </summary>
    public virtual void Start()
    {
        // Minus one keeps the screen from dimming while the level is played.
        Screen.sleepTimeout = -1;
        this.hiz = 15;
        Kontrol14.Alinabilirlik1 = false;
        Kontrol14.Alinabilirlik2 = false;
        Kontrol14.Alinabilirlik3 = false;
        Kontrol14.Alinabilirlik4 = false;
        Kontrol14.Alinabilirlik5 = false;
        Kontrol14.Alinabilirlik6 = false;
        Kontrol14.Alinabilirlik7 = false;
        Kontrol14.bolumbitti = false;
        Kontrol14.dugmesayisi = 0;
        // The run clock counts from here. OnGUI subtracts this from Time.time, so the displayed
        // time starts at 00:00 on each load.
        this.bolumbaslangici = Time.time;
        // A level left from the pause menu or the end screen may have frozen time, so it is set
        // back to normal speed before play.
        Time.timeScale = 1;
        // PlayerPrefs returns 0 for a missing key, so a first play starts with zero battery points
        // and a run count of zero.
        this.batarya = PlayerPrefs.GetInt("batarya");
        this.bolum14CalismaSayisi = PlayerPrefs.GetInt("bolum14calismasayisi");
        PlayerPrefs.Save();
        this.dil = PlayerPrefs.GetString("dil") as String;
    }
    
    public virtual void butonses()
    {
        GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
    }
    
    /// <summary>
    /// While the level runs, only movement and input are handled. Once it is finished, input goes
    /// through OnGUI's end screen instead.
    /// </summary>
    public virtual void Update()
    {
        if (!Kontrol14.bolumbitti) this.MoveUpdate();
        // This runs only after the finish trigger has raised the stored run count, and only while
        // that count is exactly 1. The battery total written is the points read at Start plus this
        // run's stars.
        if (Kontrol14.bolumbitti && PlayerPrefs.GetInt("bolum14calismasayisi") == 1)
        {
            PlayerPrefs.SetInt("batarya", this.batarya + Kontrol14.yildizsayisi14);
            PlayerPrefs.Save();
        }
    }
    
    /// <summary>
    /// Reads input for one frame. The keyboard branch is used only off Android and only while the
    /// body is at rest. Every other case falls through to the touch branch.
    /// </summary>
    public virtual void MoveUpdate()
    {
        // A move is accepted only when the horizontal velocity is zero. The player therefore
        // slides in one direction until something stops it, and cannot steer mid-slide.
        if (this.rigidbody.velocity.x == 0 && this.rigidbody.velocity.z == 0 && Application.platform != RuntimePlatform.Android)
        {
            // P toggles the pause overlay from the keyboard. TusKapama records which state the
            // overlay is in, and the next block hides or shows the on-screen controls to match.
            if (Input.GetKeyDown(KeyCode.P))
            {
                if (this.TusKapama)
                {
                    Time.timeScale = 1;
                    GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
                    GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = false;
                    GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
                    this.TusKapama = false;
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
                    this.TusKapama = true;
                }
            }
            if (this.TusKapama)
            {
                this.sol.guiTexture.enabled = false;
                this.sag.guiTexture.enabled = false;
                this.asagi.guiTexture.enabled = false;
                this.yukari.guiTexture.enabled = false;
                this.bas.guiTexture.enabled = false;
                GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
            }
            else
            {
                this.sol.guiTexture.enabled = true;
                this.sag.guiTexture.enabled = true;
                this.asagi.guiTexture.enabled = true;
                this.yukari.guiTexture.enabled = true;
                this.bas.guiTexture.enabled = true;
                GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = true;
            }
            // The movement keys are checked before Space, so a frame with both pressed only moves.
            // While the pause menu is shown, the keys move and press nothing.
            if(!this.TusKapama)
            if (Input.GetKeyDown(KeyCode.W)) this.rigidbody.velocity = Vector3.forward * this.hiz; else if (Input.GetKeyDown(KeyCode.S)) this.rigidbody.velocity = Vector3.back * this.hiz; else if (Input.GetKeyDown(KeyCode.D)) this.rigidbody.velocity = Vector3.right * this.hiz; else if (Input.GetKeyDown(KeyCode.A)) this.rigidbody.velocity = Vector3.left * this.hiz; else if (Input.GetKeyDown(KeyCode.Space))
            {
                // Each switch counts only while the player stands in its zone, which
                // OnTriggerEnter and OnTriggerExit set. It also counts only when the switch
                // animation is idle, so holding the key cannot count the same press twice within
                // one animation.
                if (Kontrol14.Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
                {
                    GameObject.FindGameObjectWithTag("Buton").animation.Play();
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
            // Each touch is handled on its own. Several fingers in one frame can each trigger a
            // button.
            foreach (Touch ua in Input.touches)
            {
                // The start position is kept when a touch begins, but nothing in this class reads
                // it.
                if (ua.phase == TouchPhase.Began) this.startTouchPos = ua.position;
                // As with the keys, arrows and the press button only act while the body is
                // stopped. They are also blocked while paused, and the arrows are blocked while
                // this object's own animation plays, which is the exit animation.
                if (this.rigidbody.velocity.x == 0 && this.rigidbody.velocity.z == 0)
                {
                    // The four arrow checks are not exclusive. If touches hit two arrows in one
                    // frame, the last one checked sets the velocity.
                    if (this.yukari.HitTest(ua.position) && !this.duraklama && !this.animation.isPlaying) this.rigidbody.velocity = Vector3.forward * this.hiz;
                    if (this.asagi.HitTest(ua.position) && !this.duraklama && !this.animation.isPlaying) this.rigidbody.velocity = Vector3.back * this.hiz;
                    if (this.sol.HitTest(ua.position) && !this.duraklama && !this.animation.isPlaying) this.rigidbody.velocity = Vector3.left * this.hiz;
                    if (this.sag.HitTest(ua.position) && !this.duraklama && !this.animation.isPlaying) this.rigidbody.velocity = Vector3.right * this.hiz;
                    // The press button also plays the switch sound and the button's own sound for
                    // each switch it counts.
                    if (this.bas.HitTest(ua.position) && !this.duraklama)
                    {
                        if (Kontrol14.Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton").animation.Play();
                            this.butonses();
                            this.bas.audio.Play();
                            if(!basildi[1]){ basildi[1]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton2").animation.Play();
                            this.butonses();
                            this.bas.audio.Play();
                            if(!basildi[2]){ basildi[2]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik3 && !GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton3").animation.Play();
                            this.butonses();
                            this.bas.audio.Play();
                            if(!basildi[3]){ basildi[3]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik4 && !GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton4").animation.Play();
                            this.butonses();
                            this.bas.audio.Play();
                            if(!basildi[4]){ basildi[4]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik5 && !GameObject.FindGameObjectWithTag("Buton5").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton5").animation.Play();
                            this.butonses();
                            this.bas.audio.Play();
                            if(!basildi[5]){ basildi[5]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik6 && !GameObject.FindGameObjectWithTag("Buton6").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton6").animation.Play();
                            this.butonses();
                            this.bas.audio.Play();
                            if(!basildi[6]){ basildi[6]=true; Kontrol14.dugmesayisi++; }
                        }
                        if (Kontrol14.Alinabilirlik7 && !GameObject.FindGameObjectWithTag("Buton7").animation.isPlaying)
                        {
                            GameObject.FindGameObjectWithTag("Buton7").animation.Play();
                            this.butonses();
                            this.bas.audio.Play();
                            if(!basildi[7]){ basildi[7]=true; Kontrol14.dugmesayisi++; }
                        }
                    }
                }
                // The pause button stops time and shows the menu. The pause image depends on the
                // stored language: "en" uses the object named "pause", and anything else uses the
                // tagged Turkish one.
                if (this.durakla.HitTest(ua.position) && !this.duraklama)
                {
                    this.durakla.audio.Play();
                    this.duraklama = true;
                    Time.timeScale = 0;
                    GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
                    GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
                    GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
                    GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
                    GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
                    if (PlayerPrefs.GetString("dil") == "en") GameObject.Find("pause").guiTexture.enabled = true; else GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
                    // The sound on and sound off icons are chosen from the stored music setting.
                    // Any value other than "acik" shows sound off.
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
                    this.TusKapama = true;
                }
                // The restart and menu buttons act only while paused. The next, menu and retry
                // buttons below act only after the level is finished.
                if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(ua.position) && this.duraklama) Application.LoadLevel("gecis1314");
                if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(ua.position) && this.duraklama)
                {
                    PlayerPrefs.Save();
                    Application.LoadLevel("genelgecis");
                }
                if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(ua.position) && Kontrol14.bolumbitti)
                {
                    PlayerPrefs.Save();
                    Application.LoadLevel("gecis1415");
                }
                if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(ua.position) && Kontrol14.bolumbitti)
                {
                    PlayerPrefs.Save();
                    Application.LoadLevel("bolumsec");
                }
                if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(ua.position) && Kontrol14.bolumbitti) Application.LoadLevel("gecis1314");
                // Resuming hides both sound icons and clears TusKapama, so the block below turns
                // the on-screen controls back on in the same frame.
                if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(ua.position) && this.duraklama)
                {
                    this.duraklama = false;
                    Time.timeScale = 1;
                    GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
                    GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
                    GameObject.Find("pause").guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
                    this.TusKapama = false;
                }
                // This runs for every touch, so the visibility of the controls follows TusKapama
                // as soon as any finger is down.
                if (this.TusKapama)
                {
                    this.sol.guiTexture.enabled = false;
                    this.sag.guiTexture.enabled = false;
                    this.asagi.guiTexture.enabled = false;
                    this.yukari.guiTexture.enabled = false;
                    this.bas.guiTexture.enabled = false;
                    GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
                }
                else
                {
                    this.sol.guiTexture.enabled = true;
                    this.sag.guiTexture.enabled = true;
                    this.asagi.guiTexture.enabled = true;
                    this.yukari.guiTexture.enabled = true;
                    this.bas.guiTexture.enabled = true;
                    GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = true;
                }
            }
        }
    }
    
    /// <summary>
    /// Runs as a coroutine so it can wait before freezing time at the finish. Entering a switch
    /// zone marks that switch pressable and tints it red.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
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
            this.animation.Play();
            if (this.dil == "tr")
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
            this.sol.guiTexture.enabled = false;
            this.sag.guiTexture.enabled = false;
            this.asagi.guiTexture.enabled = false;
            this.yukari.guiTexture.enabled = false;
            this.bas.guiTexture.enabled = false;
            GameObject.FindGameObjectWithTag("Zaman").guiTexture.enabled = false;
            GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled = false;
            GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
            GameObject.FindGameObjectWithTag("ileri").guiTexture.enabled = true;
            GameObject.FindGameObjectWithTag("menu").guiTexture.enabled = true;
            GameObject.FindGameObjectWithTag("tekrar").guiTexture.enabled = true;
            // zaman is only the seconds part of the clock and zamandk the minutes, both set by
            // OnGUI. Three stars need under one minute with seconds up to 30, for example 0:25.
            // Two stars cover 31 to 44 seconds, for example 0:40. Anything else gives one star,
            // for example 0:50 or 1:10, because any full minute fails the zamandk < 1 test.
            if ((this.zaman < 30 || this.zaman == 30) && this.zamandk < 1)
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
            else if (this.zaman > 30 && this.zaman < 45 && this.zamandk < 1)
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
            // The level is marked finished before the wait, so Update stops movement and turns on
            // the battery award from the next frame.
            Kontrol14.bolumbitti = true;
            PlayerPrefs.SetInt("bolum14oynandi", 1);
            // The run count is taken from the value read at Start plus one. The first finish
            // therefore stores 1, which is the value Update checks for.
            PlayerPrefs.SetInt("bolum14calismasayisi", this.bolum14CalismaSayisi + 1);
            PlayerPrefs.Save();
            // The wait lets the end screen and star animations start before time is frozen.
            // WaitForSeconds uses scaled time, so it only completes while timeScale is nonzero.
            yield return new WaitForSeconds(0.75F);
            Time.timeScale = 0;
        }
    }
    
    /// <summary>
    /// Leaving a switch zone makes that switch unpressable again and sets its tint back to cyan.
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
    /// Besides drawing, this computes the elapsed time every frame and stores it in zaman and
    /// zamandk, and the star grading reads those fields.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = this.skin;
        // The font scales with screen height, for example 40 px on an 800 px tall screen.
        this.skin.label.fontSize = Screen.height / 20;
        // Time.time stops while timeScale is 0, so paused time is not counted. Example: 75.4
        // seconds gives 1 minute and 15 seconds, shown as "01:15".
        Single ud = Time.time - this.bolumbaslangici;
        Int32 ub = (Int32) (ud / 60);
        Int32 uc = (Int32) (ud % 60);
        String uf = String.Format("{0:00}:{1:00}", ub, uc);
        this.zaman = uc;
        this.zamandk = ub;
        if (this.duraklama)
        {
            GUI.backgroundColor = Color.clear;
            // This is an invisible button over the music icon. It only turns music off, and only
            // while it is stored as on; it destroys the music object, and the setting is saved.
            if (GUI.Button(new Rect((Single) (Screen.width / 2.5F), (Single) (Screen.height / 3.02F), (Single) (Screen.width / 10.7F), (Single) (Screen.height / 6.7F)), String.Empty) && PlayerPrefs.GetString("muzik") == "acik")
            {
                PlayerPrefs.SetString("muzik", "kapali");
                GameObject.Find("muzikacik").guiTexture.enabled = false;
                GameObject.Find("muzikkapali").guiTexture.enabled = true;
                PlayerPrefs.Save();
                Object.Destroy(GameObject.Find("Muzik"));
            }
        }
        // During play the timer sits near the top right. After the finish the same frozen time is
        // shown large and yellow in the middle.
        if (!Kontrol14.bolumbitti) GUI.Label(new Rect((Single) (Screen.width / 1.135F), (Single) (Screen.height / 17), (Single) (Screen.width / 4), (Single) (Screen.height / 2)), uf); else if (Kontrol14.bolumbitti)
        {
            this.skin.label.fontSize = (Int32) (Screen.height / 6.5F);
            GUI.color = Color.yellow;
            GUI.Label(new Rect((Single) (Screen.width / 2.41F), (Single) (Screen.height / 2), (Single) (Screen.width / 4), (Single) (Screen.height / 2)), uf);
            GUI.backgroundColor = Color.clear;
            // These three invisible buttons lie over the end-screen menu, retry and next icons.
            // They are drawn through IMGUI, so they still respond after timeScale is set to 0.
            if (GUI.Button(new Rect((Single) (Screen.width / 2.765F), (Single) (Screen.height / 1.465F), (Single) (Screen.width / 13), (Single) (Screen.height / 8)), String.Empty))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("bolumsec");
            }
            if (GUI.Button(new Rect((Single) (Screen.width / 2.165F), (Single) (Screen.height / 1.465F), (Single) (Screen.width / 13), (Single) (Screen.height / 8)), String.Empty))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("gecis1314");
            }
            if (GUI.Button(new Rect((Single) (Screen.width / 1.785F), (Single) (Screen.height / 1.465F), (Single) (Screen.width / 13), (Single) (Screen.height / 8)), String.Empty))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("gecis1415");
            }
        }
    }
}

/*
 * Drives a player rigidbody through one stage. While the body is stopped, each frame reads
 * keyboard input (off Android) or touches on on-screen GUITextures. That input sets a constant
 * velocity along one axis, presses the switch whose trigger zone the player stands in, or shoves
 * the object named engel. Trigger callbacks set the static flags that say which switch or push is
 * available, and the KapiGiris trigger ends the stage once four distinct switches have been
 * counted. Update starts the MoveUpdate coroutine every frame until the stage ends, and OnGUI both
 * draws the timer and writes the seconds and minutes that OnTriggerEnter reads to award one to
 * three stars. Pausing sets Time.timeScale to 0 and shows a menu, and results and run counts go to
 * PlayerPrefs.
 */
using UnityEngine;
using System.Collections;



[System.Serializable]
public class Kontrol12 : MonoBehaviour {
	
	public GUISkin skin;
	/// <summary>
	/// Speed in units per second for every move and push; Start overwrites any Inspector value with
	/// 15.
	/// </summary>
	public int hiz;
	
	private bool AltaGitme      = false;
	private bool UsteGitme      = false;
	private Vector3 moveDirection = Vector3.forward;

	private bool SolaGitme		= false;
	private bool SagaGitme		= false;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	public GUITexture sarj;
	public Texture secili;
	/// <summary>
	/// True while the pause menu is up; it hides the on-screen controls and blocks keyboard moves,
	/// and both the keyboard and touch pause paths set it.
	/// </summary>
	bool TusKapama=false;
	/// <summary>
	/// Read from PlayerPrefs in Start and never changed here, so the reward written in Update is
	/// always this start value plus the stars.
	/// </summary>
	public int batarya;
	/// <summary>
	/// Stars earned at the finish, from 1 to 3, set in OnTriggerEnter before bolumbitti turns true.
	/// </summary>
	public static int yildizsayisi12;
	private Vector2 startTouchPos;
	/// <summary>
	/// Seconds (0 to 59) and whole minutes of the elapsed stage time, written only by OnGUI and
	/// read by the star rating.
	/// </summary>
	public int zaman, zamandk;
	/// <summary>
	/// Time.time at Start; Time.time does not advance while timeScale is 0, so paused time is left
	/// out of the stage time.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused;
	public bool satinal;
	public bool hareketetme=false;
	/// <summary>
	/// Touch pause flag; the keyboard path relies on TusKapama alone.
	/// </summary>
	public bool duraklama=false;
	/// <summary>
	/// Number of distinct switches pressed. It is static, so Start resets it, as it does the other
	/// static flags, because statics keep their values across scene loads.
	/// </summary>
	public static int dugmesayisi=0;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[5];
	/// <summary>
	/// Set at the finish; it stops Update from starting MoveUpdate and switches OnGUI to the
	/// results view.
	/// </summary>
	public static bool bolumbitti=false;
	/// <summary>
	/// Each is true only while the player is inside the trigger tagged Dokun, Dokun2, Dokun3 or
	/// Dokun4 respectively.
	/// </summary>
	public static bool Alinabilirlik1=false;
	public static bool Alinabilirlik2=false;
	public static bool Alinabilirlik3=false;
	public static bool Alinabilirlik4=false;
	/// <summary>
	/// solaitilme is true inside the TekerSagdan trigger and allows pushing engel left; sagaitilme
	/// is the mirror case for TekerSoldan and a push to the right.
	/// </summary>
	public static bool solaitilme=false;
	public static bool sagaitilme=false;
	public float gravity		= 20.0f;
	/// <summary>
	/// Language code from PlayerPrefs; "tr" picks the BolumSonu banner at the finish, and any other
	/// value picks BolumSonuEn.
	/// </summary>
	public string dil=string.Empty;
	public int bolum12oynandi=0;
	/// <summary>
	/// Stored run count as read in Start, before Start adds one to the stored value.
	/// </summary>
	public int bolum12CalismaSayisi;
	// Use this for initialization
	void Start () {
		// Keeps the device screen from sleeping during play.
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
		hiz=15;
		Alinabilirlik1=false;
		Alinabilirlik2=false;
		Alinabilirlik3=false;
		Alinabilirlik4=false;
		solaitilme=false;
		sagaitilme=false;
		bolumbitti=false;
		dugmesayisi=0;
		
		bolumbaslangici = Time.time;
		// Time.timeScale is global and survives scene loads, so a reload from the paused menu
		// would otherwise start frozen.
		Time.timeScale=1;
		batarya=PlayerPrefs.GetInt("batarya");
		bolum12CalismaSayisi=PlayerPrefs.GetInt("bolum12calismasayisi");
		// Example: a stored 0 reads as 0 and is saved as 1, which is the value Update checks for
		// to pay the reward only when this start found no earlier runs.
		PlayerPrefs.SetInt("bolum12calismasayisi",bolum12CalismaSayisi+1);
		PlayerPrefs.Save();
		dil=PlayerPrefs.GetString("dil");
	}
	/// <summary>
	/// Plays the AudioSource on the object tagged KapiSag as the switch press sound.
	/// </summary>
	public void butonses(){
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	// Update is called once per frame
	public void Update () {
		// A fresh coroutine starts each frame; most end without yielding, and only a push waits,
		// inside its own instance, so Update is never held up.
		if(!bolumbitti)StartCoroutine(MoveUpdate());
		if(bolumbitti==true){
			// Pays the stars into batarya only when the stored count is 1. This runs every frame
			// after the finish, but since the field batarya never changes it writes the same sum
			// each time; for example, 5 plus 3 stars stores 8 on every frame.
			if(PlayerPrefs.GetInt("bolum12calismasayisi")==1){
				PlayerPrefs.SetInt("batarya",batarya+(Kontrol12.yildizsayisi12));
				PlayerPrefs.Save();
			}
		}
	}
	IEnumerator MoveUpdate () {
		// All input, pausing included, is read only while the body has no x and no z velocity, so
		// a move once started can't be changed until the velocity is zeroed elsewhere.
		if(rigidbody.velocity.x==0)if(rigidbody.velocity.z==0)
		if(Application.platform!=RuntimePlatform.Android){
		// P toggles the menu: with the menu up it resumes, otherwise it freezes time and shows the
		// menu, since the else pairs with the TusKapama test.
		if(Input.GetKeyDown(KeyCode.P))if(TusKapama==true){Time.timeScale=1;
				GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
				GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=false;
				GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
				
			TusKapama=false;
			
		}
		else{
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
			// Runs every frame, keeping the on-screen controls hidden exactly while TusKapama is
			// true.
			if (TusKapama==true){
			sol.guiTexture.enabled=false;
			sag.guiTexture.enabled=false;
			asagi.guiTexture.enabled=false;
			yukari.guiTexture.enabled=false;
			bas.guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
			}
			else{
			sol.guiTexture.enabled=true;
			sag.guiTexture.enabled=true;
			asagi.guiTexture.enabled=true;
			yukari.guiTexture.enabled=true;
			bas.guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
			}
		// W, S, D and A set a constant velocity of hiz, which is 15 after Start, along one axis.
		// Only one key counts per frame, in this order.
		// While the pause menu is shown, the keys move and press nothing.
		if(!TusKapama)
		if(Input.GetKeyDown(KeyCode.W))rigidbody.velocity=Vector3.forward*hiz;
		else if(Input.GetKeyDown(KeyCode.S))rigidbody.velocity=Vector3.back*hiz;
		else if(Input.GetKeyDown(KeyCode.D))rigidbody.velocity=Vector3.right*hiz;
		else if(Input.GetKeyDown(KeyCode.A))rigidbody.velocity=Vector3.left*hiz;
		else if(Input.GetKeyDown(KeyCode.Space))
				if (Alinabilirlik1==true && !GameObject.FindGameObjectWithTag ("Buton").animation.isPlaying) {GameObject.FindGameObjectWithTag ("Buton").animation.Play();if(!basildi[1]){ basildi[1]=true; dugmesayisi+=1; }}
				else if (Alinabilirlik2==true && !GameObject.FindGameObjectWithTag ("Buton2").animation.isPlaying){GameObject.FindGameObjectWithTag ("Buton2").animation.Play();if(!basildi[2]){ basildi[2]=true; dugmesayisi+=1; }}
				else if(Alinabilirlik3==true && !GameObject.FindGameObjectWithTag ("Buton3").animation.isPlaying){GameObject.FindGameObjectWithTag ("Buton3").animation.Play();if(!basildi[3]){ basildi[3]=true; dugmesayisi+=1; }}
				else if(Alinabilirlik4==true && !GameObject.FindGameObjectWithTag ("Buton4").animation.isPlaying){GameObject.FindGameObjectWithTag ("Buton4").animation.Play();if(!basildi[4]){ basildi[4]=true; dugmesayisi+=1; }}
				else	if (solaitilme==true){
							// Making engel non-kinematic lets the velocity move it, about 15 units
							// over the second at hiz 15. The wait counts scaled time, and making
							// it kinematic again leaves it where it ended.
							GameObject.Find("engel").rigidbody.isKinematic=false;
							GameObject.Find ("engel").rigidbody.velocity=Vector3.left*hiz;
							yield return new WaitForSeconds(1);
							GameObject.Find("engel").rigidbody.isKinematic=true;
						
			}
						else	if (sagaitilme==true){
							GameObject.Find("engel").rigidbody.isKinematic=false;
							GameObject.Find ("engel").rigidbody.velocity=Vector3.right*hiz;
							yield return new WaitForSeconds(1);
							GameObject.Find("engel").rigidbody.isKinematic=true;
						}
			
		
		
		
		} else {
		// Each touch is tested against every button, so several buttons may react in the same
		// frame.
		foreach (Touch touchT in Input.touches){
		if(touchT.phase==TouchPhase.Began)startTouchPos=touchT.position;
		if(rigidbody.velocity.x==0)if(rigidbody.velocity.z==0){
				// Direction buttons also need no pause and no animation playing on this object;
				// that animation starts at the finish, so the player can't move during it.
				if(yukari.HitTest(touchT.position)&& !duraklama && !animation.isPlaying)rigidbody.velocity=Vector3.forward*hiz;
				if(asagi.HitTest(touchT.position)&& !duraklama && !animation.isPlaying)rigidbody.velocity=Vector3.back*hiz;
				if(sol.HitTest(touchT.position)&& !duraklama && !animation.isPlaying)rigidbody.velocity=Vector3.left*hiz;
				if(sag.HitTest(touchT.position)&& !duraklama && !animation.isPlaying)rigidbody.velocity=Vector3.right*hiz;
				// Uses the same priority as the Space key: the first available switch whose
				// animation is idle, then the left push, then the right push. A touch press also
				// plays two sounds.
				if(bas.HitTest(touchT.position)&& !duraklama)
					if (Alinabilirlik1==true && !GameObject.FindGameObjectWithTag ("Buton").animation.isPlaying){GameObject.FindGameObjectWithTag ("Buton").animation.Play();
				
						butonses();bas.audio.Play();if(!basildi[1]){ basildi[1]=true; dugmesayisi+=1; }}
					else if (Alinabilirlik2==true && !GameObject.FindGameObjectWithTag ("Buton2").animation.isPlaying){GameObject.FindGameObjectWithTag ("Buton2").animation.Play();butonses();bas.audio.Play();if(!basildi[2]){ basildi[2]=true; dugmesayisi+=1; }}
					else if(Alinabilirlik3==true && !GameObject.FindGameObjectWithTag ("Buton3").animation.isPlaying){GameObject.FindGameObjectWithTag ("Buton3").animation.Play();butonses();bas.audio.Play();if(!basildi[3]){ basildi[3]=true; dugmesayisi+=1; }}
					else if(Alinabilirlik4==true && !GameObject.FindGameObjectWithTag ("Buton4").animation.isPlaying){GameObject.FindGameObjectWithTag ("Buton4").animation.Play();butonses();bas.audio.Play();if(!basildi[4]){ basildi[4]=true; dugmesayisi+=1; }}
					else	if (solaitilme==true){
							GameObject.Find("engel").rigidbody.isKinematic=false;
							GameObject.Find ("engel").rigidbody.velocity=Vector3.left*hiz;
							yield return new WaitForSeconds(1);
							GameObject.Find("engel").rigidbody.isKinematic=true;
							}
							else	if (sagaitilme==true){
							GameObject.Find("engel").rigidbody.isKinematic=false;
							GameObject.Find ("engel").rigidbody.velocity=Vector3.right*hiz;
							yield return new WaitForSeconds(1);
							GameObject.Find("engel").rigidbody.isKinematic=true;
						}
				}
				
				
				
		
		// Touch pause, like all input here, needs the body stopped. It shows the "pause" object
		// when dil is "en" and DuraklamaMenusu otherwise, plus the music icon that matches the
		// muzik preference.
		if(durakla.HitTest(touchT.position) && !duraklama){
			durakla.audio.Play();
			duraklama=true;
			Time.timeScale=0;
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
			GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
			GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
			if(PlayerPrefs.GetString("dil")=="en")GameObject.Find("pause").guiTexture.enabled=true;
			else GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;
				if(PlayerPrefs.GetString("muzik")=="acik"){
					GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=false;}
				else{
				GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=true;	
				}
			
			
			TusKapama=true;
			}
			// Restart and main menu react only while paused; the menu path saves PlayerPrefs
			// before loading.
			if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touchT.position)&& duraklama==true)Application.LoadLevel("gecis1112");
			if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touchT.position)&& duraklama==true){PlayerPrefs.Save();Application.LoadLevel("genelgecis");}
			if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touchT.position)&& bolumbitti==true){PlayerPrefs.Save();Application.LoadLevel("gecis1213");}
			if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touchT.position)&& bolumbitti==true){PlayerPrefs.Save();Application.LoadLevel("bolumsec");}
			if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touchT.position)&& bolumbitti==true)Application.LoadLevel("gecis1112");
			
			// Resume undoes the pause: timeScale goes back to 1, and every menu texture, both
			// language variants and both music icons are hidden.
			if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touchT.position)&& duraklama==true){
			duraklama=false;
			Time.timeScale=1;
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
			GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
			GameObject.Find("pause").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=false;
				TusKapama=false;
			}
			// Same visibility sync as the keyboard path, run after this touch's pause or resume
			// has changed TusKapama.
			if (TusKapama==true){
			sol.guiTexture.enabled=false;
			sag.guiTexture.enabled=false;
			asagi.guiTexture.enabled=false;
			yukari.guiTexture.enabled=false;
			bas.guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
			}
			else{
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
	/// A coroutine so the finish branch can wait before freezing time. Flags set here are cleared
	/// in OnTriggerExit, and entering a switch zone turns its ButonUstu marker red.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other){
			if(other.name=="TekerSagdan"){
			solaitilme=true;
			// Stops the tekerlekli animation while a push is available; OnTriggerExit restarts it.
			GameObject.Find("tekerlekli").animation.Stop();
			}
			if(other.name=="TekerSoldan"){
			sagaitilme=true;
			GameObject.Find("tekerlekli").animation.Stop();
			}
			if(other.tag=="Dokun"){
				Alinabilirlik1=true;
				GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor
		("_Color",Color.red);
				
			}
			if(other.tag=="Dokun2"){
				Alinabilirlik2=true;
				GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor
		("_Color",Color.red);
			}
			if(other.tag=="Dokun3"){
				Alinabilirlik3=true;
					GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor
		("_Color",Color.red);
				}
			if(other.tag=="Dokun4"){
				Alinabilirlik4=true;
					GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor
		("_Color",Color.red);
				}
			if(other.name=="AltaGonder"){
			// AltaGonder sends the player backwards at hiz and plays its own animation, regardless
			// of input.
			rigidbody.velocity=Vector3.back*hiz;
			GameObject.Find("AltaGonder").animation.Play();
			}
			
			// The exit only works after all four switches have been counted.
			if(other.tag =="KapiGiris" && dugmesayisi==4){
					// Plays this object's animation, which blocks touch moves, then hides the
					// controls and shows the ileri, menu and tekrar textures.
					animation.Play();
				if(dil=="tr"){
				GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();
				}
				else {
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

			
	
			// Stars come from the last values OnGUI wrote: under one minute and at most 45 seconds
			// gives 3, 46 to 58 seconds gives 2, and anything else gives 1. For example, 0:50
			// gives 2, while 0:59 or 1:05 gives 1. All three star textures are enabled in each
			// case; the count only changes which star animations play.
			if ((zaman<45 ||zaman==45) && zamandk<1){
							GameObject.Find("orta").guiTexture.enabled=true;
							 
							GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
							GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
							
							GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
							GameObject.Find("OrtaYildiz").animation.Play();
							
							GameObject.Find("SagYildiz").guiTexture.enabled=true;
							GameObject.Find("SagYildiz").animation.Play();
							
							yildizsayisi12=3;
							PlayerPrefs.SetInt("YildizSayisi12",yildizsayisi12);
							PlayerPrefs.Save();
						}
			else if(zaman>45 && zaman<59 && zamandk<1){
							GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
							GameObject.Find("orta").guiTexture.enabled=true;
							GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
							GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
							
							GameObject.Find("SagYildiz").guiTexture.enabled=true;
							GameObject.Find("SagYildiz").animation.Play();
							
							yildizsayisi12=2;
							PlayerPrefs.SetInt("YildizSayisi12",yildizsayisi12);
							PlayerPrefs.Save();
						
					}	
			else {
							GameObject.Find("SolYildiz").guiTexture.enabled=true;
							
							GameObject.Find("SagYildiz").guiTexture.enabled=true;
							GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
							GameObject.Find("OrtaYildiz").animation.Play();
							yildizsayisi12=1;
							PlayerPrefs.SetInt("YildizSayisi12",yildizsayisi12);
							PlayerPrefs.Save();
						}
				bolumbitti=true;
				PlayerPrefs.SetInt("bolum12oynandi",1);
				// Writes the same count Start already stored, so Update's check for 1 still holds
				// after the finish.
				PlayerPrefs.SetInt("bolum12calismasayisi",bolum12CalismaSayisi+1);
				PlayerPrefs.Save();
				// The wait counts scaled time, letting the result animations run for 0.75 seconds
				// before everything freezes.
				yield return new WaitForSeconds(0.75f);
				Time.timeScale=0;
				}
		
		}
		/// <summary>
		/// Reverses OnTriggerEnter: leaving a switch zone makes the switch unavailable and turns
		/// its marker cyan, and leaving a push zone ends the push and restarts the tekerlekli
		/// animation.
		/// </summary>
		void OnTriggerExit(Collider other){
		if(other.tag=="Dokun"){
				Alinabilirlik1=false;
				GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor
		("_Color",Color.cyan);
			}
			if(other.tag=="Dokun2"){
				Alinabilirlik2=false;
				GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor
		("_Color",Color.cyan);
			}
			if(other.tag=="Dokun3"){
				Alinabilirlik3=false;
				GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor
		("_Color",Color.cyan);
				}
			if(other.tag=="Dokun4"){
				Alinabilirlik4=false;
				GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor
		("_Color",Color.cyan);
				}
			if(other.name=="TekerSagdan"){
			solaitilme=false;
			GameObject.Find("tekerlekli").animation.Play();
			}
			if(other.name=="TekerSoldan"){
			sagaitilme=false;
			GameObject.Find("tekerlekli").animation.Play();
			}
	}
	public void OnGUI(){
			GUI.skin=skin;
			skin.label.fontSize=Screen.height/20;
			// Example: t = 75.4 gives minutes 1 and seconds 15, shown as "01:15"; an hour or more
			// still shows minutes above 59.
			float t = Time.time - bolumbaslangici;
 
        	var minutes    = (int) (t / 60);
       		var seconds    = (int) (t % 60);
        	var fraction   = (int) (t * 100) % 100;
 
        	var timeText   = string.Format ("{0:00}:{1:00}", minutes, seconds);
        	// These writes are the only source of the stage time used at the finish, so the rating
        	// follows the last drawn frame.
        	zaman=seconds;
        	zamandk=minutes;
			if(duraklama==true){
			GUI.backgroundColor=Color.clear;
				// While paused, a transparent button turns music off: it stores "kapali", swaps
				// the muzikacik and muzikkapali icons and destroys the Muzik object. It does
				// nothing when music is already off.
				if(GUI.Button(new Rect(Screen.width/2.5f,Screen.height/3.02f,Screen.width/10.7f,Screen.height/6.7f),string.Empty))if(PlayerPrefs.GetString("muzik")=="acik"){PlayerPrefs.SetString("muzik","kapali");GameObject.Find("muzikacik").guiTexture.enabled=false;GameObject.Find("muzikkapali").guiTexture.enabled=true;PlayerPrefs.Save();Destroy(GameObject.Find("Muzik"));}
			}
			if(!bolumbitti)
			GUI.Label(new Rect(Screen.width/1.135f,Screen.height/17,Screen.width/4,Screen.height/2),timeText);
			else if(bolumbitti==true){
				
				// After the finish, the time is drawn large and yellow. Three transparent buttons,
				// placed as fractions of the screen so they follow the resolution, each save
				// PlayerPrefs and load bolumsec, gecis1112 or gecis1213.
				skin.label.fontSize=(int)(Screen.height/6.5f);
				GUI.color=Color.yellow;
				GUI.Label(new Rect(Screen.width/2.41f,Screen.height/2,Screen.width/4,Screen.height/2),timeText);
				
				GUI.backgroundColor=Color.clear;
				if(GUI.Button(new Rect(Screen.width/2.765f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)){PlayerPrefs.Save();Application.LoadLevel("bolumsec");}
				if(GUI.Button(new Rect(Screen.width/2.165f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)){PlayerPrefs.Save();Application.LoadLevel("gecis1112");}
				if(GUI.Button(new Rect(Screen.width/1.785f,Screen.height/1.465f,Screen.width/13,Screen.height/8),string.Empty)){PlayerPrefs.Save();Application.LoadLevel("gecis1213");}
				
				
			}
			
		}
}

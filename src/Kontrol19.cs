/*
 * Drives the player piece of one level. It takes keyboard or touch input to slide a rigidbody in
 * four directions, lets the player press four switches and push a wheeled block, and runs a pause
 * menu. When the exit is reached it grades the run with one to three stars and stores the result
 * in PlayerPrefs. Update starts the MoveUpdate coroutine each frame until the static bolumbitti
 * flag is set, and input counts only while the body is at rest on x and z. The trigger callbacks
 * set the static reach and push flags that MoveUpdate reads. OnGUI draws the clock and writes
 * zaman and zamandk, which OnTriggerEnter uses for grading.
 */
using UnityEngine;
using System.Collections;

public class Kontrol19 : MonoBehaviour
{	
	public GUISkin skin;
	
	/// <summary>
	/// Slide speed along one axis; Start sets it to 15, replacing any value set in the Inspector.
	/// </summary>
	public int hiz;
	
	/// <summary>
	/// On-screen direction buttons, hit-tested against touches on Android and hidden or shown with
	/// the pause state.
	/// </summary>
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	

	/// <summary>
	/// bas works a reachable switch or pushes the block; durakla opens the pause menu on touch.
	/// </summary>
	public GUITexture bas;
	public GUITexture durakla;
	public Texture secili;
	/// <summary>
	/// Reward total read from PlayerPrefs in Start; Update writes it back plus this level's stars.
	/// </summary>
	public int batarya;
	
	
	/// <summary>
	/// Stars earned on this run, set to 1, 2 or 3 when the exit is reached.
	/// </summary>
	public static int yildizsayisi19;
	
	/// <summary>
	/// Seconds part (0 to 59) and whole minutes of the elapsed time, written by OnGUI on every GUI
	/// call and read when grading.
	/// </summary>
	public int zaman;
	public int zamandk;
	
	/// <summary>
	/// Time.time at Start; elapsed time is measured from here, and since Time.time stops while
	/// timeScale is 0, paused time is not counted.
	/// </summary>
	private float bolumbaslangici;
	
	public bool gamePaused;
	public bool satinal;
	public bool hareketetme;
	public bool duraklama;
	
	/// <summary>
	/// Set once the exit sequence runs; it stops MoveUpdate from being started and switches OnGUI
	/// to the result screen.
	/// </summary>
	public static bool bolumbitti;
	public int bolum19oynandi;
	
	public float gravity = 20.0F;
  	private bool AltaGitme;
	private bool UsteGitme;
	private Vector3 moveDirection = Vector3.forward;
  	private bool SolaGitme;
	private bool SagaGitme;
	/// <summary>
	/// True while the keyboard or touch pause menu is shown; it hides the controls and, on desktop,
	/// blocks the movement keys.
	/// </summary>
	private bool TusKapama;
	private Vector2 startTouchPos;
	
	/// <summary>
	/// Count of distinct switches pressed; the exit needs it to be exactly 4.
	/// </summary>
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[5];
	
	/// <summary>
	/// Alinabilirlik1 to 4 are true while the player is inside the trigger tagged Dokun, Dokun2,
	/// Dokun3 or Dokun4, so the matching switch can be pressed.
	/// </summary>
	public static bool Alinabilirlik1;
	public static bool Alinabilirlik2;
	public static bool Alinabilirlik3;
	public static bool Alinabilirlik4;
	
	/// <summary>
	/// Set while the player stands in one of the Teker triggers; each one says which way a press
	/// pushes the object named engel.
	/// </summary>
	public static bool solaitilme;
	public static bool sagaitilme;
	public static bool usteitilme;
	public static bool altaitilme;
	
	/// <summary>
	/// Language code from PlayerPrefs; "tr" picks the Turkish end banner, and any other value picks
	/// the English one.
	/// </summary>
	public string dil = "";
	/// <summary>
	/// Completion count read in Start; finishing stores it plus one, and Update pays the stars only
	/// while the stored count is 1.
	/// </summary>
	public int bolum19CalismaSayisi;

	
	void Start() 

	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// Statics keep their values across scene loads, so the reach and push flags, the finished
		// flag and the switch count are cleared here; otherwise a reload would start with the old
		// states.
		hiz = 15;
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		Alinabilirlik3 = false;
		Alinabilirlik4 = false;
		
   		solaitilme = false;
		sagaitilme = false;
		usteitilme = false;
		altaitilme = false;
		
		bolumbitti = false;
		
		dugmesayisi = 0;
		
		
		bolumbaslangici = Time.time;
		
		// Resets the time scale, which a pause or a finished level may have left at 0 before this
		// scene was loaded.
		Time.timeScale = 1;
		
		
		batarya = PlayerPrefs.GetInt("batarya");
		bolum19CalismaSayisi = PlayerPrefs.GetInt("bolum19calismasayisi");
		PlayerPrefs.Save();
		
		dil = PlayerPrefs.GetString("dil");
}
	
		
	
	/// <summary>
	/// Plays the audio on the object tagged KapiSag as feedback for a touch switch press.
	/// </summary>
	public void butonses()
	{
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
		
	}
	
	/// <summary>
	/// Each frame before the level is done starts a fresh MoveUpdate coroutine, and instances that
	/// reach a WaitForSeconds keep running alongside later ones.
	/// </summary>
	void Update()
	{
			
			if(bolumbitti == false)
				StartCoroutine(MoveUpdate());
			
			// Example: a first finish moves the stored count from 0 to 1, so this adds the stars;
			// a second finish stores 2 and adds nothing. Because batarya holds the value read in
			// Start, repeating this every frame writes the same total rather than adding again.
			if(bolumbitti == true)
			{
				if(PlayerPrefs.GetInt("bolum19calismasayisi") == 1)
					{
						PlayerPrefs.SetInt("batarya", batarya + yildizsayisi19);
						PlayerPrefs.Save();
					}
				
			}
			
		}
	
	IEnumerator MoveUpdate()
	{
		
							
		// Input is read only when the body has no x or z velocity, so a slide must come to a stop
		// before the next move; on touch, the pause and menu buttons also respond only then.
		if(rigidbody.velocity.x == 0)
		if(rigidbody.velocity.z == 0)
		
			
		{
			
						// Any platform other than Android uses the keyboard; Android uses touches.
						if(Application.platform != RuntimePlatform.Android)
						{
							// P toggles the pause menu and the time scale, and TusKapama records
							// which state is shown.
							if(Input.GetKeyDown(KeyCode.P))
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
							
							
							// Control visibility is set again on every call so it always matches
							// the pause state.
							if(TusKapama == true)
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
							
							
							
							// Only one key is handled per frame, in the order W, S, D, A, Space.
							// While the pause menu is shown, the keys move and press nothing.
							if(!TusKapama)
							if(Input.GetKeyDown(KeyCode.W))
							{
								rigidbody.velocity = Vector3.forward * hiz;
							}
							else
							if(Input.GetKeyDown(KeyCode.S))
							{
								rigidbody.velocity = Vector3.back * hiz;
							}
							else
							if(Input.GetKeyDown(KeyCode.D))
							{
								rigidbody.velocity = Vector3.right * hiz;
							}
							else
							if(Input.GetKeyDown(KeyCode.A))
							{
								rigidbody.velocity = Vector3.left * hiz;
							}
							else
							if(Input.GetKeyDown(KeyCode.Space))
							  if(Alinabilirlik1 == true && GameObject.FindGameObjectWithTag("Buton").animation.isPlaying == false)
							  {
								   GameObject.FindGameObjectWithTag("Buton").animation.Play();
									if(!basildi[1]){ basildi[1]=true; dugmesayisi += 1; }
							  }
							  else
							  if(Alinabilirlik2 == true && GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying == false)
							  {
								 GameObject.FindGameObjectWithTag("Buton2").animation.Play(); 
									
								if(!basildi[2]){ basildi[2]=true; dugmesayisi += 1; }
							  }
								 else
								  if(Alinabilirlik3 == true && GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying == false)
							  {
								GameObject.FindGameObjectWithTag("Buton3").animation.Play();
										if(!basildi[3]){ basildi[3]=true; dugmesayisi += 1; }
							  }
									 else
									  if(Alinabilirlik4 == true && GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying == false)
							  {
								GameObject.FindGameObjectWithTag("Buton4").animation.Play();
										if(!basildi[4]){ basildi[4]=true; dugmesayisi += 1; }
							  }
							  
							  else
							  if(solaitilme == true)
							  {
								// The block is made non-kinematic so the velocity moves it, then
								// made kinematic again after 0.6 s of scaled time so it stops; the
								// right and back pushes leave it non-kinematic.
								GameObject.Find("engel").rigidbody.isKinematic = false;
								GameObject.Find("engel").rigidbody.velocity = Vector3.left * hiz;
								
								yield return new WaitForSeconds(0.6f);
								GameObject.Find("engel").rigidbody.isKinematic = true;
							  }
							  else
							  if(sagaitilme == true)
							  {
								GameObject.Find("engel").rigidbody.isKinematic = false;
								GameObject.Find("engel").rigidbody.velocity = Vector3.right * hiz;
							  }
							  else
							  if(altaitilme == true)
							  {
								GameObject.Find("engel").rigidbody.isKinematic = false;
								GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;
							  }
							  else
								if(usteitilme == true)
							  {
								GameObject.Find("engel").rigidbody.isKinematic = false;
								GameObject.Find("engel").rigidbody.velocity = Vector3.forward * hiz;
								 
								yield return new WaitForSeconds(0.5f);
								GameObject.Find("engel").rigidbody.isKinematic = true;
							  }
							
						}
						else
						{
							// Touches are handled in order; once one of them sets a velocity, the
							// at-rest check below fails for the remaining touches in this pass.
							Touch[] touches = Input.touches;
							for (int i = 0; i < touches.Length; i++){
								Touch touch = touches[i];
								
								if(touch.phase == TouchPhase.Began) 
									startTouchPos = touch.position;
							
							if(rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0)
							{
							// Arrows are ignored while paused and while this object's own
							// animation plays, which starts at the exit.
							if(yukari.HitTest(touch.position) && duraklama == false && animation.isPlaying == false)
								rigidbody.velocity = Vector3.forward * hiz;
							
							if(asagi.HitTest(touch.position) && duraklama == false && animation.isPlaying == false)
							 	rigidbody.velocity = Vector3.back * hiz;
							
							if(sol.HitTest(touch.position) && duraklama == false && animation.isPlaying == false)
							 	rigidbody.velocity = Vector3.left * hiz;
							
							if(sag.HitTest(touch.position) && duraklama == false && animation.isPlaying == false)
							  rigidbody.velocity = Vector3.right * hiz;
							
							// The press button works the first reachable idle switch with sound
							// and otherwise pushes the block; the forward push here uses speed 18
							// and a 1 s wait.
							if(bas.HitTest(touch.position) && duraklama == false)
							{
								if(Alinabilirlik1 == true && GameObject.FindGameObjectWithTag("Buton").animation.isPlaying == false)
							  {
								   GameObject.FindGameObjectWithTag("Buton").animation.Play();
									butonses();
									 bas.audio.Play ();
									if(!basildi[1]){ basildi[1]=true; dugmesayisi += 1; }
							  }
							  else
							  if(Alinabilirlik2 == true && GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying == false)
							  {
								 GameObject.FindGameObjectWithTag("Buton2").animation.Play(); 
									butonses();
									bas.audio.Play ();
								if(!basildi[2]){ basildi[2]=true; dugmesayisi += 1; }
							  }
								 else
								  if(Alinabilirlik3 == true && GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying == false)
							  {
								GameObject.FindGameObjectWithTag("Buton3").animation.Play();
										butonses();
										bas.audio.Play ();
										if(!basildi[3]){ basildi[3]=true; dugmesayisi += 1; }
							  }
									 else
									  if(Alinabilirlik4 == true && GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying == false)
							  {
								GameObject.FindGameObjectWithTag("Buton4").animation.Play();
										butonses();
										bas.audio.Play ();
										if(!basildi[4]){ basildi[4]=true; dugmesayisi += 1; }
							  }
							  
							  else
							  if(solaitilme == true)
							  {
								GameObject.Find("engel").rigidbody.isKinematic = false;
								GameObject.Find("engel").rigidbody.velocity = Vector3.left * hiz;
								
								yield return new WaitForSeconds(0.6f);
								GameObject.Find("engel").rigidbody.isKinematic = true;
							  }
							  else
							  if(sagaitilme == true)
							  {
								GameObject.Find("engel").rigidbody.isKinematic = false;
								GameObject.Find("engel").rigidbody.velocity = Vector3.right * hiz;
							  }
							  else
							  if(altaitilme == true)
							  {
								GameObject.Find("engel").rigidbody.isKinematic = false;
								GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;
							  }
							  else
								if(usteitilme == true)
							  {
								GameObject.Find("engel").rigidbody.isKinematic = false;
								GameObject.Find("engel").rigidbody.velocity = Vector3.forward * 18;
								 
								yield return new WaitForSeconds(1);
								GameObject.Find("engel").rigidbody.isKinematic = true;
							  }
							}
							}
							
							// When the pause menu opens, the language setting "en" shows the
							// texture named pause and any other value shows the one tagged
							// DuraklamaMenusu, and the sound icon follows the stored muzik
							// setting.
							if(durakla.HitTest(touch.position) && duraklama == false)
							{
								durakla.audio.Play();
								duraklama =  true;
								Time.timeScale = 0;
								GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
								GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
								GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
								GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
								GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
								
								if(PlayerPrefs.GetString("dil") == "en")
								GameObject.Find("pause").guiTexture.enabled = true;
								else
								GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
								
								if(PlayerPrefs.GetString("muzik") == "acik")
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
							// Replay reloads the scene named gecis1819; the main menu button saves
							// prefs before loading.
							if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position) && duraklama == true)
							{
								Application.LoadLevel("gecis1819");
								
							}
							if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position) && duraklama == true)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("genelgecis");
							}
							// These three buttons respond only after the level ends: next level,
							// level select and replay.
							if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position) && bolumbitti == true)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("gecis1920");
							}
							if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position) && bolumbitti == true)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("bolumsec");
								
							}
							if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position) && bolumbitti == true)
							{
								Application.LoadLevel("gecis1819");
							}
							
							// Resume undoes the pause: it clears duraklama, restores the time
							// scale and hides every menu texture.
							if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position) && duraklama == true)
							{
								duraklama =  false;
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
							
							if(TusKapama == true)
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
		// Ends the coroutine when no branch waited.
		yield return null;
	}
	
	
	/// <summary>
	/// Declared as a coroutine so the end sequence can wait before freezing time; Unity calls it
	/// for each trigger the body enters.
	/// </summary>
	IEnumerator OnTriggerEnter( Collider other )
		{
			// Entering a wheel-side trigger sets the matching push flag and stops the animation of
			// the object named tekerlekli, so the block holds still to be pushed; OnTriggerExit
			// reverses both.
			if(other.name == "TekerSagdan")
			{
			 solaitilme = true;
				GameObject.Find("tekerlekli").animation.Stop();
			}
			if(other.name == "TekerSoldan")
			{
			 sagaitilme = true;
				GameObject.Find("tekerlekli").animation.Stop();
			}
			if(other.name == "TekerAlttan")
			{
			 usteitilme = true;
				GameObject.Find("tekerlekli").animation.Stop();
			}
			if(other.name == "TekerUstten")
			{
			 altaitilme = true;
				GameObject.Find("tekerlekli").animation.Stop();
			}
			
			// Entering a switch zone makes that switch pressable and tints the object tagged
			// ButonUstu red; leaving the zone turns it cyan.
			if(other.tag == "Dokun")
			{
				Alinabilirlik1 = true;
				GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.red);
			}
			
			if(other.tag == "Dokun2")
			{
				Alinabilirlik2 = true;
				GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.red);
			}
			if(other.tag == "Dokun3")
			{
				Alinabilirlik3 = true;
				GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color", Color.red);
			}
			if(other.tag == "Dokun4")
			{
				Alinabilirlik4 = true;
				GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color", Color.red);
			}
			
			
			// Redirect pads send the player the given way at speed hiz and play the pad's
			// animation, replacing the current slide.
			if(other.name == "AltaGonderb19")
			{
				rigidbody.velocity = Vector3.back * hiz;
				GameObject.Find("AltaGonderb19").animation.Play();
				
			}
			if(other.name == "SolaGonderb19")
			{
				rigidbody.velocity = Vector3.left * hiz;
				GameObject.Find("SolaGonderb19").animation.Play();
				
			}
			if(other.name == "SagaGonderb19")
			{
				rigidbody.velocity = Vector3.right * hiz;
				GameObject.Find("SagaGonderb19").animation.Play();
				
			}
			if(other.name == "UsteGonderPlayer")
			{
				rigidbody.velocity = Vector3.forward * hiz;
				GameObject.Find("UsteGonderPlayer").animation.Play();
				
			}
			
			
			
			// The exit works only once exactly four switches were counted.
			if(other.tag == "KapiGiris" && dugmesayisi == 4)
			{
				// Plays this object's animation, which also blocks the arrow buttons from then on.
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
				
				// Grading from the clock: under one minute and at most 45 s gives 3 stars, 46 to
				// 58 s gives 2, and anything else gives 1. For example, 0:40 gives 3, 0:50 gives
				// 2, and 0:59 or 1:05 gives 1.
				if((zaman < 45 || zaman == 45) && zamandk < 1) 
				{
					GameObject.Find("orta").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
					GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
					GameObject.Find("OrtaYildiz").animation.Play();
					GameObject.Find("SagYildiz").guiTexture.enabled = true;
					GameObject.Find("SagYildiz").animation.Play();
					
					yildizsayisi19 = 3;
					PlayerPrefs.SetInt("YildizSayisi19", yildizsayisi19);
					PlayerPrefs.Save();
				}
				
				else
				if(zaman > 45 && zaman < 59 && zamandk < 1)
				{
					GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
					GameObject.Find("orta").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
					GameObject.Find("SagYildiz").guiTexture.enabled = true;
					GameObject.Find("SagYildiz").animation.Play();
					
					yildizsayisi19 = 2;
					PlayerPrefs.SetInt("YildizSayisi19", yildizsayisi19);
					PlayerPrefs.Save();
				}
				else
				{
				
					GameObject.Find("SolYildiz").guiTexture.enabled = true;
					GameObject.Find("SagYildiz").guiTexture.enabled = true;
					GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
					GameObject.Find("OrtaYildiz").animation.Play();
					
					yildizsayisi19 = 1;
					PlayerPrefs.SetInt("YildizSayisi19", yildizsayisi19);
					PlayerPrefs.Save();
				}
				
				
				// Marks the level done and stores the completion count that Update checks; after
				// 0.75 s of scaled time the game is frozen so the result screen stays.
				bolumbitti = true;
				PlayerPrefs.SetInt("bolum19oynandi", 1);
				PlayerPrefs.SetInt("bolum19calismasayisi", bolum19CalismaSayisi + 1);
				yield return new WaitForSeconds(0.75f);
				
				Time.timeScale = 0;
				
			}
			
			
		}
		/// <summary>
		/// Reverses OnTriggerEnter for switch zones and wheel sides, so the reach and push flags
		/// are true only while the player is inside.
		/// </summary>
		void OnTriggerExit( Collider other )
		{
			if(other.tag == "Dokun")
			{
				Alinabilirlik1 = false;
				GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.cyan);
			}
			
			if(other.tag == "Dokun2")
			{
				Alinabilirlik2 = false;
				GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.cyan);
			}
			if(other.tag == "Dokun3")
			{
				Alinabilirlik3 = false;
				GameObject.FindGameObjectWithTag("ButonUstu3").renderer.material.SetColor("_Color", Color.cyan);
			}
			if(other.tag == "Dokun4")
			{
				Alinabilirlik4 = false;
				GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color", Color.cyan);
			}
			
			if(other.name == "TekerSagdan")
			{
			 solaitilme = false;
				GameObject.Find("tekerlekli").animation.Play();
			}
			if(other.name == "TekerSoldan")
			{
			 sagaitilme = false;
				GameObject.Find("tekerlekli").animation.Play();
			}
			if(other.name == "TekerAlttan")
			{
			 usteitilme = false;
				GameObject.Find("tekerlekli").animation.Play();
			}
			if(other.name == "TekerUstten")
			{
			 altaitilme = false;
				GameObject.Find("tekerlekli").animation.Play();
			}
		}
			
	
/// <summary>
/// Runs once for each GUI event, possibly several times a frame; it draws the timer and also
/// updates zaman and zamandk.
/// </summary>
void OnGUI () {
    GUI.skin = skin;
   // Label size follows screen height, so a height of 720 px gives 36.
   skin.label.fontSize = Screen.height / 20;
    float t = Time.time - bolumbaslangici;
    
    // Example: t = 75.3 gives mins 1, secs 15 and the text 01:15.
    int mins = (int)(t/60);
    int secs = (int)(t%60);
    int fraction = (int)(t * 100) % 100;
    string niceTime = string.Format("{0:00}:{1:00}", mins,secs);
    zaman = secs;
	zamandk = mins;
	if(duraklama == true)
	{
		
	// A clear background makes the button invisible, so it acts as a hit area over the sound icon
	// drawn by a GUITexture.
	GUI.backgroundColor = Color.clear;
		
	// The rect is a fraction of the screen; on 1280 by 720 it starts near (512, 238).
	if(GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 3.02f, Screen.width / 10.7f, Screen.height / 6.7f), ""))
		if(PlayerPrefs.GetString("muzik") == "acik")
			{
				PlayerPrefs.SetString("muzik", "kapali");
				
				GameObject.Find("muzikacik").guiTexture.enabled = false;
					GameObject.Find("muzikkapali").guiTexture.enabled = true;
					PlayerPrefs.Save();
				
				Destroy( GameObject.Find("Muzik") );
				
			}
	
	}
	
    if (bolumbitti == false)
    {
    GUI.Label(new Rect(Screen.width / 1.135f, Screen.height / 17, Screen.width / 4, Screen.height / 2), niceTime);
	}
	else
	if(bolumbitti == true)
	{
	// The finished screen shows the final time large and yellow, and the time stops changing once
	// time is frozen; a height of 720 px gives size 110.
	skin.label.fontSize = (int)(Screen.height / 6.5f);
	GUI.color = Color.yellow;
	GUI.Label(new Rect(Screen.width / 2.41f, Screen.height / 2, Screen.width / 4, Screen.height / 2), niceTime);
	
		
		
		GUI.backgroundColor = Color.clear;
		
			
			// Three invisible buttons in a row lead to level select, replay and the next level,
			// and each one saves prefs before loading.
			if(GUI.Button(new Rect(Screen.width / 2.765f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), ""))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("bolumsec");
				}
				
			
				if(GUI.Button(new Rect(Screen.width / 2.165f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), ""))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("gecis1819");
				}
				
			
				if(GUI.Button(new Rect(Screen.width / 1.785f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), ""))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("gecis1920");
				}
				
	}

    
}
}

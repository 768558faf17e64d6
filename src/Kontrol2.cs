/*
 * Drives the player in a level with two switches and a door. While the body is at rest, keys (off
 * Android) or on-screen touch buttons (on Android) set its velocity in one of four directions,
 * pause the game, or press a switch whose trigger zone the player stands in. Pressing distinct
 * switches raises the static dugmesayisi to 2, and KapiAc2 watches that value to open the door.
 * Entering the door trigger with both switches counted ends the level. Stars are then chosen from
 * the time OnGUI keeps in zaman and zamandk, progress is saved to PlayerPrefs, and bolumbitti
 * stops movement and lets Update add the stars to batarya.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class Kontrol2 : MonoBehaviour {

	public float gravity = 20.0f;

	private bool AltaGitme;
	private bool UsteGitme;

	private Vector3 moveDirection = Vector3.forward;

	private bool SolaGitme;
	private bool SagaGitme;
	/// <summary>
	/// True while the pause menu is shown. MoveUpdate hides the on-screen movement, press and pause
	/// buttons whenever it is set and shows them again when it is clear.
	/// </summary>
	private bool TusKapama;


	public GUISkin skin;
	private Vector2 startTouchPos;
	/// <summary>
	/// Speed of each move. Start sets it to 15, replacing any inspector value, and a move sets
	/// velocity to a unit direction times it, for example 15 units per second forward.
	/// </summary>
	public int hiz;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	public int batarya;
	/// <summary>
	/// Stars earned in this level, from 1 to 3, set when the door trigger ends the level and added
	/// to batarya by Update.
	/// </summary>
	[NonSerialized]
	public static int yildizsayisi2;
	/// <summary>
	/// OnGUI rewrites these every call from the elapsed time, so they hold the time at the moment
	/// the door is entered.
	/// </summary>
	public int zaman;
	public int zamandk;
	/// <summary>
	/// A press only ever moves this from 0 to 1 or from 1 to 2, so it stays between 0 and 2, and
	/// KapiAc2 opens the door at 2.
	/// </summary>
	[NonSerialized]
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[3];

	/// <summary>
	/// OnGUI measures the level clock from this value. Time.time is scaled, so the clock stands
	/// still while timeScale is 0.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused;
	public bool satinal;
	public bool hareketetme;
	/// <summary>
	/// True while the player is inside the Dokun trigger (Alinabilirlik2 for Dokun2).
	/// OnTriggerEnter sets it and OnTriggerExit clears it, and the matching switch can only be
	/// pressed while it is set.
	/// </summary>
	[NonSerialized]
	public static bool Alinabilirlik1;
	[NonSerialized]
	public static bool Alinabilirlik2;
	/// <summary>
	/// Pause state of the touch controls. The pause button sets it and Oyna clears it; while set it
	/// blocks moves and presses and lets the Tekrarla, MenuButon and Oyna buttons act.
	/// </summary>
	public bool duraklama;
	[NonSerialized]
	public static bool bolumbitti;
	public int bolum2oynandi;
	public string dil="";
	public int bolum2CalismaSayisi;

	public void Start () {
	Screen.sleepTimeout=SleepTimeout.NeverSleep;
		hiz=15;
		// These statics are shared with KapiAc2 and keep their values across scene loads, so
		// replaying the level must clear them here.
		Alinabilirlik1=false;
		Alinabilirlik2=false;
		bolumbitti=false;
		dugmesayisi=0;
		bolumbaslangici=Time.time;
		// timeScale is global and may still be 0 from a pause or a finished level in the previous
		// scene.
		Time.timeScale=1;
		batarya=PlayerPrefs.GetInt("batarya");
		// Count of earlier finishes. The level end saves this plus one, and Update rewards only
		// when the saved value is 1.
		bolum2CalismaSayisi=PlayerPrefs.GetInt("bolum2calismasayisi");
		PlayerPrefs.Save();
		dil=PlayerPrefs.GetString("dil");
	}
			/// <summary>
			/// The touch press calls this each time a switch animation starts, whether or not that
			/// press counts.
			/// </summary>
			public void butonses(){
			GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
		}
	public void Update () {
		if(bolumbitti==false)
		MoveUpdate();	

		// Reads the saved count rather than the field. On a first finish Start read 0 and the end
		// saved 1, so stars are added; a later finish saves 2 or more. The field batarya never
		// changes, so each frame stores the same sum, for example 40 plus 3 stays 43.
		if(bolumbitti==true && PlayerPrefs.GetInt("bolum2calismasayisi")==1 ){
			PlayerPrefs.SetInt("batarya",batarya+yildizsayisi2);
			PlayerPrefs.Save();
	}
	}
	public void MoveUpdate() {
		// Nothing below runs until the body has stopped on x and z. A move therefore runs to a
		// stop before the next one, and pausing and the touch buttons wait as well.
		if(rigidbody.velocity.x==0)
		if(rigidbody.velocity.z==0){
		if (Application.platform != RuntimePlatform.Android){

			// P toggles the pause through TusKapama: pausing sets timeScale to 0 and shows the
			// menu objects, and a second P restores 1 and hides them.
			if(Input.GetKeyDown(KeyCode.P))
			if(TusKapama==true){
				Time.timeScale=1;
				GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
				GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=false;
				GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
				TusKapama=false;
			}else{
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
			if(TusKapama==true){
				sol.guiTexture.enabled=false;
				sag.guiTexture.enabled=false;
				asagi.guiTexture.enabled=false;
				yukari.guiTexture.enabled=false;
				bas.guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
			}else{
				sol.guiTexture.enabled=true;
				sag.guiTexture.enabled=true;
				asagi.guiTexture.enabled=true;
				yukari.guiTexture.enabled=true;
				bas.guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
			}
			
			// While the pause menu is shown, the keys move and press nothing.
			if(!TusKapama)
			if(Input.GetKeyDown(KeyCode.W))
				rigidbody.velocity=Vector3.forward*hiz;				
			else if(Input.GetKeyDown(KeyCode.S))
				rigidbody.velocity=Vector3.back*hiz;
			else if(Input.GetKeyDown(KeyCode.D))
				rigidbody.velocity=Vector3.right*hiz;
			else if(Input.GetKeyDown(KeyCode.A))
				rigidbody.velocity=Vector3.left*hiz;
			else if(Input.GetKeyDown(KeyCode.Space))
				if(Alinabilirlik1==true && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying){
						// Space presses Buton when the player is in its zone and its animation is
						// not already running. Buton2 is tried only when that test fails, so Buton
						// wins while both zones are entered.
						GameObject.FindGameObjectWithTag("Buton").animation.Play();
						// basildi keeps a repeat press from counting: pressing Buton twice leaves
						// dugmesayisi at 1, while pressing Buton then Buton2 gives 2.
						if(!basildi[1]){ basildi[1]=true;
						if(dugmesayisi==0)
						dugmesayisi=1;
						else if(dugmesayisi==1)
						dugmesayisi=2;
						}
				}else if(Alinabilirlik2==true && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying){
							GameObject.FindGameObjectWithTag("Buton2").animation.Play();
							if(!basildi[2]){ basildi[2]=true;
							if(dugmesayisi==0)
						dugmesayisi=1;
						else if(dugmesayisi==1)
						dugmesayisi=2;
							}
				}

		}else{
		// Bütün dokunmatik hareketleri sırayla inceleme.
		foreach(Touch touch in Input.touches){
			
				// Başlangıç dokunma pozisyonu
			if(touch.phase==TouchPhase.Began){
	     		startTouchPos=touch.position;
				}
			
			// Yukarı hareket tuşu için; 
	       	if(rigidbody.velocity.x==0)
			if(rigidbody.velocity.z==0){
				// Each arrow needs no pause and requires this object's own animation to be
				// stopped; that animation starts when the door trigger ends the level.
				if(yukari.HitTest(touch.position)&& duraklama==false && animation.isPlaying==false)
		           	rigidbody.velocity=Vector3.forward*hiz;	
		          	
				// Aşağı hareket tuşu için; 
				if(asagi.HitTest(touch.position)&& duraklama==false && animation.isPlaying==false)
	           		rigidbody.velocity=Vector3.back*hiz;
		      
				// Sol hareket tuşu için; 
				if(sol.HitTest(touch.position) && duraklama==false && animation.isPlaying==false)
	           		rigidbody.velocity=Vector3.left*hiz;
				
				// Sağ hareket tuşu için;
				if(sag.HitTest(touch.position) && duraklama==false && animation.isPlaying==false)
	           		rigidbody.velocity=Vector3.right*hiz;
					
			
		
					// The press button skips the animation test, plays both the KapiSag and button
					// sounds, and counts switches the same way Space does.
					if(bas.HitTest(touch.position) && duraklama==false)
						if(Alinabilirlik1==true && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying){
								butonses();
								bas.audio.Play();
								GameObject.FindGameObjectWithTag("Buton").animation.Play();
								if(!basildi[1]){ basildi[1]=true;
								if(dugmesayisi==0)
								dugmesayisi=1;
								else if(dugmesayisi==1)
								dugmesayisi=2;
								}
								
						}else if(Alinabilirlik2==true && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying){
									butonses();
									bas.audio.Play();
									GameObject.FindGameObjectWithTag("Buton2").animation.Play();
									if(!basildi[2]){ basildi[2]=true;
									if(dugmesayisi==0)
								dugmesayisi=1;
								else if(dugmesayisi==1)
								dugmesayisi=2;
									}
						}
			   }
				// Touch pause: timeScale 0 stops the clock and physics. The menu text follows the
				// saved language, using the pause object for en and DuraklamaMenusu otherwise.
				if(durakla.HitTest(touch.position) && duraklama==false ){
					durakla.audio.Play();
					duraklama=true;
					Time.timeScale=0;
					GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
					GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
					GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;
					GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
					if(PlayerPrefs.GetString("dil")=="en")
					GameObject.Find("pause").guiTexture.enabled=true;
					else
				 	GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;

					// The sound icon follows the saved muzik value; with any other value,
					// including an unset one, neither icon is changed.
					if(PlayerPrefs.GetString("muzik")=="acik"){
						GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=true;
						GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=false;
						
					}else if(PlayerPrefs.GetString("muzik")=="kapali"){
						GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
						GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled=true;
						
					}
					// Setting this here lets the block after the buttons hide the on-screen
					// controls while handling this same touch.
					TusKapama=true;
				}
				
				// Pause menu actions: Tekrarla loads gecis12, and MenuButon saves PlayerPrefs and
				// loads genelgecis.
				if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position) && duraklama==true){
					Application.LoadLevel("gecis12");
				}
				
				if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position) && duraklama==true){
					PlayerPrefs.Save();
					Application.LoadLevel("genelgecis");
				}
				if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position) && bolumbitti==true){
					PlayerPrefs.Save();
					Application.LoadLevel("gecis23");
				}
				if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position) && bolumbitti==true){
					PlayerPrefs.Save();
					Application.LoadLevel("bolumsec");
				}
				if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position) && bolumbitti==true){
					Application.LoadLevel("gecis12");
				}
				// Oyna resumes play: it restores timeScale 1, hides the menu objects including
				// both sound icons, and clears both pause flags.
				if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position) && duraklama==true){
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
					GameObject.Find("pause").guiTexture.enabled=false;
					else
				 	GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
				}

			if(TusKapama==true){
				sol.guiTexture.enabled=false;
				sag.guiTexture.enabled=false;
				asagi.guiTexture.enabled=false;
				yukari.guiTexture.enabled=false;
				bas.guiTexture.enabled=false;
				GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
			}else{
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
}
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator, and only the door branch
	/// waits. Entering Dokun or Dokun2 allows that switch and tints its top red, which
	/// OnTriggerExit turns back to cyan.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other){

		if(other.tag=="Dokun"){
			Alinabilirlik1=true;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.red);
		}
		if(other.tag=="Dokun2"){
			Alinabilirlik2=true;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.red);
		}
		// Entering with fewer than two switches counted does nothing. The end banner is Turkish
		// only when dil is tr; any other value, unset included, gets BolumSonuEn.
		if(other.tag=="KapiGiris" && dugmesayisi==2){
			GameObject.FindGameObjectWithTag("KapiSol").audio.Play();
			animation.Play();
			if( dil=="tr"){
			GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();
			}else{
			GameObject.FindGameObjectWithTag("BolumSonuEn").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("BolumSonuEn").animation.Play();
			}
			GameObject.FindGameObjectWithTag("BolumSonuArkaPlan").animation.Play();
			sol.guiTexture.enabled=false;
			sag.guiTexture.enabled=false;
			asagi.guiTexture.enabled=false;
			yukari.guiTexture.enabled=false;
			bas.guiTexture.enabled=false;
			// Hides the timer texture and the pause button, and shows the ileri, menu and tekrar
			// textures of the end screen.
			GameObject.FindGameObjectWithTag("Zaman").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
			GameObject.FindGameObjectWithTag("ileri").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("menu").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("tekrar").guiTexture.enabled=true;
			// zaman holds seconds and zamandk holds minutes. For example, 0:06 gives three stars,
			// 0:07 gives three, 0:08 or 0:09 gives two, and 0:10 or any time past a minute gives one.
			if((zaman<7 || zaman==7) && zamandk<1){
				// Three stars: all the star textures appear and each one animates.
				GameObject.Find("orta").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
				GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
				GameObject.Find("OrtaYildiz").animation.Play();
				GameObject.Find("SagYildiz").guiTexture.enabled=true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi2=3;
				PlayerPrefs.SetInt("YildizSayisi2", yildizsayisi2);
				PlayerPrefs.Save();
			}else if(zaman>7 && zaman<10 && zamandk<1){
				// Two stars: the same textures appear, but only the side stars animate.
				GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
				GameObject.Find("orta").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
				GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
				GameObject.Find("SagYildiz").guiTexture.enabled=true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi2=2;
				PlayerPrefs.SetInt("YildizSayisi2", yildizsayisi2);
				PlayerPrefs.Save();
				
			}else{
				// One star: the star textures appear and only the middle one animates.
				GameObject.Find("SolYildiz").guiTexture.enabled=true;
				GameObject.Find("SagYildiz").guiTexture.enabled=true;
				GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
				GameObject.Find("OrtaYildiz").animation.Play();
				yildizsayisi2=1;
				PlayerPrefs.SetInt("YildizSayisi2", yildizsayisi2);
				PlayerPrefs.Save();
			}


			// This flag stops Update from calling MoveUpdate and switches OnGUI to the end screen.
			// The saved run count is what Update checks before adding stars.
			bolumbitti=true;
				PlayerPrefs.SetInt("bolum2oynandi", 1);
				PlayerPrefs.SetInt("bolum2calismasayisi",bolum2CalismaSayisi + 1);
				PlayerPrefs.Save();
		// WaitForSeconds runs on scaled time, so the end animations get 0.75 seconds before
		// timeScale 0 freezes them and the clock.
		yield return new WaitForSeconds(0.75f);
		Time.timeScale=0;}
	}
	public void OnTriggerExit(Collider other){

		if(other.tag=="Dokun"){
			Alinabilirlik1=false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.cyan);
		}
		if(other.tag=="Dokun2"){
			Alinabilirlik2=false;
			GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color", Color.cyan);}
	}
	/// <summary>
	/// OnGUI is still called while timeScale is 0, so its buttons work on the pause and end
	/// screens.
	/// </summary>
	public void OnGUI(){
		GUI.skin=skin;
		skin.label.fontSize=Screen.height/20;
		// Elapsed scaled time is split into minutes and seconds; for example, t = 75.4 gives 1 and
		// 15 and shows 01:15.
		float t =   Time.time - bolumbaslangici;
		int minutes= (int)(t/60);
	    int seconds= (int)(t%60);
	    string niceTime = string.Format("{0:00}:{1:00}", minutes, seconds);
		zaman=seconds;
		zamandk=minutes;
		// While paused, a clear button over the sound icon turns music off. It saves kapali, swaps
		// the muzikacik and muzikkapali textures and destroys the Muzik object, and it does
		// nothing when the value is already kapali.
		if(duraklama==true){
			GUI.backgroundColor=Color.clear;
			if(GUI.Button(new Rect( Screen.width/2.5f , Screen.height/3.02f ,Screen.width/10.7f ,Screen.height/6.7f ),"")){
				if(PlayerPrefs.GetString("muzik")=="acik"){
				PlayerPrefs.SetString("muzik","kapali");
							GameObject.Find("muzikacik").guiTexture.enabled=false;
							GameObject.Find("muzikkapali").guiTexture.enabled=true;
					PlayerPrefs.Save();
					Destroy(GameObject.Find("Muzik"));}
			}
		}
		// During play the time is drawn near the top right. After the end it is drawn larger and
		// yellow in the middle of the screen, above three clear buttons.
		if(bolumbitti==false)
		GUI.Label(new Rect(Screen.width /1.135f,Screen.height /17,Screen.width/4,Screen.height/2),niceTime);
		else if(bolumbitti==true){
			// Font size scales with screen height; a 720-pixel screen gives 110 here and 36 during
			// play.
			skin.label.fontSize=(int)(Screen.height/6.5f);
			GUI.color=Color.yellow;
			GUI.Label(new Rect(Screen.width/2.41f,Screen.height /2,Screen.width/4,Screen.height/2),niceTime);
				GUI.backgroundColor=Color.clear;
			// From left to right the buttons load bolumsec, gecis12 and gecis23, and each one
			// saves PlayerPrefs first.
			if(GUI.Button(new Rect( Screen.width /2.765f,Screen.height/1.465f,Screen.width/13,Screen.height/8),"")){
				PlayerPrefs.Save();
				Application.LoadLevel("bolumsec");
			}
			if(GUI.Button(new Rect( Screen.width /2.165f,Screen.height/1.465f,Screen.width/13,Screen.height/8),"")){
				PlayerPrefs.Save();
				Application.LoadLevel("gecis12");
				
			}
			if(GUI.Button(new Rect( Screen.width /1.785f,Screen.height/1.465f,Screen.width/13,Screen.height/8),"")){
				PlayerPrefs.Save();
				Application.LoadLevel("gecis23");
			}
			
		}
	}
}

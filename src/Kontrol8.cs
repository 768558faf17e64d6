/*
 * Runs the player in level 8: a rigidbody that takes a new direction only when at rest, from keys
 * on desktop or touch buttons on mobile, and that named trigger pads push. Pressing the action
 * input inside a switch zone counts that switch, up to 2, and KapiAc8 reads that count to open the
 * door. Entering the door then ends the level: stars come from the timer that OnGUI keeps, results
 * go to PlayerPrefs and time is frozen.
 */
using UnityEngine;
using System.Collections;

public class Kontrol8 : MonoBehaviour
{
	public GUISkin skin;
	/// <summary>
	/// Move speed for keys, touch buttons and the side pads; Start sets it to 15, overriding any
	/// Inspector value.
	/// </summary>
	public int hiz;
	public  GUITexture asagi,yukari,sol,sag,bas;
	public  GUITexture durakla;
	public int batarya;
	public static int yildizsayisi8;
	/// <summary>
	/// Seconds part (0 to 59) and whole minutes of the level timer, rewritten by OnGUI and read by
	/// the star rating.
	/// </summary>
	public int zaman,zamandk;
	/// <summary>
	/// Time.time at Start; Time.time stands still while Time.timeScale is 0, so paused time is not
	/// counted by the timer.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused;
	public bool satinal,hareketetme;
	
	/// <summary>
	/// Set by the touch pause button and cleared by resume; gates the pause menu buttons and the
	/// music button in OnGUI.
	/// </summary>
	public bool duraklama;
	/// <summary>
	/// True once the door is entered; this stops movement input and switches OnGUI to the end
	/// layout.
	/// </summary>
	public static bool bolumbitti;
	
	
	public int bolum8oynandi;
	public float gravity=20.0f;
	private bool AltaGitme,UsteGitme;
	private Vector3 moveDirection = Vector3.forward;
	private bool SolaGitme,SagaGitme;
	/// <summary>
	/// True while the pause menu is up, whether by P on desktop or by the pause button on touch; it
	/// blocks moves and hides the control buttons.
	/// </summary>
	private bool TusKapama;
	private Vector2 startTouchPos;
	/// <summary>
	/// Number of different switches pressed, 0 to 2; at 2 the door opens and can be entered.
	/// </summary>
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[3];
	/// <summary>
	/// True while the player is inside the zone tagged Dokun or Dokun2; only then can the action
	/// input press that switch.
	/// </summary>
	public static bool Alinabilirlik1,Alinabilirlik2;
	public string dil="";
	/// <summary>
	/// Stored finish count of this level, read once in Start and written back plus one at the
	/// finish.
	/// </summary>
	public int bolum8CalismaSayisi;
	
	
	public void Start ()
	{
		// NeverSleep keeps the screen from dimming while the level is played.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz=15;
		// Static fields keep their values across scene loads, so a replay would otherwise start
		// with the last run's flags and count.
		Alinabilirlik1=false;
		Alinabilirlik2=false;
		bolumbitti=false;
		dugmesayisi=0;
		bolumbaslangici=Time.time;			
		// Time.timeScale also survives scene loads, and both pause and the finish leave it at 0.
		Time.timeScale = 1;
		batarya=PlayerPrefs.GetInt("batarya");
		bolum8CalismaSayisi=PlayerPrefs.GetInt("bolum8calismasayisi");
		PlayerPrefs.Save();
		dil=PlayerPrefs.GetString("dil");
	}

	public void butonses()
	{
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	void Update ()
	{
		if(!Kontrol8.bolumbitti)
		{
		MoveUpdate();
		}
		// Credits the stars only when the stored finish count is 1, which is the first finish.
		// This runs every frame, but each write is the Start value of batarya plus the stars, so
		// the stored total does not grow.
		if(Kontrol8.bolumbitti && PlayerPrefs.GetInt("bolum8calismasayisi")==1)
		{
		PlayerPrefs.SetInt("batarya",batarya+Kontrol8.yildizsayisi8);
		PlayerPrefs.Save();
		}
	}
	
	///////////move update///////////
 	public void MoveUpdate()
	{
		
		
    	// All input below, the touch pause and menu buttons included, is read only while
    	// horizontal velocity is exactly 0, so a move cannot be changed until the body stops.
    	if(rigidbody.velocity.x==0 && rigidbody.velocity.z==0)
         {
		if(Application.platform != RuntimePlatform.Android && Application.platform!=RuntimePlatform.IPhonePlayer)
		{
			if(Input.GetKeyDown(KeyCode.P))
			{
			   if(TusKapama==true)
				{
				 Time.timeScale =1;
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
				
				if(TusKapama==true)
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
			
			
       // While the pause menu is shown, the keys move and press nothing.
       if(!TusKapama)
       if(Input.GetKeyDown(KeyCode.W)) 
        {
         // GetKeyDown is true only in the frame of the press, and velocity is set outright, so one
         // press starts one straight move at hiz.
         rigidbody.velocity =Vector3.forward * hiz;
		}
        else if(Input.GetKeyDown(KeyCode.S))
		 {
         rigidbody.velocity = Vector3.back* hiz;
		 }
        else if(Input.GetKeyDown(KeyCode.D))                            
		 {
         rigidbody.velocity = Vector3.right* hiz;
        }
        else if(Input.GetKeyDown(KeyCode.A))
		 {
         rigidbody.velocity = Vector3.left* hiz;
		 }
		else if(Input.GetKeyDown(KeyCode.Return))
		{
	 	   // Switch 1 is tried first, so if both zones hold the player, Return presses switch 1; a
	 	   // switch whose animation is still playing ignores the press.
	 	   if(Kontrol8.Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
		   {
		   GameObject.FindGameObjectWithTag("Buton").animation.Play();
		   // The count stops at 2, and 2 opens the door. Each switch counts once, so pressing the
		   // same switch twice does not reach 2.
		   if(!basildi[1]){ basildi[1]=true;
		   if(Kontrol8.dugmesayisi==0)
		   Kontrol8.dugmesayisi=1;
		   else if(Kontrol8.dugmesayisi==1)
		   Kontrol8.dugmesayisi=2;
		   }
		   }
		   else if(Kontrol8.Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
		   {
		   GameObject.FindGameObjectWithTag("Buton2").animation.Play();			
		   if(!basildi[2]){ basildi[2]=true;
		   if(Kontrol8.dugmesayisi==0)
		   Kontrol8.dugmesayisi=1;
		   else if(Kontrol8.dugmesayisi==1)
		   Kontrol8.dugmesayisi=2;
		   }
		   }		  
		   			
		}
		}		
		
       else
        {
		// Every touch is tested against every button in one pass, so two fingers can hit two
		// buttons in the same frame.
		int i= 0;
		Touch[] myTouches = Input.touches;
		while( i<myTouches.Length)
		{
			if(myTouches[i].phase == TouchPhase.Began)
			{
			startTouchPos = myTouches[i].position;
			}			
     	// Checked per touch: once one touch has set a velocity, later touches neither move the
     	// body nor press a switch. If one touch lies on two arrows, the last matching test sets
     	// the velocity.
     	if(  rigidbody.velocity.x==0 && rigidbody.velocity.z==0) 
        {
         if(yukari.HitTest(myTouches[i].position) && !duraklama)
         rigidbody.velocity =Vector3.forward * hiz;	
						
         if(asagi.HitTest(myTouches[i].position) && !duraklama)
         rigidbody.velocity = Vector3.back* hiz;	
		 
		  if(sol.HitTest(myTouches[i].position) && !duraklama)
		 rigidbody.velocity = Vector3.left* hiz;
			
         if(sag.HitTest(myTouches[i].position) && !duraklama)
		 rigidbody.velocity = Vector3.right* hiz;		 
		 
		 // The else for switch 2 binds to the switch 1 test, so both choices fall under this bas
		 // hit test. Unlike Return, this path also plays the button sounds.
		 if(bas.HitTest(myTouches[i].position) && !duraklama)
		   if(Kontrol8.Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
		   {
		   GameObject.FindGameObjectWithTag("Buton").animation.Play();
		   butonses();
		   bas.audio.Play();	
		   if(!basildi[1]){ basildi[1]=true;
		   if(Kontrol8.dugmesayisi==0)
		   Kontrol8.dugmesayisi=1;
		   else if(Kontrol8.dugmesayisi==1)
		   Kontrol8.dugmesayisi=2;
		   }
		   }
		   else if(Kontrol8.Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
		   {
		   GameObject.FindGameObjectWithTag("Buton2").animation.Play();				
		   butonses();
		   bas.audio.Play();
		   if(!basildi[2]){ basildi[2]=true;
		   if(Kontrol8.dugmesayisi==0)
		   Kontrol8.dugmesayisi=1;
		   else if(Kontrol8.dugmesayisi==1)
		   Kontrol8.dugmesayisi=2;		   
		   }
		   }		
			
	    }
		
		// Pause stops time and shows the menu. It picks the title by language (the object named
		// pause for en, DuraklamaMenusu otherwise) and the sound icon by the stored muzik value.
		if(durakla.HitTest(myTouches[i].position) && !duraklama)
				{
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
				
				
		//tekrarla butonu
		if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(myTouches[i].position) && duraklama)
				{
				 // Replay goes through the gecis78 scene, whose Start loads bolum8 again, so Start
				 // here resets the level state.
				 Application.LoadLevel("gecis78");
				}
		//ana menü butonu
		 if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(myTouches[i].position) && duraklama)
				{
				   PlayerPrefs.Save();
			       Application.LoadLevel("genelgecis");
				}
		
		//ileri butonu
		 if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(myTouches[i].position) && Kontrol8.bolumbitti)
				{
				   // This button and the next two act only once bolumbitti is set; OnGUI also
				   // draws invisible buttons that load the same three scenes.
				   PlayerPrefs.Save();
				   Application.LoadLevel("gecis89");
				}
				
		//menü butonu
		 if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(myTouches[i].position) && Kontrol8.bolumbitti)
				{
				   PlayerPrefs.Save();
			       Application.LoadLevel("bolumsec");
				}
		
		//tekrar butonu
		 if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(myTouches[i].position) && Kontrol8.bolumbitti)
				{
			       Application.LoadLevel("gecis78");
				}
		
			//devam et butonu
				if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(myTouches[i].position) && duraklama)
				{
				 // Resume undoes the pause: time goes back to 1, duraklama and TusKapama are
				 // cleared and the menu pieces are hidden.
				 durakla.audio.Play();
			     duraklama=false;
				 Time.timeScale=1;
				 GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
                 GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=false;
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

				if(TusKapama==true)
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

			i+=1;	
		}//while bitis
	    }
		}
	}
	
	//////////////////////////////////////////OnTriggerEnter/////////////////////////////////////////
    IEnumerator OnTriggerEnter(Collider other)
    {    
		//sağa gonder
		if(other.name=="SagaGonder")
		{
		// Pads are matched by the name of the entered object; the side pads push at hiz, while the
		// forward and back pads use fixed speeds of 12 and 10.
		rigidbody.velocity = Vector3.right*hiz;
		GameObject.Find("SagaGonder").animation.Play();
		}
		//sola gonder
		if(other.name=="SolaGonder")
		{
		rigidbody.velocity = Vector3.left*hiz;
		GameObject.Find("SolaGonder").animation.Play();
		}
		//üste gonder
		if(other.name=="UsteGonder")
		{
		rigidbody.velocity = Vector3.forward*12;
		GameObject.Find("UsteGonder").animation.Play();
		}
		//alta gonder
		if(other.name=="AltaGonder")
		{
		rigidbody.velocity = Vector3.back*10;
		GameObject.Find("AltaGonder").animation.Play();
		}
		
	    //1.butona çarpınca	
		if(other.tag=="Dokun")
		{
		// Entering a switch zone arms that switch and turns its top red; OnTriggerExit disarms it
		// and turns it cyan.
		Kontrol8.Alinabilirlik1=true;
		GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.red);
		}
		//2.butona çarpınca	
		if(other.tag=="Dokun2")
		{
		Kontrol8.Alinabilirlik2=true;
		GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.red);
		}
	    
		//kapıya girildiginde
		if(other.tag=="KapiGiris" && dugmesayisi==2)
		{
		GameObject.FindGameObjectWithTag("KapiSol").audio.Play();
		animation.Play();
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
			// Rated from the last OnGUI values: up to 0:15 gives 3 stars, 0:16 to 0:24 gives 2,
			// and anything else gives 1. A minute or more always gives 1, since the first two
			// cases need zamandk at 0; for example, 1:05 has zaman 5 but zamandk 1.
			if((zaman<15 || zaman==15) && zamandk<1)
			{
			GameObject.Find("orta").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
			GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").animation.Play();
			GameObject.Find("SagYildiz").guiTexture.enabled=true;
			GameObject.Find("SagYildiz").animation.Play();
			Kontrol8.yildizsayisi8=3;
			PlayerPrefs.SetInt("YildizSayisi8",Kontrol8.yildizsayisi8);
			PlayerPrefs.Save();
			}
			else if(zaman>15 && zaman<25 && zamandk<1)
			{
			GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("orta").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
			GameObject.Find("SagYildiz").guiTexture.enabled=true;
			GameObject.Find("SagYildiz").animation.Play();
			Kontrol8.yildizsayisi8=2;
			PlayerPrefs.SetInt("YildizSayisi8",Kontrol8.yildizsayisi8);
			PlayerPrefs.Save();
			}
			else
			{
			GameObject.Find("SolYildiz").guiTexture.enabled=true;		
			GameObject.Find("SagYildiz").guiTexture.enabled=true;			
			GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").animation.Play();			
			Kontrol8.yildizsayisi8=1;						
			PlayerPrefs.SetInt("YildizSayisi8",Kontrol8.yildizsayisi8);
			PlayerPrefs.Save();
			}
		
			
			// From here on MoveUpdate no longer runs and Update credits the battery.
			Kontrol8.bolumbitti=true;
			PlayerPrefs.SetInt("bolum8oynandi",1);
			// The count read in Start plus one, so the first finish stores 1, the value Update
			// checks before adding stars.
			PlayerPrefs.SetInt("bolum8calismasayisi",bolum8CalismaSayisi+1);
			PlayerPrefs.Save();
			// WaitForSeconds uses scaled time, so play runs 0.75 s more before time stops, which
			// also stops the OnGUI timer.
			yield return new WaitForSeconds(0.75f);
			Time.timeScale = 0;
		}
    }
	
	/// <summary>
	/// Clearing the flag on exit means the action input presses a switch only while the player
	/// stands in its zone.
	/// </summary>
	public void OnTriggerExit(Collider other)
    {
		//1.butonu terk ettiginde
		if(other.tag=="Dokun")
		{
		Kontrol8.Alinabilirlik1=false;
		GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color",Color.cyan);
		}
		//2.butonu terk ettiginde
		if(other.tag=="Dokun2")
		{
		Kontrol8.Alinabilirlik2=false;
		GameObject.FindGameObjectWithTag("ButonUstu2").renderer.material.SetColor("_Color",Color.cyan);
		}		
	}	
	
	public void OnGUI()
	{
		GUI.skin = skin;
		skin.label.fontSize = Screen.height/20;
		// Example: t = 75.4 gives dakika 1 and saniye 15, shown as 01:15.
		float t = Time.time - bolumbaslangici;
		int dakika = (int)(t / 60);
		int saniye = (int)(t % 60);
		int milisaniye = (int)((t * 100) % 100);
        string time = string.Format("{0:00}:{1:00}",dakika,saniye);
		zaman=saniye;
		zamandk=dakika;
		if(duraklama==true)
		{
		GUI.backgroundColor=Color.clear;
		// Invisible button at a fixed screen fraction. It only turns music off, by saving kapali,
		// swapping the icons and destroying Muzik, and it does nothing if music is already off.
		if(GUI.Button(new Rect(Screen.width/2.5f , Screen.height/3.02f , Screen.width/ 10.7f , Screen.height/ 6.7f ), "")){	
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
		// During play a small timer sits at the top right; after the finish a large yellow timer
		// is drawn near the centre, above three invisible buttons.
		if(!Kontrol8.bolumbitti)
		GUI.Label(new Rect(Screen.width/1.135f,Screen.height/17, Screen.width/4, Screen.height/2), time);
		else if(Kontrol8.bolumbitti)
		{	
		skin.label.fontSize = (int)(Screen.height/6.5f);
		GUI.color=Color.yellow;
		GUI.Label(new Rect(Screen.width/2.41f,Screen.height/2, Screen.width/4, Screen.height/2), time);
		GUI.backgroundColor=Color.clear;	
		// From left to right these buttons load bolumsec, gecis78 and gecis89; each is a
		// thirteenth of the screen wide, at about 36%, 46% and 56% across.
		if(GUI.Button(new Rect(Screen.width/2.765f ,Screen.height/1.465f , Screen.width/ 13 ,Screen.height/ 8), "")){
						    PlayerPrefs.Save();
					Application.LoadLevel("bolumsec");	
		}; 
		if(GUI.Button(new Rect(Screen.width/2.165f ,Screen.height/1.465f , Screen.width/ 13 ,Screen.height/ 8), "")){
						    PlayerPrefs.Save();
							Application.LoadLevel("gecis78");
		}; 
		if(GUI.Button(new Rect(Screen.width/1.785f ,Screen.height/1.465f , Screen.width/ 13 ,Screen.height/ 8), "")){
						    PlayerPrefs.Save();
							Application.LoadLevel("gecis89");				
		}; 			
		}
	}
}

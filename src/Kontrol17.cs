/*
 * Drives the player ball in one level. On Windows the keyboard sets its velocity in four
 * directions, and on other platforms on-screen touch textures do, but only while the ball is at
 * rest; trigger pads push it onward. The ball must be inside each of four switch zones to press
 * that switch. Once four distinct switches are counted, entering the door trigger ends the level.
 * OnGUI keeps the elapsed-time clock and writes its minutes and seconds into fields that the door
 * handler reads to award one to three stars, which go to PlayerPrefs and are added to the stored
 * battery total on the first completion. Pause state lives in duraklama and TusKapama, and
 * Time.timeScale freezes play and the clock while paused or after the level ends.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Kontrol17 : MonoBehaviour {
 	public GUISkin skin;
	/// <summary>
	/// Movement speed for keys, touch controls and the fast forward pad; Start sets it to 15,
	/// overriding any inspector value.
	/// </summary>
	public int hiz;
	/// <summary>
	/// In the touch branch, yukari sets forward velocity, asagi back, sol left and sag right; bas
	/// presses a switch and durakla opens the pause menu.
	/// </summary>
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	/// <summary>
	/// Battery total read at Start; on the first completion Update stores this value plus the star
	/// count.
	/// </summary>
	public int batarya;
	/// <summary>
	/// Stars earned, 1 to 3, set when the door ends the level; static, so Update reads it after
	/// OnTriggerEnter sets it.
	/// </summary>
	public static int yildizsayisi17;
	/// <summary>
	/// Seconds part (0 to 59) of the elapsed time, rewritten by OnGUI and read by the door handler
	/// for stars.
	/// </summary>
	public  int zaman;
	/// <summary>
	/// Whole minutes of elapsed time; any value of 1 or more drops the result to one star.
	/// </summary>
	public int zamandk;
	/// <summary>
	/// Time.time at Start; elapsed time is measured from it in scaled time, so pauses with
	/// timeScale 0 do not count.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused;
	public bool satinal;
	public bool hareketetme;
	/// <summary>
	/// Set by the touch pause button and cleared by Oyna; blocks touch movement and presses, and
	/// enables the pause-menu touches and the music button in OnGUI.
	/// </summary>
	public bool duraklama;
	/// <summary>
	/// Set when the door ends the level; stops MoveUpdate, switches OnGUI to the end screen and
	/// enables the battery update in Update.
	/// </summary>
	public static bool bolumbitti;
	public int bolum17oynandi;
	public float gravity=20.0f;
	private bool AltaGitme;
	private bool UsteGitme;
	private Vector3 moveDirection=Vector3.forward;
	private bool SolaGitme;
	private bool SagaGitme;
	/// <summary>
	/// True while the pause menu shows; it hides the on-screen controls and, in the keyboard
	/// branch, blocks moves and presses. Both the P key and the touch pause button set it.
	/// </summary>
	private bool TusKapama;
	private Vector2 startTouchPos;
	/// <summary>
	/// Number of distinct switches pressed; the door needs exactly 4.
	/// </summary>
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[5];
	/// <summary>
	/// True only while the ball is inside the trigger tagged Dokun (Dokun2 to Dokun4 for the
	/// others), set in OnTriggerEnter and cleared in OnTriggerExit; a press reaches a switch only
	/// while its flag is set.
	/// </summary>
	public static bool Alinabilirlik1;
	public static bool Alinabilirlik2;
	public static bool Alinabilirlik3;
	public static bool Alinabilirlik4;
	
	 
	/// <summary>
	/// Language read at Start; the end screen shows BolumSonu only for "tr" and BolumSonuEn for any
	/// other value, including empty.
	/// </summary>
	public string dil=string.Empty;
	/// <summary>
	/// Completion count as read at Start; the door stores this plus one, and Update grants the
	/// battery bonus only while the stored count is 1.
	/// </summary>
	public int bolum17CalismaSayisi;
		
	
	
	
	public void Start () { 
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz=15;
		
			// Static fields keep their values across scene loads, so the switch flags, the counter
			// and the end flag are reset here, or a replay would start with the previous run's
			// state.
			Alinabilirlik1=false;
			Alinabilirlik2=false;
			Alinabilirlik3=false;
			Alinabilirlik4=false;
			bolumbitti=false;
			dugmesayisi=0;
			bolumbaslangici =Time.time;
			// Time.timeScale is reset because the previous scene may have been left paused or
			// frozen at its end.
			Time.timeScale = 1;
			batarya = PlayerPrefs.GetInt("batarya");
			bolum17CalismaSayisi= PlayerPrefs.GetInt("bolum17calismasayisi");
			PlayerPrefs.Save();
			dil=PlayerPrefs.GetString("dil");
	
	}
	/// <summary>
	/// Plays the audio source on the object tagged KapiSag; only touch presses call it, so keyboard
	/// presses make no such sound.
	/// </summary>
	public void butonses () {
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	
	public void Update () {
	 
	  	if(!bolumbitti){
		MoveUpdate();
		}
		// Runs every frame after the end; since the batarya field never changes, each write stores
		// the same sum. Example: batarya 5 and 3 stars store 8. A replay reads count 1 at Start
		// and the door writes 2, so the bonus is not granted again.
		if(bolumbitti &&PlayerPrefs.GetInt("bolum17calismasayisi")==1){
			PlayerPrefs.SetInt("batarya", batarya+yildizsayisi17);
			PlayerPrefs.Save();
		}
}

	public void MoveUpdate () {
		// All input handling, including pause and menu touches, is nested under these checks, so
		// it responds only while the ball's x and z velocity are exactly zero; a moving ball
		// ignores input until it stops.
		if(rigidbody.velocity.x==0)
		if(rigidbody.velocity.z==0)
		if(Application.platform ==RuntimePlatform.WindowsPlayer  || Application.platform ==RuntimePlatform.WindowsEditor ){
		// P toggles the pause menu: one press freezes time and shows the menu, the next hides it
		// and resumes.
		if(Input.GetKeyDown(KeyCode.P))			
		if(TusKapama){
			Time.timeScale = 1;
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
			GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=false;	
			GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=false;	
			GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=false;
			TusKapama=false;

		}
		else {
			Time.timeScale = 0;
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
			GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled=true;	
			GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled=true;	
			GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled=true;
			
			TusKapama=true;
		}
			
		// Runs every frame, keeping the on-screen controls hidden exactly while TusKapama is set.
		if(TusKapama){
			sol.guiTexture.enabled = false;
			sag.guiTexture.enabled = false;
			asagi.guiTexture.enabled = false;
			yukari.guiTexture.enabled = false;
			bas.guiTexture.enabled = false;

			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
		}
		else { 
			sol.guiTexture.enabled = true;
			sag.guiTexture.enabled = true;
			asagi.guiTexture.enabled = true;
			yukari.guiTexture.enabled = true;
			bas.guiTexture.enabled = true;
			
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
		}
		
		
		
		// While the pause menu is shown, the keys move and press nothing.
		if(!TusKapama)
		if (Input.GetKeyDown (KeyCode.W)){
		// Only one key is handled per frame, and W wins over S, D and A because of the else-if
		// order. Example: hiz 15 gives velocity (0, 0, 15).
		rigidbody.velocity=(Vector3.forward * hiz);
		}
		
		else if (Input.GetKeyDown (KeyCode.S)){
		rigidbody.velocity=(Vector3.back * hiz);
		}
		
		else if (Input.GetKeyDown (KeyCode.D)){
		rigidbody.velocity=(Vector3.right * hiz);
		}
		
		else if (Input.GetKeyDown (KeyCode.A)){
		rigidbody.velocity=(Vector3.left * hiz);
		}
		else if(Input.GetKeyDown (KeyCode.Space))
		if(Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying ){
			GameObject.FindGameObjectWithTag("Buton").animation.Play();
			if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }	
		}
		else if(Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying){
			GameObject.FindGameObjectWithTag("Buton2").animation.Play();
			if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
		}
		else if(Alinabilirlik3 && !GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying){
			GameObject.FindGameObjectWithTag("Buton3").animation.Play();
			if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
		}
		else if(Alinabilirlik4 && !GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying){
			GameObject.FindGameObjectWithTag("Buton4").animation.Play();
			if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
		}
			}
			else{
				
		// Each touch is tested against every control; pause-menu and end-screen touches are
		// handled in this loop too.
		foreach (Touch touch in Input.touches){
		if (touch.phase == TouchPhase.Began){
			startTouchPos = touch.position;
		}
		if(rigidbody.velocity.x==0)
		
		if(rigidbody.velocity.z==0){
		
	    
	    // Besides the pause flag, movement waits while this object's own Animation plays, which
	    // the door starts at the level end.
	    if (yukari.HitTest(touch.position)&&!duraklama && !GetComponent<Animation>().isPlaying){
		rigidbody.velocity=(Vector3.forward * hiz);
		}
	    if (asagi.HitTest(touch.position)&&!duraklama && !GetComponent<Animation>().isPlaying){
		rigidbody.velocity=(Vector3.back * hiz);
		}
		// These are separate ifs, so if a touch lies on more than one direction texture, the last
		// match (sag) sets the velocity.
		if (sol.HitTest(touch.position)&&!duraklama && !GetComponent<Animation>().isPlaying){
		rigidbody.velocity=(Vector3.left * hiz);
		}
		if (sag.HitTest(touch.position)&&!duraklama && !GetComponent<Animation>().isPlaying){
		rigidbody.velocity=(Vector3.right * hiz);
		}
		// Same switch order as the Space key, but each press also plays the KapiSag sound and the
		// bas texture's sound.
		if (bas.HitTest(touch.position)&&!duraklama)
		if(Alinabilirlik1 &&!GameObject.FindGameObjectWithTag("Buton").animation.isPlaying){
			GameObject.FindGameObjectWithTag("Buton").animation.Play();
			butonses();
			bas.audio.Play();
			if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
			
		}
		else if(Alinabilirlik2 &&!GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying){
			GameObject.FindGameObjectWithTag("Buton2").animation.Play();
			butonses();
			bas.audio.Play();
			if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
			
		}
		else if(Alinabilirlik3 &&!GameObject.FindGameObjectWithTag("Buton3").animation.isPlaying){
			GameObject.FindGameObjectWithTag("Buton3").animation.Play();
			butonses();
			bas.audio.Play();
			if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
		}
		else if(Alinabilirlik4 &&!GameObject.FindGameObjectWithTag("Buton4").animation.isPlaying){
			GameObject.FindGameObjectWithTag("Buton4").animation.Play();
			butonses();
			bas.audio.Play();
			if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
		}
			}
		
			// Pausing freezes time and shows the menu. The menu image depends on the stored
			// language ("en" uses the object named pause), and the sound icon depends on whether
			// the stored muzik value is acik.
			if(durakla.HitTest(touch.position )&&! duraklama){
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
			
			if (PlayerPrefs.GetString("muzik")=="acik")
			{
				GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
			}
			else
			{
				GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
				GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = true;
			}
			// Setting TusKapama lets the block at the end of this loop hide the controls in the
			// same frame.
			TusKapama=true;
		}
		
	
		// Restart and menu touches act only while paused.
		if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touch.position)&&duraklama){		
			Application.LoadLevel("gecis1617");
		}
		
		if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touch.position)&&duraklama){
			PlayerPrefs.Save();
			Application.LoadLevel("genelgecis");
		}
		
		if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touch.position)&& bolumbitti){
			PlayerPrefs.Save();
			Application.LoadLevel("gecis1718");
		
		}	
		  
		if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touch.position)&& bolumbitti){
		PlayerPrefs.Save();
			Application.LoadLevel("bolumsec");
		}	
		if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touch.position)&& bolumbitti){
			Application.LoadLevel("gecis1617");
		
		}	
			
		
		// Resume hides both language versions of the menu image and both sound icons, whichever
		// were shown, and clears TusKapama so the block below brings the controls back.
		if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touch.position)&&duraklama){
			duraklama=false;
			Time.timeScale = 1;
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
		
		if(TusKapama){
			sol.guiTexture.enabled = false;
			sag.guiTexture.enabled = false;
			asagi.guiTexture.enabled = false;
			yukari.guiTexture.enabled = false;
			bas.guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
		}
		else { 
			sol.guiTexture.enabled = true;
			sag.guiTexture.enabled = true;
			asagi.guiTexture.enabled = true;
			yukari.guiTexture.enabled = true;
			bas.guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=true;
		}		
		}
	
}
	}

	

		
	
	/// <summary>
	/// Returns IEnumerator, so Unity runs it as a coroutine, letting the level-end branch wait
	/// before freezing time.
	/// </summary>
	public IEnumerator OnTriggerEnter ( Collider other ) {
	// Pads are matched by object name. Each sets a fixed velocity, replacing the current one, and
	// plays the pad's animation. Right pads use 10 (SagaGonder5 uses 11), left and forward pads
	// use 8, back pads use 10, and UsteGonderHizli uses hiz.
	if(other.name == "SagaGonder"){
			 rigidbody.velocity=(Vector3.right * 10);
		GameObject.Find("SagaGonder").animation.Play();
		}
	if(other.name == "SagaGonder2"){
			rigidbody.velocity=(Vector3.right * 10);
		GameObject.Find("SagaGonder2").animation.Play();
		}	
	if(other.name == "SagaGonder3"){
			rigidbody.velocity=(Vector3.right * 10);
		GameObject.Find("SagaGonder3").animation.Play();
		}
	if(other.name == "SagaGonder4"){
			rigidbody.velocity=(Vector3.right * 10);
		GameObject.Find("SagaGonder4").animation.Play();
		}
	if(other.name=="SagaGonder5"){
			rigidbody.velocity=(Vector3.right * 11);
		GameObject.Find("SagaGonder5").animation.Play();
		}
		if(other.name == "SolaGonder"){
			rigidbody.velocity=(Vector3.left * 8);
		GameObject.Find("SolaGonder").animation.Play();
		}
		if(other.name == "SolaGonder2"){
			 rigidbody.velocity=(Vector3.left * 8);
		GameObject.Find("SolaGonder2").animation.Play();
		}
		if(other.name == "SolaGonder3"){
			rigidbody.velocity=(Vector3.left * 8);
		GameObject.Find("SolaGonder3").animation.Play();
		}
		if(other.name == "UsteGonder"){
			 rigidbody.velocity=(Vector3.forward * 8);
		GameObject.Find("UsteGonder").animation.Play();
		}
	if(other.name == "UsteGonder2"){
			 rigidbody.velocity=(Vector3.forward * 8);
		GameObject.Find("UsteGonder2").animation.Play();
		}
	if(other.name == "UsteGonder3"){
			 rigidbody.velocity=(Vector3.forward * 8);
		GameObject.Find("UsteGonder3").animation.Play();
		}
	if(other.name == "UsteGonder4"){
			 rigidbody.velocity=(Vector3.forward * 8);
		GameObject.Find("UsteGonder4").animation.Play();
		}
		if(other.name == "UsteGonderHizli"){
			rigidbody.velocity=(Vector3.forward * hiz);
			GameObject.Find("UsteGonderHizli").animation.Play();
		}
		if(other.name == "AltaGonder"){
			rigidbody.velocity=(Vector3.back *10);
			GameObject.Find("AltaGonder").animation.Play();
		}
		if(other.name == "AltaGonder2"){
			rigidbody.velocity=(Vector3.back *10);
			GameObject.Find("AltaGonder2").animation.Play();
		}
		if(other.name == "AltaGonder3"){
			rigidbody.velocity=(Vector3.back*10);
			GameObject.Find("AltaGonder3").animation.Play();
		}
		if(other.name == "AltaGonder4"){
			rigidbody.velocity=(Vector3.back *10);
			GameObject.Find("AltaGonder4").animation.Play();
		}
		if(other.name == "AltaGonder5"){
			rigidbody.velocity=(Vector3.back *10);
			GameObject.Find("AltaGonder5").animation.Play();
		}
		
	// Entering a switch zone allows pressing it and colours its top red; OnTriggerExit reverses
	// both.
	if(other.tag == "Dokun"){
		Alinabilirlik1 = true;
		GameObject.FindGameObjectWithTag ("ButonUstu").renderer.material.SetColor("_Color",Color.red);}	
		if(other.tag == "Dokun2"){
		Alinabilirlik2 = true;
		GameObject.FindGameObjectWithTag ("ButonUstu2").renderer.material.SetColor("_Color",Color.red);}
		if(other.tag == "Dokun3"){
		Alinabilirlik3 = true;
		GameObject.FindGameObjectWithTag ("ButonUstu3").renderer.material.SetColor("_Color",Color.red);}
		if(other.tag == "Dokun4"){
		Alinabilirlik4 = true;
		GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color",Color.red);}
		// The door only ends the level after all four switches have been pressed. dugmesayisi
		// increments once per distinct switch, so re-pressing one switch does not count toward 4.
		if(other.tag == "KapiGiris" && dugmesayisi==4){
			// Starting this animation also blocks touch movement, which checks that it is not
			// playing.
			GetComponent<Animation>().Play();	
			
			// dil is compared with "tr" here, while the pause menu compares the stored value with
			// "en".
			if(dil=="tr"){
			GameObject.FindGameObjectWithTag("BolumSonu").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("BolumSonu").animation.Play();}
			else{
				GameObject.FindGameObjectWithTag("BolumSonuEn").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("BolumSonuEn").animation.Play();}
			
			GameObject.FindGameObjectWithTag("BolumSonuArkaPlan").animation.Play();
			
			
			sol.guiTexture.enabled = false;
			sag.guiTexture.enabled = false;
			asagi.guiTexture.enabled = false;
			yukari.guiTexture.enabled = false;
			bas.guiTexture.enabled = false;
			GameObject.FindGameObjectWithTag("Zaman").guiTexture.enabled=false;
			
			GameObject.FindGameObjectWithTag("DuraklaButon").guiTexture.enabled=false;
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=false;
			GameObject.FindGameObjectWithTag("ileri").guiTexture.enabled=true;
			
			GameObject.FindGameObjectWithTag("menu").guiTexture.enabled=true;
			
			 
			GameObject.FindGameObjectWithTag("tekrar").guiTexture.enabled=true;

			// Stars come from the clock values OnGUI last wrote, and the number of star animations
			// played equals the count. Example: 0:30 gives 3 stars, 0:31 to 0:44 gives 2, 0:45
			// gives 1, and 1:10 gives 1 because zamandk is 1 even though zaman is 10.
			if((zaman <30|| zaman==30 ) && zamandk<1)
			{
	 		GameObject.Find("orta").guiTexture.enabled=true;
			GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
		 	GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
		 	GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").animation.Play();
		 	GameObject.Find("SagYildiz").guiTexture.enabled=true;
			GameObject.Find("SagYildiz").animation.Play();
		 	
		 	yildizsayisi17=3;
		 	PlayerPrefs.SetInt("YildizSayisi17",yildizsayisi17);
		 	PlayerPrefs.Save();}
		 	else if(zaman>30 && zaman<45 &&zamandk<1)
			{
		 	GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
		 	GameObject.Find("orta").guiTexture.enabled=true;
		 	GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled=true;
		 	GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
		 	GameObject.Find("SagYildiz").guiTexture.enabled=true;
			GameObject.Find("SagYildiz").animation.Play();
		 	yildizsayisi17=2;
		 	PlayerPrefs.SetInt("YildizSayisi17",yildizsayisi17);
		 	PlayerPrefs.Save();}
			
		else {
		 	GameObject.Find("SolYildiz").guiTexture.enabled=true;
		 	GameObject.Find("SagYildiz").guiTexture.enabled=true;
		 	GameObject.Find("OrtaYildiz").guiTexture.enabled=true;
			GameObject.Find("OrtaYildiz").animation.Play();
		 	yildizsayisi17=1;
		 	PlayerPrefs.SetInt("YildizSayisi17",yildizsayisi17);
		 	PlayerPrefs.Save();}
			// From here on, Update stops calling MoveUpdate and OnGUI draws the end screen.
			bolumbitti=true;
		
			PlayerPrefs.SetInt("bolum17oynandi",1);
			
			PlayerPrefs.SetInt("bolum17calismasayisi",bolum17CalismaSayisi+1);
			
			PlayerPrefs.Save();	
			
			// WaitForSeconds uses scaled time, so it runs while timeScale is still 1; after 0.75 s
			// time is frozen, which also stops the clock.
			yield return new WaitForSeconds(0.75f);
			Time.timeScale = 0;
		
		}
			
	}
	
	/// <summary>
	/// Leaving a switch zone forbids pressing it and colours its top cyan; a switch already counted
	/// stays counted.
	/// </summary>
	public void OnTriggerExit ( Collider other ) {
		if(other.tag == "Dokun"){
		Alinabilirlik1 = false;
		GameObject.FindGameObjectWithTag ("ButonUstu").renderer.material.SetColor("_Color",Color.cyan);}
		if(other.tag == "Dokun2"){
		Alinabilirlik2 = false;
		GameObject.FindGameObjectWithTag ("ButonUstu2").renderer.material.SetColor("_Color",Color.cyan);}
		if(other.tag == "Dokun3"){
		Alinabilirlik3 = false;
		GameObject.FindGameObjectWithTag ("ButonUstu3").renderer.material.SetColor("_Color",Color.cyan);}
		if(other.tag == "Dokun4"){
		Alinabilirlik4 = false;
		GameObject.FindGameObjectWithTag("ButonUstu4").renderer.material.SetColor("_Color",Color.cyan);}	
	}

public void OnGUI () {
GUI.skin = skin;
// Reset on every call because the end-of-level branch enlarges the same skin's label font; a 1080
// px screen height gives 54.
skin.label.fontSize= Screen.height/20;

// Example: 75.4 s elapsed gives dakika 1 and kalan 15, shown as 01:15; Time.time stops while
// timeScale is 0, so paused time is not counted.
float gecenSure =Time.time - bolumbaslangici;
int dakika =(int)(gecenSure /60);
int kalan=(int)( gecenSure %60);
string saat = String.Format("{0:00}:{1:00}", dakika, kalan);
// These writes are what the door handler reads for the star rating.
zaman=kalan;
zamandk=dakika;

 
if(duraklama){
	GUI.backgroundColor = Color.clear;
		// A transparent, textless button placed by screen fractions. It acts only when the stored
		// muzik value is acik: it then stores kapali, swaps the muzikacik and muzikkapali textures
		// and destroys the object named Muzik.
		if (GUI.Button(new Rect(Screen.width/2.5f,Screen.height/3.02f,Screen.width/10.7f,Screen.height/6.7f),"")){
		if(PlayerPrefs.GetString ("muzik")=="acik"){
			PlayerPrefs.SetString ("muzik","kapali");
			GameObject.Find("muzikacik").guiTexture.enabled = false;
			GameObject.Find("muzikkapali").guiTexture.enabled = true;
			PlayerPrefs.Save();
			Destroy(GameObject.Find ("Muzik"));
		}
		
	}

		
}	
	 

		
		
if(!bolumbitti)
GUI.Label(new Rect(Screen.width/1.135f ,Screen.height/17,(Screen.width/4),(Screen.height/2)) ,saat);
else if(bolumbitti){
	// End screen: the frozen clock is drawn large and yellow; a 1080 px screen height gives font
	// size 166.
	skin.label.fontSize= (int)(Screen.height/6.5f);
		GUI.color=Color.yellow;
	GUI.Label(new Rect(Screen.width/2.41f ,Screen.height/2,(Screen.width/4),(Screen.height/2)) ,saat);
		GUI.backgroundColor = Color.clear;
		// Three transparent buttons in a row: this one loads bolumsec, the next loads gecis1617
		// (the scene restart loads) and the last loads gecis1718 (the scene ileri loads); each
		// saves PlayerPrefs first.
		if (GUI.Button(new Rect(Screen.width/2.765f,Screen.height/1.465f,Screen.width/13,Screen.height/8),"")){
		PlayerPrefs.Save();
			Application.LoadLevel("bolumsec");
		}
		if (GUI.Button(new Rect(Screen.width/2.165f,Screen.height/1.465f,Screen.width/13,Screen.height/8),"")){
		PlayerPrefs.Save();
			Application.LoadLevel("gecis1617");
		}
		if (GUI.Button(new Rect(Screen.width/1.785f,Screen.height/1.465f,Screen.width/13,Screen.height/8),"")){
			PlayerPrefs.Save();
			Application.LoadLevel("gecis1718");
		}
}


}





}

/*
 * Runs one level: a rigidbody is moved at a fixed speed in four directions by keyboard keys or
 * on-screen touch buttons, and the class also drives the pause menu, the finish screen, a run
 * timer and a one-to-three star score. Start resets the static flags that other scripts share:
 * entering a "Dokun" trigger sets Alinabilirlik1, pressing the button while it is set moves
 * dugmesayisi from 0 to 1, KapiAc3 reads that value to open the door, and entering "KapiGiris"
 * afterwards ends the level. OnGUI turns elapsed time into zaman and zamandk each frame, and
 * OnTriggerEnter reads them to pick the stars. Stars, play counts and batarya are kept in
 * PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class Kontrol3 : MonoBehaviour
{
	public GUISkin skin;
	public int hiz;
	public GUITexture asagi, yukari, sol, sag, bas, durakla;
	public int batarya;
	/// <summary>
	/// Star count, 1 to 3, set when the level ends; Update adds it to the stored batarya.
	/// </summary>
	public static int yildizsayisi3;
	public int zaman;
	public int zamandk;
	/// <summary>
	/// Time.time at Start, subtracted in OnGUI to get the run time.
	/// </summary>
	private float bolumbaslangici;
	/// <summary>
	/// duraklama is the touch pause flag, and TusKapama is the flag that hides the on-screen
	/// controls while a menu is open.
	/// </summary>
	public bool gamePaused;
	public bool satinal;
	public bool hareketetme;
	public bool duraklama;
	/// <summary>
	/// Set only when the door trigger is reached with the button pressed; it stops MoveUpdate and
	/// is read by KapiAc3.
	/// </summary>
	public static bool bolumbitti;
	public int bolum3oynandi;
	public float gravity = 20;
	bool AltaGitme;
	bool UsteGitme;
	Vector3 moveDirection = Vector3.forward;
	bool SolaGitme;
	bool SagaGitme;
	bool TusKapama;
	Vector2 startTouchPos;
	/// <summary>
	/// Stays 0 until the button is first pressed, then 1; the shown code never raises it past 1.
	/// </summary>
	public static int dugmesayisi;
	public static bool Alinabilirlik1;
	public string dil = "";
	public int bolum3CalismaSayisi;
	
	// Use this for initialization
	void Start()
	{
		// Keeps the device screen from dimming while the level is played.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz = 15;
		Alinabilirlik1 = false;
		bolumbitti = false;
		dugmesayisi = 0;
		// Time.time follows timeScale, so the clock measured from here does not advance while the
		// game is paused.
		bolumbaslangici = Time.time;
		// Pausing and finishing both leave timeScale at 0, and that global value carries into the
		// next scene load, so it is set back to 1 here.
		Time.timeScale = 1;
		batarya = PlayerPrefs.GetInt("batarya");
		// The number of earlier finishes is read once; OnTriggerEnter stores this value plus one.
		bolum3CalismaSayisi = PlayerPrefs.GetInt("bolum3calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString ("dil");
	}
	
	public void butonses()
	{
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	
	// Update is called once per frame
	void Update()
	{

		if (!bolumbitti)
			MoveUpdate();
		
		// Update keeps running at timeScale 0, so this check runs every frame after the finish.
		if (bolumbitti)
			if (PlayerPrefs.GetInt("bolum3calismasayisi") == 1)
			{
				// The stored count is 1 only when it was 0 at Start, which is the first finish.
				// For example, batarya 5 and 3 stars write 8; the field is never changed, so
				// writing it again each frame gives the same 8.
				PlayerPrefs.SetInt("batarya", batarya + yildizsayisi3);
				PlayerPrefs.Save();
			}
	}
	
	void MoveUpdate()
	{
		// The else below belongs to the platform test, so both the keyboard and the touch branch
		// run only while the x and z velocity are both zero.
		if (rigidbody.velocity.x == 0)
			if (rigidbody.velocity.z == 0)
				if (Application.platform != RuntimePlatform.Android)
			{
					// P toggles the pause menu and timeScale; TusKapama records which state is
					// shown.
					if (Input.GetKeyDown(KeyCode.P))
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
					// Hides the touch controls while the menu is open and shows them again after
					// it closes; this runs every frame.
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
					
				// Keys form an else-if chain, so only one action is taken per frame, with W
				// winning over S, D, A and Space.
				// While the pause menu is shown, the keys move and press nothing.
				if(!TusKapama)
				if (Input.GetKeyDown(KeyCode.W))
						rigidbody.velocity = Vector3.forward * hiz;
					
					
						
						else
							if (Input.GetKeyDown(KeyCode.S))
								rigidbody.velocity = Vector3.back * hiz;
					
					
						
						else
							if (Input.GetKeyDown(KeyCode.D))
								rigidbody.velocity = Vector3.right * hiz;
					
					
						
						else
							if (Input.GetKeyDown(KeyCode.A))
								rigidbody.velocity = Vector3.left * hiz;
					
					
						
						else
							if (Input.GetKeyDown(KeyCode.Space))
								if (Alinabilirlik1)
									if (!GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
										{
											// Only a press made inside the "Dokun" trigger and
											// while the button animation is idle counts.
											GameObject.FindGameObjectWithTag("Buton").animation.Play();
											if (dugmesayisi == 0)
												dugmesayisi = 1;
										}
			}
			else
					{
						int i = 0;
						Touch[] touches = Input.touches;
						for (int n = touches.Length; i < n; i++)
				{
							if (touches[i].phase == TouchPhase.Began)
								startTouchPos = touches[i].position;
							
							// HitTest is checked for every touch phase, so a held finger works. If
							// one touch hits several arrows, the last test wins, in the order up,
							// down, left, right.
							if (rigidbody.velocity.x == 0)
								if (rigidbody.velocity.z == 0)
								{
									if (yukari.HitTest(touches[i].position))
										if (!duraklama)
											rigidbody.velocity = Vector3.forward * hiz;
									if (asagi.HitTest(touches[i].position))
										if (!duraklama)
											rigidbody.velocity = Vector3.back * hiz;
									if (sol.HitTest(touches[i].position))
										if (!duraklama)
											rigidbody.velocity = Vector3.left * hiz;
									if (sag.HitTest(touches[i].position))
										if (!duraklama)
											rigidbody.velocity = Vector3.right * hiz;
							
									// A button press also plays the door sound through butonses
									// and the button's own sound.
									if (bas.HitTest(touches[i].position))
										if (!duraklama)
											if (Alinabilirlik1)
											if (!GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton").animation.Play();
												butonses();
												bas.audio.Play();
												if (dugmesayisi == 0)
													dugmesayisi = 1;
											}
								}
							// Pausing freezes time and shows the menu. The title image depends on
							// "dil" and the sound icon on "muzik".
							if (durakla.HitTest(touches[i].position))
								if (!duraklama)
								{
									duraklama = true;
									Time.timeScale = 0;
									GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
									GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
									GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
									GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
									GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
									if (PlayerPrefs.GetString ("dil") == "en")
										GameObject.Find("pause").guiTexture.enabled = true;
									else
									GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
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
							// While paused, "Tekrarla" loads "gecis23" and "MenuButon" saves and
							// loads "genelgecis".
							if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touches[i].position))
								if (duraklama)
								Application.LoadLevel("gecis23");
							if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touches[i].position))
								if (duraklama)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("genelgecis");
							}
							if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touches[i].position))
								if (bolumbitti)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("gecis34");
							}
							if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touches[i].position))
								if (bolumbitti)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("bolumsec");
							}
							if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touches[i].position))
								if (bolumbitti)
								Application.LoadLevel("gecis23");
							// Resume undoes the pause: sound, timeScale 1, menu images hidden,
							// controls enabled again through TusKapama.
							if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touches[i].position))
								if (duraklama)
									{
									durakla.audio.Play();
									duraklama = false;
									Time.timeScale = 1;
									GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
									GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
									GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
									GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
									GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
									GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
									GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
									TusKapama = false;
									if (PlayerPrefs.GetString ("dil") == "en")
										GameObject.Find("pause").guiTexture.enabled = false;
									else
										GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
								}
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
	/// Runs as a coroutine so the finish can wait before it freezes time.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other)
	{
		// Entering the "Dokun" area allows the button press and turns the button top red;
		// OnTriggerExit reverses both.
		if (other.tag == "Dokun")
		{
			Alinabilirlik1 = true;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.red);
		}
		// The door trigger ends the level only after the button has been pressed.
		if (other.tag == "KapiGiris")
			if (dugmesayisi == 1)
			{
				GameObject.FindGameObjectWithTag("KapiSol").audio.Play();
				animation.Play();
				// Only "tr" shows the Turkish finish banner; any other value, including an empty
				// one, shows the English banner.
				if (dil=="tr")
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
				
				// zaman holds only the seconds part, so zamandk < 1 limits the top scores to runs
				// under a minute. For example, 0:07 gives 3 stars, 0:08 or 0:09 gives 2 stars, and
				// 0:10 or 1:03 gives 1 star.
				if ((zaman < 7 || zaman == 7) && zamandk < 1)
							{
									GameObject.Find("orta").guiTexture.enabled = true;
									GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
									GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
									GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
									GameObject.Find("OrtaYildiz").animation.Play();
									GameObject.Find("SagYildiz").guiTexture.enabled = true;
									GameObject.Find("SagYildiz").animation.Play();
									yildizsayisi3 = 3;
									PlayerPrefs.SetInt("YildizSayisi3", yildizsayisi3);
									PlayerPrefs.Save();
							}
							else
								if (zaman > 7 && zaman < 10 && zamandk < 1)
									{
										GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
										GameObject.Find("orta").guiTexture.enabled = true;
										GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
										GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
										GameObject.Find("SagYildiz").guiTexture.enabled = true;
										GameObject.Find("SagYildiz").animation.Play();
										yildizsayisi3 = 2;
										PlayerPrefs.SetInt("YildizSayisi3", yildizsayisi3);
										PlayerPrefs.Save();
									}
									else
									{
										GameObject.Find("SolYildiz").guiTexture.enabled = true;
										GameObject.Find("SagYildiz").guiTexture.enabled = true;
										GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
										GameObject.Find("OrtaYildiz").animation.Play();
										yildizsayisi3 = 1;
										PlayerPrefs.SetInt("YildizSayisi3", yildizsayisi3);
										PlayerPrefs.Save();
									}
				
				// Setting bolumbitti stops MoveUpdate and switches OnGUI to the finish layout.
				bolumbitti = true;
				PlayerPrefs.SetInt("bolum3oynandi", 1);
				PlayerPrefs.SetInt("bolum3calismasayisi", bolum3CalismaSayisi + 1);
				PlayerPrefs.Save();
				// The clock keeps running through this 0.75 s of scaled time, so the shown final
				// time can be up to a second later than the time used for the stars.
				yield return new WaitForSeconds(0.75f);
				Time.timeScale = 0;
			

			}
	}
	
	void OnTriggerExit(Collider other)
	{		
		if (other.tag == "Dokun")
		{
			Alinabilirlik1 = false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.cyan);
		}
	}
	
	void OnGUI()
	{
		GUI.skin = skin;
		// Font size follows screen height, so the text scales with the device.
		skin.label.fontSize = Screen.height / 20;
		// For example, 75.4 s gives minutes 1 and seconds 15, shown as "01:15".
		float t2 = Time.time - bolumbaslangici;
		int minutes = (int)(t2 / 60);
		int seconds = (int)(t2 % 60);
		string timeText = string.Format("{0:00}:{1:00}", minutes, seconds);
		zaman = seconds;
		zamandk = minutes;
		
		// An invisible button over the sound icon that only turns music off: it stores "kapali",
		// swaps the icons and destroys the "Muzik" object.
		if (duraklama)
		{
			GUI.backgroundColor = Color.clear;
			if (GUI.Button(new Rect (Screen.width / 2.5f, (Screen.height / 3.02f), (Screen.width / 10.7f), (Screen.height / 6.7f)), ""))
				if (PlayerPrefs.GetString("muzik") == "acik")
				{
					PlayerPrefs.SetString("muzik", "kapali");
					GameObject.Find("muzikacik").guiTexture.enabled = false;
					GameObject.Find("muzikkapali").guiTexture.enabled = true;
					PlayerPrefs.Save();
					GameObject.Destroy(GameObject.Find("Muzik"));
				}
		}
		
		// While playing, a small timer is drawn at the top right. After the finish, a large yellow
		// timer is drawn in the center.
		if (!bolumbitti)
			GUI.Label(new Rect(Screen.width / 1.135f, (Screen.height / 17), (Screen.width / 4), (Screen.height / 2)), timeText);
		else
			if (bolumbitti)
		{
			skin.label.fontSize = (int)(Screen.height / 6.5f);
			GUI.color = Color.yellow;
			GUI.Label(new Rect(Screen.width / 2.41f, (Screen.height / 2), (Screen.width / 4), (Screen.height / 2)), timeText);
			GUI.backgroundColor = Color.clear;
			// Transparent buttons over the finish screen. They save and load the level select, a
			// replay through "gecis23", or the next level through "gecis34".
			if (GUI.Button(new Rect (Screen.width / 2.765f, (Screen.height / 1.465f), (Screen.width / 13), (Screen.height / 8)), ""))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("bolumsec");
			}
			if (GUI.Button(new Rect (Screen.width / 2.165f, (Screen.height / 1.465f), (Screen.width / 13), (Screen.height / 8)), ""))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis23");
			}
			if (GUI.Button(new Rect ((Screen.width / 1.785f), (Screen.height / 1.465f), (Screen.width / 13), (Screen.height / 8)), ""))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis34");
			}
		}
	}
}

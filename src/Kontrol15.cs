/*
 * Runs one level's player control: a direction input gives the rigidbody a fixed speed along one
 * axis, and new input is read only while the body has no x or z velocity. Six floor triggers arm
 * matching switches; a press (Space, or the on-screen button on Android) while inside one plays
 * that switch's animation and counts it once. Entering the exit trigger with all six counted ends
 * the level, rates the elapsed time as one to three stars in PlayerPrefs, and freezes time after a
 * short delay. OnGUI keeps the clock that feeds this rating and draws invisible buttons for music
 * and end-of-level scene changes, while Update adds the stars to a stored battery total on the
 * first finish. Static flags shared with other scripts are reset in Start, since static values
 * outlive a scene load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Kontrol15 : MonoBehaviour
{
	public GUISkin skin;
	/// <summary>
	/// Movement speed in units per second; Start always sets it to 15, so a value set in the
	/// inspector is replaced.
	/// </summary>
	public int hiz;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	/// <summary>
	/// Stored battery total read in Start; Update writes it back plus this level's stars.
	/// </summary>
	public int batarya;
	[NonSerialized]
	public static int yildizsayisi15;
	/// <summary>
	/// Seconds part (0 to 59) of the elapsed level time, overwritten by OnGUI each GUI pass and
	/// used for the star rating.
	/// </summary>
	public int zaman;
	/// <summary>
	/// Whole minutes of elapsed level time, also written by OnGUI; any value of 1 or more limits
	/// the rating to one star.
	/// </summary>
	public int zamandk;
	/// <summary>
	/// Time.time when Start ran; OnGUI measures the clock from here.
	/// </summary>
	float bolumbaslangici;
	public bool gamePaused;
	public bool satinal;
	/// <summary>
	/// Android pause state: set by the pause touch and cleared by the Oyna touch; while set, the
	/// direction and press touches do nothing.
	/// </summary>
	public bool hareketetme;
	public bool duraklama;
	[NonSerialized]
	public static bool bolumbitti;
	public int bolum15oynandi;
	public float gravity = 20.0f;
	bool AltaGitme;
	bool UsteGitme;
	private Vector3 moveDirection = Vector3.forward;
	bool SolaGitme;
	bool SagaGitme;
	/// <summary>
	/// True while the pause menu is shown; hides the on-screen controls and, on the keyboard path,
	/// blocks movement and presses.
	/// </summary>
	bool TusKapama;
	[NonSerialized]
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[7];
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
	/// <summary>
	/// Language code read from PlayerPrefs in Start; "tr" picks the Turkish end banner, any other
	/// value the English one.
	/// </summary>
	public string dil = "";
	public int bolum15CalismaSayisi;
 
 
	// Use this for initialization
	public virtual void Start()
	{
		// Keeps the device screen from dimming during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz = 15;
		// Statics keep their values from a previous run of this scene, so every switch flag, the
		// finish flag and the switch count must be cleared here before play starts.
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		Alinabilirlik3 = false;
		Alinabilirlik4 = false;
		Alinabilirlik5 = false;
		Alinabilirlik6 = false;
		bolumbitti = false;
		dugmesayisi = 0;
		bolumbaslangici = Time.time;
		// A scene entered from a pause or from the frozen end screen would still have a time scale
		// of 0; this restarts physics and scaled time.
		Time.timeScale = 1.0f;
		// GetInt returns 0 when the key has never been saved.
		batarya = PlayerPrefs.GetInt("batarya");

		// Number of earlier finishes of this level, stored under "bolum15calismasayisi";
		// OnTriggerEnter stores this plus one on finishing.
		bolum15CalismaSayisi = PlayerPrefs.GetInt("bolum15calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString("dil");
	}
 
	/// <summary>
	/// Plays the sound on the object tagged KapiSag; called for each switch pressed from the touch
	/// controls.
	/// </summary>
	public virtual void butonses()
	{
		GameObject.FindGameObjectWithTag("KapiSag").GetComponent<AudioSource>().Play();
	}
 
	// Update is called once per frame
	public virtual void Update()
	{
		// Move the controller
		if (!bolumbitti)
			MoveUpdate();
		// The stored finish count reaches exactly 1 only on the first finish (0 at Start, plus one
		// in OnTriggerEnter), so only then are the stars added to the battery. batarya does not
		// change here, so writing it every frame stores the same sum, e.g. 10 plus 3 stars gives
		// 13 each time, not a growing number.
		if (bolumbitti && PlayerPrefs.GetInt("bolum15calismasayisi") == 1)
		{
			PlayerPrefs.SetInt("batarya", batarya + yildizsayisi15);
			PlayerPrefs.Save();
		}
	}
 
	/// <summary>
	/// Reads input for one frame; all of it, including pause and the menu touches, is skipped while
	/// the rigidbody has any x or z velocity, so a move runs until something else stops the body.
	/// </summary>
	public virtual void MoveUpdate()
	{
 		 		Touch[] touches;
 		if (GetComponent<Rigidbody>().velocity.x == 0)
			if (GetComponent<Rigidbody>().velocity.z == 0)
				if (Application.platform != RuntimePlatform.Android)
				{
 
					// On desktop and other non-Android platforms, P toggles the pause menu: the
					// first press sets time scale 0 and shows the menu textures, the next one
					// hides them and restores time scale 1.
					if (Input.GetKeyDown(KeyCode.P))
						if (TusKapama)
						{
							Time.timeScale = 1.0f;
							GameObject.FindGameObjectWithTag("MenuArkasi").GetComponent<Renderer>().enabled = false;
							GameObject.FindGameObjectWithTag("MenuArkasi").GetComponent<Animation>().enabled = false;
							GameObject.FindGameObjectWithTag("MenuButon").GetComponent<GUITexture>().enabled = false;
							GameObject.FindGameObjectWithTag("Oyna").GetComponent<GUITexture>().enabled = false;
							GameObject.FindGameObjectWithTag("SesAcik").GetComponent<GUITexture>().enabled = false;
							GameObject.FindGameObjectWithTag("Tekrarla").GetComponent<GUITexture>().enabled = false;
							GameObject.FindGameObjectWithTag("DuraklamaMenusu").GetComponent<GUITexture>().enabled = false;
							TusKapama = false;
						}
						else
						{
							Time.timeScale = 0.0f;
							GameObject.FindGameObjectWithTag("MenuArkasi").GetComponent<Renderer>().enabled = true;
							GameObject.FindGameObjectWithTag("MenuArkasi").GetComponent<Animation>().enabled = true;
							GameObject.FindGameObjectWithTag("MenuButon").GetComponent<GUITexture>().enabled = true;
							GameObject.FindGameObjectWithTag("Oyna").GetComponent<GUITexture>().enabled = true;
							GameObject.FindGameObjectWithTag("SesAcik").GetComponent<GUITexture>().enabled = true;
							GameObject.FindGameObjectWithTag("Tekrarla").GetComponent<GUITexture>().enabled = true;
							GameObject.FindGameObjectWithTag("DuraklamaMenusu").GetComponent<GUITexture>().enabled = true;
							TusKapama = true;
						}
 
					// Hides the on-screen arrows, press button and pause button while paused, and
					// shows them again otherwise; this runs every stationary frame.
					if (TusKapama)
					{
						sol.enabled = false;
						sag.enabled = false;
						asagi.enabled = false;
						yukari.enabled = false;
						bas.enabled = false;
						GameObject.FindGameObjectWithTag("DuraklaButon").GetComponent<GUITexture>().enabled = false;
					}
					else
					{
						sol.enabled = true;
						sag.enabled = true;
						asagi.enabled = true;
						yukari.enabled = true;
						bas.enabled = true;
						GameObject.FindGameObjectWithTag("DuraklaButon").GetComponent<GUITexture>().enabled = true;
					}
 
					// While the pause menu is shown, the keys move and press nothing.
					if(!TusKapama)
					if (Input.GetKeyDown(KeyCode.W))
						GetComponent<Rigidbody>().velocity = Vector3.forward * hiz;
					else
						if (Input.GetKeyDown(KeyCode.S))
							GetComponent<Rigidbody>().velocity = Vector3.back * hiz;
						else
							if (Input.GetKeyDown(KeyCode.D))
								GetComponent<Rigidbody>().velocity = Vector3.right * hiz;
							else
								if (Input.GetKeyDown(KeyCode.A))
									GetComponent<Rigidbody>().velocity = Vector3.left * hiz;
								else
									if (Input.GetKeyDown(KeyCode.Space))
									{
 
 
										// Each armed switch whose animation is not already playing
										// is started; if several flags are true, one Space press
										// works all of them.
										if (Alinabilirlik1)
											if (!GameObject.FindGameObjectWithTag("Buton").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton").GetComponent<Animation>().Play();
												// basildi keeps a switch from being counted twice,
												// so pressing Buton again after its animation ends
												// replays it but leaves dugmesayisi unchanged.
												if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
											}
										if (Alinabilirlik2)
											if (!GameObject.FindGameObjectWithTag("Buton2").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton2").GetComponent<Animation>().Play();
												if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
											}
										if (Alinabilirlik3)
											if (!GameObject.FindGameObjectWithTag("Buton3").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton3").GetComponent<Animation>().Play();
												if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
											}
										if (Alinabilirlik4)
											if (!GameObject.FindGameObjectWithTag("Buton4").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton4").GetComponent<Animation>().Play();
												if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
											}
										if (Alinabilirlik5)
											if (!GameObject.FindGameObjectWithTag("Buton5").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton5").GetComponent<Animation>().Play();
												if(!basildi[5]){ basildi[5]=true; dugmesayisi++; }
											}
										if (Alinabilirlik6)
											if (!GameObject.FindGameObjectWithTag("Buton6").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton6").GetComponent<Animation>().Play();
												if(!basildi[6]){ basildi[6]=true; dugmesayisi++; }
											}
									}
				}
				else
				{
					// Android path: each touch is tested against the GUI textures by screen
					// position, so one frame can handle several fingers.
					int i = 0;
					touches = Input.touches;
					for (int touchLength = touches.Length; i < touchLength; i++)
					{
					 
						// Records where a touch began; kept in startTouchPos.
						if (touches[i].phase == TouchPhase.Began)
							startTouchPos = touches[i].position;
						// Checked per touch, as the direction touches below change velocity.
						if (GetComponent<Rigidbody>().velocity.x == 0)
							if (GetComponent<Rigidbody>().velocity.z == 0)
							{
								// A direction touch moves only when not paused and while this
								// object's own Animation, started at the exit, is not playing.
								if (yukari.HitTest(touches[i].position))
									if (!duraklama)
										if (!GetComponent<Animation>().isPlaying)
											GetComponent<Rigidbody>().velocity = Vector3.forward * hiz;
								if (asagi.HitTest(touches[i].position))
									if (!duraklama)
										if (!GetComponent<Animation>().isPlaying)
											GetComponent<Rigidbody>().velocity = Vector3.back * hiz;
								if (sol.HitTest(touches[i].position))
									if (!duraklama)
										if (!GetComponent<Animation>().isPlaying)
											GetComponent<Rigidbody>().velocity = Vector3.left * hiz;
								if (sag.HitTest(touches[i].position))
									if (!duraklama)
										if (!GetComponent<Animation>().isPlaying)
											GetComponent<Rigidbody>().velocity = Vector3.right * hiz;
								// Touch version of the Space press: besides the switch animation
								// it plays the KapiSag sound and the press button's own sound.
								if (bas.HitTest(touches[i].position))
									if (!duraklama)
									{
 
 
 
										if (Alinabilirlik1)
											if (!GameObject.FindGameObjectWithTag("Buton").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton").GetComponent<Animation>().Play();
												butonses();
												bas.GetComponent<AudioSource>().Play();
												if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
 
											}
										if (Alinabilirlik2)
											if (!GameObject.FindGameObjectWithTag("Buton2").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton2").GetComponent<Animation>().Play();
												butonses();
												bas.GetComponent<AudioSource>().Play();
												if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
											}
										if (Alinabilirlik3)
											if (!GameObject.FindGameObjectWithTag("Buton3").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton3").GetComponent<Animation>().Play();
												butonses();
												bas.GetComponent<AudioSource>().Play();
												if(!basildi[3]){ basildi[3]=true; dugmesayisi++; }
											}
										if (Alinabilirlik4)
											if (!GameObject.FindGameObjectWithTag("Buton4").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton4").GetComponent<Animation>().Play();
												butonses();
												bas.GetComponent<AudioSource>().Play();
												if(!basildi[4]){ basildi[4]=true; dugmesayisi++; }
											}
										if (Alinabilirlik5)
											if (!GameObject.FindGameObjectWithTag("Buton5").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton5").GetComponent<Animation>().Play();
												butonses();
												bas.GetComponent<AudioSource>().Play();
												if(!basildi[5]){ basildi[5]=true; dugmesayisi++; }
											}
										if (Alinabilirlik6)
											if (!GameObject.FindGameObjectWithTag("Buton6").GetComponent<Animation>().isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton6").GetComponent<Animation>().Play();
												butonses();
												bas.GetComponent<AudioSource>().Play();
												if(!basildi[6]){ basildi[6]=true; dugmesayisi++; }
											}
 
									}
							}
 
						// Pausing by touch: sets duraklama and TusKapama, freezes time and shows
						// the menu; as the whole touch loop sits under the velocity check, pausing
						// works only while the player is stopped.
						if (durakla.HitTest(touches[i].position))
							if (!duraklama)
							{
								durakla.GetComponent<AudioSource>().Play();
								duraklama = true;
								Time.timeScale = 0.0f;
								GameObject.FindGameObjectWithTag("MenuArkasi").GetComponent<Renderer>().enabled = true;
								GameObject.FindGameObjectWithTag("MenuArkasi").GetComponent<Animation>().Play();
								GameObject.FindGameObjectWithTag("MenuButon").GetComponent<GUITexture>().enabled = true;
								GameObject.FindGameObjectWithTag("Oyna").GetComponent<GUITexture>().enabled = true;
								GameObject.FindGameObjectWithTag("Tekrarla").GetComponent<GUITexture>().enabled = true;
								// The English pause title is the object named "pause"; every other
								// language uses the one tagged DuraklamaMenusu.
								if (PlayerPrefs.GetString("dil") == "en")
									GameObject.Find("pause").GetComponent<GUITexture>().enabled = true;
								else
									GameObject.FindGameObjectWithTag("DuraklamaMenusu").GetComponent<GUITexture>().enabled = true;
								// Shows the sound-on or sound-off icon from the stored "muzik"
								// setting, "acik" meaning on.
								if (PlayerPrefs.GetString("muzik") == "acik")
								{
									GameObject.FindGameObjectWithTag("SesAcik").GetComponent<GUITexture>().enabled = true;
									GameObject.FindGameObjectWithTag("SesKapali").GetComponent<GUITexture>().enabled = false;
								}
								else
								{
									GameObject.FindGameObjectWithTag("SesAcik").GetComponent<GUITexture>().enabled = false;
									GameObject.FindGameObjectWithTag("SesKapali").GetComponent<GUITexture>().enabled = true;
								}
								TusKapama = true;
							}
 
						// Restart while paused goes through the gecis1415 scene, which loads
						// bolum15 again; Start then resets time scale and state.
						if (GameObject.FindGameObjectWithTag("Tekrarla").GetComponent<GUITexture>().HitTest(touches[i].position))
							if (duraklama)
								Application.LoadLevel ("gecis1415");
 
						// Saves PlayerPrefs before leaving to the genelgecis scene.
						if (GameObject.FindGameObjectWithTag("MenuButon").GetComponent<GUITexture>().HitTest(touches[i].position))
							if (duraklama)
							{
								PlayerPrefs.Save();
								Application.LoadLevel ("genelgecis");
							}
						// These three touch targets (next level via gecis1516, level select,
						// restart via gecis1415) respond only while bolumbitti is set.
						if (GameObject.FindGameObjectWithTag("ileri").GetComponent<GUITexture>().HitTest(touches[i].position))
							if (bolumbitti)
							{
								PlayerPrefs.Save();
								Application.LoadLevel ("gecis1516");
							}
 
						if (GameObject.FindGameObjectWithTag("menu").GetComponent<GUITexture>().HitTest(touches[i].position))
							if (bolumbitti)
							{
								PlayerPrefs.Save();
								Application.LoadLevel ("bolumsec");
							}
 
						if (GameObject.FindGameObjectWithTag("tekrar").GetComponent<GUITexture>().HitTest(touches[i].position))
							if (bolumbitti)
								Application.LoadLevel ("gecis1415");
 
 
 
						// Resuming clears both pause flags, restores time scale 1 and hides every
						// pause-menu texture, including both sound icons and both language titles.
						if (GameObject.FindGameObjectWithTag("Oyna").GetComponent<GUITexture>().HitTest(touches[i].position))
							if (duraklama)
							{
								duraklama = false;
								Time.timeScale = 1.0f;
 
								//2.dokunma menüsüzle oyunu baslat
								GameObject.FindGameObjectWithTag("MenuArkasi").GetComponent<Renderer>().enabled = false;
								GameObject.FindGameObjectWithTag("MenuButon").GetComponent<GUITexture>().enabled = false;
								GameObject.FindGameObjectWithTag("Oyna").GetComponent<GUITexture>().enabled = false;
								GameObject.FindGameObjectWithTag("SesAcik").GetComponent<GUITexture>().enabled = false;
								GameObject.FindGameObjectWithTag("Tekrarla").GetComponent<GUITexture>().enabled = false;
								GameObject.FindGameObjectWithTag("DuraklamaMenusu").GetComponent<GUITexture>().enabled = false;
								GameObject.Find("pause").GetComponent<GUITexture>().enabled = false;
								GameObject.FindGameObjectWithTag("SesKapali").GetComponent<GUITexture>().enabled = false;
								TusKapama = false;
							}
					}
 
					//JoyStick Kontrol kodları
					if (TusKapama)
					{
						// Runs after all touches of the frame, so a pause touch hides the controls
						// in the same frame it is handled.
						sol.enabled = false;
						sag.enabled = false;
						asagi.enabled = false;
						yukari.enabled = false;
						bas.enabled = false;
						GameObject.FindGameObjectWithTag("DuraklaButon").GetComponent<GUITexture>().enabled = false;
					}
					else
					{
						sol.enabled = true;
						sag.enabled = true;
						asagi.enabled = true;
						yukari.enabled = true;
						bas.enabled = true;
						GameObject.FindGameObjectWithTag("DuraklaButon").GetComponent<GUITexture>().enabled = true;
					}
				}
 
	}
 
	/// <summary>
	/// Screen position of the latest touch whose phase was Began.
	/// </summary>
	private Vector2 startTouchPos;
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator. A Dokun trigger arms its
	/// switch and turns that switch's ButonUstu marker red; the exit trigger ends the level only
	/// when dugmesayisi is 6, otherwise entering it does nothing.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.tag == "Dokun")
		{
			Alinabilirlik1 = true;
			GameObject.FindGameObjectWithTag("ButonUstu").GetComponent<Renderer>().material.SetColor("_Color", Color.red);
		}
		if (other.tag == "Dokun2")
		{
			Alinabilirlik2 = true;
			GameObject.FindGameObjectWithTag("ButonUstu2").GetComponent<Renderer>().material.SetColor("_Color", Color.red);
		}
		if (other.tag == "Dokun3")
		{
			Alinabilirlik3 = true;
			GameObject.FindGameObjectWithTag("ButonUstu3").GetComponent<Renderer>().material.SetColor("_Color", Color.red);
		}
		if (other.tag == "Dokun4")
		{
			Alinabilirlik4 = true;
			GameObject.FindGameObjectWithTag("ButonUstu4").GetComponent<Renderer>().material.SetColor("_Color", Color.red);
		}
		if (other.tag == "Dokun5")
		{
			Alinabilirlik5 = true;
			GameObject.FindGameObjectWithTag("ButonUstu5").GetComponent<Renderer>().material.SetColor("_Color", Color.red);
		}
		if (other.tag == "Dokun6")
		{
			Alinabilirlik6 = true;
			GameObject.FindGameObjectWithTag("ButonUstu6").GetComponent<Renderer>().material.SetColor("_Color", Color.red);
		}
		// Ends the level: plays this object's animation (which also blocks touch movement), shows
		// the language's end banner, hides the play controls and clock texture, and shows the
		// next, menu and replay textures.
		if (other.tag == "KapiGiris" && dugmesayisi == 6)
		{
			GetComponent<Animation>().Play();
			if (dil == "tr")
			{
				GameObject.FindGameObjectWithTag("BolumSonu").GetComponent<GUITexture>().enabled = true;
				GameObject.FindGameObjectWithTag("BolumSonu").GetComponent<Animation>().Play();
			}
			else
			{
				GameObject.FindGameObjectWithTag("BolumSonuEn").GetComponent<GUITexture>().enabled = true;
				GameObject.FindGameObjectWithTag("BolumSonuEn").GetComponent<Animation>().Play();
			}
			GameObject.FindGameObjectWithTag("BolumSonuArkaPlan").GetComponent<Animation>().Play();
			sol.enabled = false;
			sag.enabled = false;
			asagi.enabled = false;
			yukari.enabled = false;
			bas.enabled = false;
			GameObject.FindGameObjectWithTag("Zaman").GetComponent<GUITexture>().enabled = false;
			GameObject.FindGameObjectWithTag("DuraklaButon").GetComponent<GUITexture>().enabled = false;
			GameObject.FindGameObjectWithTag("MenuArkasi").GetComponent<Renderer>().enabled = false;
			GameObject.FindGameObjectWithTag("ileri").GetComponent<GUITexture>().enabled = true;
			GameObject.FindGameObjectWithTag("menu").GetComponent<GUITexture>().enabled = true;
			GameObject.FindGameObjectWithTag("tekrar").GetComponent<GUITexture>().enabled = true;
			// Star rating from the clock: under a minute with seconds up to 30 gives 3, 31 to 44
			// seconds gives 2, anything else 1. Example: 0:42 gives zaman 42 and zamandk 0, so 2
			// stars; 1:10 has zamandk 1, so 1 star.
			if ((zaman < 30 || zaman == 30) && zamandk < 1)
				{
					GameObject.Find("orta").GetComponent<GUITexture>().enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").GetComponent<GUITexture>().enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").GetComponent<Animation>().Play();
					GameObject.Find("OrtaYildiz").GetComponent<GUITexture>().enabled = true;
					GameObject.Find("OrtaYildiz").GetComponent<Animation>().Play();
					GameObject.Find("SagYildiz").GetComponent<GUITexture>().enabled = true;
					GameObject.Find("SagYildiz").GetComponent<Animation>().Play();
					yildizsayisi15 = 3;
					PlayerPrefs.SetInt("YildizSayisi15", yildizsayisi15);
					PlayerPrefs.Save();
				}
				else
					if (zaman > 30 && zaman < 45 && zamandk < 1)
					{
						GameObject.Find("OrtaYildiz").GetComponent<GUITexture>().enabled = true;
						GameObject.Find("orta").GetComponent<GUITexture>().enabled = true;
						GameObject.FindGameObjectWithTag("SolYildiz").GetComponent<GUITexture>().enabled = true;
						GameObject.FindGameObjectWithTag("SolYildiz").GetComponent<Animation>().Play();
						GameObject.Find("SagYildiz").GetComponent<GUITexture>().enabled = true;
						GameObject.Find("SagYildiz").GetComponent<Animation>().Play();
						yildizsayisi15 = 2;
						PlayerPrefs.SetInt("YildizSayisi15", yildizsayisi15);
						PlayerPrefs.Save();
					}
					else
					{
						GameObject.Find("SolYildiz").GetComponent<GUITexture>().enabled = true;
						GameObject.Find("SagYildiz").GetComponent<GUITexture>().enabled = true;
						GameObject.Find("OrtaYildiz").GetComponent<GUITexture>().enabled = true;
						GameObject.Find("OrtaYildiz").GetComponent<Animation>().Play();
						yildizsayisi15 = 1;
						PlayerPrefs.SetInt("YildizSayisi15", yildizsayisi15);
						PlayerPrefs.Save();
					}
			// Set before the wait, so from the next frame Update stops movement and OnGUI draws
			// the result screen.
			bolumbitti = true;
			PlayerPrefs.SetInt("bolum15oynandi", 1);
			// Stored without an explicit Save here; Update reads it back through GetInt in the
			// same session.
			PlayerPrefs.SetInt("bolum15calismasayisi", bolum15CalismaSayisi + 1);
 
			// WaitForSeconds counts scaled time, so the end animations get 0.75 s to start before
			// time scale 0 freezes them and the clock.
			yield return new WaitForSeconds(0.75f);
			Time.timeScale = 0.0f;
 
		}
 
 
	}
 
	/// <summary>
	/// Leaving a Dokun trigger disarms that switch and turns its marker cyan; an already counted
	/// switch stays counted.
	/// </summary>
	public virtual void OnTriggerExit(Collider other)
	{
		if (other.tag == "Dokun")
		{
			Alinabilirlik1 = false;
			GameObject.FindGameObjectWithTag("ButonUstu").GetComponent<Renderer>().material.SetColor("_Color", Color.cyan);
		}
		if (other.tag == "Dokun2")
		{
			Alinabilirlik2 = false;
			GameObject.FindGameObjectWithTag("ButonUstu2").GetComponent<Renderer>().material.SetColor("_Color", Color.cyan);
		}
		if (other.tag == "Dokun3")
		{
			Alinabilirlik3 = false;
			GameObject.FindGameObjectWithTag("ButonUstu3").GetComponent<Renderer>().material.SetColor("_Color", Color.cyan);
		}
		if (other.tag == "Dokun4")
		{
			Alinabilirlik4 = false;
			GameObject.FindGameObjectWithTag("ButonUstu4").GetComponent<Renderer>().material.SetColor("_Color", Color.cyan);
		}
		if (other.tag == "Dokun5")
		{
			Alinabilirlik5 = false;
			GameObject.FindGameObjectWithTag("ButonUstu5").GetComponent<Renderer>().material.SetColor("_Color", Color.cyan);
		}
		if (other.tag == "Dokun6")
		{
			Alinabilirlik6 = false;
			GameObject.FindGameObjectWithTag("ButonUstu6").GetComponent<Renderer>().material.SetColor("_Color", Color.cyan);
		}
	}
 
	/// <summary>
	/// Draws the clock and the invisible pause and result buttons; its time split also writes zaman
	/// and zamandk, so the star rating uses the value from the latest GUI pass.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.skin = skin;
		// Integer division: a 1080-pixel-high screen gives a font size of 54.
		skin.label.fontSize = Screen.height / 20;
		// Time.time is scaled time, so the clock stops while time scale is 0 during a pause or
		// after the finish. Example: t = 75.3 gives dk 1, sn 15 and text "01:15".
		float t = Time.time - bolumbaslangici;
		int dk = (int)(t / 60);
		int sn = (int)(t % 60);
		int ms = (int)(t * 100 % 100);
		string passedTimeText = string.Format("{0:00}:{1:00}",dk,sn);
		zaman = sn;
		zamandk = dk;
		if (duraklama)
		{
			GUI.backgroundColor = Color.clear;
			// An invisible button laid over the pause menu's sound icon, sized as screen
			// fractions; on 1920×1080 it is at (768, 357.6), 179.4 by 161.2 pixels. It only turns
			// music off: it stores "kapali", swaps the icons and destroys the object named Muzik;
			// when music is already off, a click here changes nothing.
			if (GUI.Button(new Rect((Screen.width / 2.5f), (Screen.height / 3.02f), (Screen.width / 10.7f), (Screen.height / 6.7f)), string.Empty))
			{
				if (PlayerPrefs.GetString("muzik") == "acik")
				{
					PlayerPrefs.SetString("muzik", "kapali");
					GameObject.Find("muzikacik").GetComponent<GUITexture>().enabled = false;
					GameObject.Find("muzikkapali").GetComponent<GUITexture>().enabled = true;
					PlayerPrefs.Save();
					UnityEngine.Object.Destroy(GameObject.Find("Muzik"));
				}
 
			}
		}
		// During play the clock sits near the top right; after the finish it is redrawn larger,
		// centred and yellow.
		if (!bolumbitti)
			GUI.Label(new Rect((Screen.width / 1.135f), Screen.height / 17, Screen.width / 4, Screen.height / 2), passedTimeText);
		else
			if (bolumbitti)
			{
				// 1080 / 6.5 = 166.15, cast to a font size of 166.
				skin.label.fontSize = (int)(Screen.height / 6.5f);
				GUI.color = Color.yellow;
				GUI.Label(new Rect((Screen.width / 2.41f), Screen.height / 2, Screen.width / 4, Screen.height / 2), passedTimeText);
				GUI.backgroundColor = Color.clear;
				// Three invisible buttons in one row over the result screen, level select, replay
				// and next level from left to right; on 1920×1080 they start at x 694.4, 886.8 and
				// 1075.6, y 737.2, each 147 by 135 pixels.
				if (GUI.Button(new Rect((Screen.width / 2.765f), (Screen.height / 1.465f), Screen.width / 13, Screen.height / 8), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel ("bolumsec");
				}
					if (GUI.Button(new Rect((Screen.width / 2.165f), (Screen.height / 1.465f), Screen.width / 13, Screen.height / 8), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel ("gecis1415");
				}
				if (GUI.Button(new Rect((Screen.width / 1.785f), (Screen.height / 1.465f), Screen.width / 13, Screen.height / 8), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel ("gecis1516");
				}
			}
	}
}

/*
 * Drives the player body of level 18. Off Android it reads keys; on Android it reads touches on
 * GUI textures. Either way it sets the rigidbody's velocity in one of four directions, presses two
 * switches, pushes two obstacles and runs a pause menu. Trigger callbacks set static flags that
 * MoveUpdate reads, so what the press control does depends on which trigger zone the body is in.
 * Update starts a fresh MoveUpdate coroutine every frame until bolumbitti is set; that happens at
 * the door trigger after both switches are counted. OnGUI keeps the elapsed time in zaman and
 * zamandk, which OnTriggerEnter turns into a star count saved to PlayerPrefs with the play
 * counters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Kontrol18 : MonoBehaviour
{
	public GUISkin skin;
	/// <summary>
	/// Speed used for every velocity set here. Start sets it to 15 whatever the inspector holds, so
	/// a move gives a speed of 15 along one axis.
	/// </summary>
	public int hiz;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	/// <summary>
	/// Battery total read from PlayerPrefs in Start. Nothing else assigns the field; Update writes
	/// it plus the stars back to the same key.
	/// </summary>
	public int batarya;
	/// <summary>
	/// Stars earned at the finish, 1 to 3. It is static, so it outlives the object, and Update adds
	/// it to the battery.
	/// </summary>
	[NonSerialized]
	public static int yildizsayisi18;
	/// <summary>
	/// Seconds part of the elapsed time, 0 to 59, written by OnGUI; zamandk holds whole minutes.
	/// Both feed the star rating.
	/// </summary>
	public int zaman;
	public int zamandk;
	/// <summary>
	/// Time.time when Start ran, and the level clock counts from it. Time.time is scaled, so time
	/// spent with timeScale at 0 is not counted.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused;
	public bool satinal;
	public bool hareketetme;
	/// <summary>
	/// Pause flag of the touch path, set by the pause texture and cleared by Oyna. While set,
	/// touches neither move nor press, and OnGUI shows the music button.
	/// </summary>
	public bool duraklama;
	[NonSerialized]
	public static bool bolumbitti;
	public int bolum18oynandi;
	public float gravity = 20f;
	private bool AltaGitme;
	private bool UsteGitme;
	private Vector3 moveDirection = Vector3.forward;
	private bool SolaGitme;
	private bool SagaGitme;
	/// <summary>
	/// True while the pause menu is up; it hides the on-screen controls. On keyboard the P key
	/// toggles it, and on touch it follows duraklama.
	/// </summary>
	private bool TusKapama;
	private Vector2 startTouchPos;
	/// <summary>
	/// Count of distinct switches pressed, 0 to 2. The door ends the level only at exactly 2.
	/// </summary>
	[NonSerialized]
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[3];
	/// <summary>
	/// Set while the body is inside the trigger tagged Dokun (Dokun2 for the second flag). Only
	/// then can the press control start that switch.
	/// </summary>
	[NonSerialized]
	public static bool Alinabilirlik1;
	[NonSerialized]
	public static bool Alinabilirlik2;
	/// <summary>
	/// Push flags, set when the body enters a wheel trigger and cleared when it leaves. TekerSagdan
	/// sets solaitilme, which makes the press control push engel left; the names ending in 2 act on
	/// engel2.
	/// </summary>
	[NonSerialized]
	public static bool solaitilme;
	[NonSerialized]
	public static bool sagaitilme;
	[NonSerialized]
	public static bool usteitilme;
	[NonSerialized]
	public static bool altaitilme;
	[NonSerialized]
	public static bool solaitilme2;
	[NonSerialized]
	public static bool sagaitilme2;
	/// <summary>
	/// Language code from PlayerPrefs. The end banner uses BolumSonu only for "tr" and BolumSonuEn
	/// for any other value.
	/// </summary>
	public string dil = string.Empty;
	/// <summary>
	/// Run counter read at Start. The finish stores it plus one, and Update credits stars only
	/// while the stored value is 1.
	/// </summary>
	public int bolum18CalismaSayisi;
	public virtual void Start()
	{
		// NeverSleep keeps the device screen from dimming during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz = 15;
		// Static fields survive a scene reload, so every flag and the switch count are reset here.
		// basildi is an instance field and starts fresh with the new object.
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		solaitilme = false;
		sagaitilme = false;
		usteitilme = false;
		altaitilme = false;
		solaitilme2 = false;
		sagaitilme2 = false;
		bolumbitti = false;
		dugmesayisi = 0;
		bolumbaslangici = Time.time;
		// The finish and the pause menu can leave timeScale at 0 when a scene is loaded, so it is
		// set back to 1 here.
		Time.timeScale = 1f;
		batarya = PlayerPrefs.GetInt("batarya");
		bolum18CalismaSayisi = PlayerPrefs.GetInt("bolum18calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString("dil");
	}
	
	/// <summary>
	/// Plays the audio source on the object tagged KapiSag as the switch sound; only the touch path
	/// calls it.
	/// </summary>
	public virtual void butonses()
	{
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	
	public virtual void Update()
	{
		if (!bolumbitti)
		{
			// A new coroutine starts every frame and usually ends within it. The push branches
			// yield, so those coroutines run past the frame that started them.
			StartCoroutine(MoveUpdate());
		}
		// Credits stars to the battery on the first finish only: batarya 10 with 3 stars stores
		// 13. batarya is not updated, so writing it again each frame keeps the same value.
		if (bolumbitti && PlayerPrefs.GetInt("bolum18calismasayisi") == 1)
		{
			PlayerPrefs.SetInt("batarya", batarya + yildizsayisi18);
			PlayerPrefs.Save();
		}
	}
	
	public virtual IEnumerator MoveUpdate()
	{
		// Input is read only while the body stands still on x and z. So a move runs until
		// something stops it, and direction changes only at rest; the pause key and pause button
		// fall under the same rule.
		if (rigidbody.velocity.x == 0)
		{
			if (rigidbody.velocity.z == 0)
			{
				// Every platform but Android uses keys; Android uses touches on the GUI textures.
				if (Application.platform != RuntimePlatform.Android)
				{
					// P toggles the pause: either timeScale 0 with the menu shown, or timeScale 1
					// with it hidden. duraklama is not changed here.
					if (Input.GetKeyDown(KeyCode.P))
					{
						if (TusKapama)
						{
							Time.timeScale = 1f;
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
					// This runs every frame, so the on-screen controls always follow TusKapama.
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
					// While the pause menu is shown, the keys move and press nothing.
					if(!TusKapama)
					if (Input.GetKeyDown(KeyCode.W))
					{
						rigidbody.velocity = Vector3.forward * hiz;
					}
					else
					{
						// Keys are tested with GetKeyDown in the order W, S, D, A, Space, and only
						// the first one pressed this frame acts.
						if (Input.GetKeyDown(KeyCode.S))
						{
							rigidbody.velocity = Vector3.back * hiz;
						}
						else
						{
							if (Input.GetKeyDown(KeyCode.D))
							{
								rigidbody.velocity = Vector3.right * hiz;
							}
							else
							{
								if (Input.GetKeyDown(KeyCode.A))
								{
									rigidbody.velocity = Vector3.left * hiz;
								}
								else
								{
									if (Input.GetKeyDown(KeyCode.Space))
									{
										// Space goes to the first usable target. That is Buton if
										// its zone is entered and its animation is idle, then
										// Buton2, then the obstacle pushes in flag order.
										if (Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
										{
											GameObject.FindGameObjectWithTag("Buton").animation.Play();
											// basildi stops a replay from counting twice: Buton,
											// Buton, Buton2 gives a count of 2, not 3.
											if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
										}
										else
										{
											if (Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
											{
												GameObject.FindGameObjectWithTag("Buton2").animation.Play();
												if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
											}
											else
											{
												if (solaitilme)
												{
													// The obstacle is made non-kinematic so the velocity
													// moves it, then made kinematic again after 0.6 s
													// (0.5 s for other sides), which stops it there.
													// WaitForSeconds uses scaled time, so a pause
													// stretches the wait.
													GameObject.Find("engel").rigidbody.isKinematic = false;
													GameObject.Find("engel").rigidbody.velocity = Vector3.left * hiz;
													yield return new WaitForSeconds(0.6f);
													GameObject.Find("engel").rigidbody.isKinematic = true;
												}
												else
												{
													if (sagaitilme)
													{
														GameObject.Find("engel").rigidbody.isKinematic = false;
														GameObject.Find("engel").rigidbody.velocity = Vector3.right * hiz;
														yield return new WaitForSeconds(0.5f);
														GameObject.Find("engel").rigidbody.isKinematic = true;
													}
													else
													{
														if (altaitilme)
														{
															GameObject.Find("engel").rigidbody.isKinematic = false;
															GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;
															yield return new WaitForSeconds(0.5f);
															GameObject.Find("engel").rigidbody.isKinematic = true;
														}
														else
														{
															if (usteitilme)
															{
																GameObject.Find("engel").rigidbody.isKinematic = false;
																GameObject.Find("engel").rigidbody.velocity = Vector3.forward * hiz;
															}
															else
															{
																if (solaitilme2)
																{
																	GameObject.Find("engel2").rigidbody.isKinematic = false;
																	GameObject.Find("engel2").rigidbody.velocity = Vector3.left * hiz;
																	yield return new WaitForSeconds(0.6f);
																	GameObject.Find("engel2").rigidbody.isKinematic = true;
																}
																else
																{
																	if (sagaitilme2)
																	{
																		GameObject.Find("engel2").rigidbody.isKinematic = false;
																		GameObject.Find("engel2").rigidbody.velocity = Vector3.right * hiz;
																		yield return new WaitForSeconds(0.5f);
																		GameObject.Find("engel2").rigidbody.isKinematic = true;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				else
				{
					// Each touch in the frame is tested against every control. The direction
					// textures also need the body's own animation to be idle.
					Touch[] touches = Input.touches;
					for (int j = 0; j < touches.Length; ++j)
					{
						Touch t = touches[j];
						if (t.phase == TouchPhase.Began)
						{
							startTouchPos = t.position;
						}
						// Moves and presses check for rest again per touch, and duraklama blocks
						// them while the pause menu is up.
						if (rigidbody.velocity.x == 0)
						{
							if (rigidbody.velocity.z == 0)
							{
								if (yukari.HitTest(t.position) && !duraklama && !animation.isPlaying)
								{
									rigidbody.velocity = Vector3.forward * hiz;
								}
								if (asagi.HitTest(t.position) && !duraklama && !animation.isPlaying)
								{
									rigidbody.velocity = Vector3.back * hiz;
								}
								if (sol.HitTest(t.position) && !duraklama && !animation.isPlaying)
								{
									rigidbody.velocity = Vector3.left * hiz;
								}
								// If one touch falls on two direction textures, the later check
								// wins, since each assignment replaces the velocity.
								if (sag.HitTest(t.position) && !duraklama && !animation.isPlaying)
								{
									rigidbody.velocity = Vector3.right * hiz;
								}
								// A switch press also plays the switch sound and the press
								// control's own audio; obstacle pushes play no sound.
								if (bas.HitTest(t.position) && !duraklama)
								{
									if (Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
									{
										GameObject.FindGameObjectWithTag("Buton").animation.Play();
										butonses();
										bas.audio.Play();
										if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
									}
									else
									{
										if (Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
										{
											GameObject.FindGameObjectWithTag("Buton2").animation.Play();
											butonses();
											bas.audio.Play();
											if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
										}
										else
										{
											if (solaitilme)
											{
												GameObject.Find("engel").rigidbody.isKinematic = false;
												GameObject.Find("engel").rigidbody.velocity = Vector3.left * hiz;
												yield return new WaitForSeconds(0.6f);
												GameObject.Find("engel").rigidbody.isKinematic = true;
											}
											else
											{
												if (sagaitilme)
												{
													GameObject.Find("engel").rigidbody.isKinematic = false;
													GameObject.Find("engel").rigidbody.velocity = Vector3.right * hiz;
													yield return new WaitForSeconds(0.5f);
													GameObject.Find("engel").rigidbody.isKinematic = true;
												}
												else
												{
													if (altaitilme)
													{
														GameObject.Find("engel").rigidbody.isKinematic = false;
														GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;
														yield return new WaitForSeconds(0.5f);
														GameObject.Find("engel").rigidbody.isKinematic = true;
													}
													else
													{
														if (usteitilme)
														{
															GameObject.Find("engel").rigidbody.isKinematic = false;
															// On touch the forward push uses a fixed speed of 18
															// rather than hiz.
															GameObject.Find("engel").rigidbody.velocity = Vector3.forward * 18;
														}
														else
														{
															if (solaitilme2)
															{
																GameObject.Find("engel2").rigidbody.isKinematic = false;
																GameObject.Find("engel2").rigidbody.velocity = Vector3.left * hiz;
																yield return new WaitForSeconds(0.6f);
																GameObject.Find("engel2").rigidbody.isKinematic = true;
															}
															else
															{
																if (sagaitilme2)
																{
																	GameObject.Find("engel2").rigidbody.isKinematic = false;
																	GameObject.Find("engel2").rigidbody.velocity = Vector3.right * hiz;
																	yield return new WaitForSeconds(0.5f);
																	GameObject.Find("engel2").rigidbody.isKinematic = true;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
						// Works only while not already paused. It freezes time and shows the menu,
						// choosing the pause title by language (pause for "en", DuraklamaMenusu
						// otherwise) and the sound icon by the muzik key.
						if (durakla.HitTest(t.position) && !duraklama)
						{
							durakla.audio.Play();
							duraklama = true;
							Time.timeScale = 0;
							GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
							GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
							GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
							if (PlayerPrefs.GetString("dil") == "en")
							{
								GameObject.Find("pause").guiTexture.enabled = true;
							}
							else
							{
								GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
							}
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
						// Tekrarla reloads gecis1718 without saving; MenuButon saves first and
						// goes to genelgecis.
						if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(t.position) && duraklama)
						{
							Application.LoadLevel("gecis1718");
						}
						if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(t.position) && duraklama)
						{
							PlayerPrefs.Save();
							Application.LoadLevel("genelgecis");
						}
						if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(t.position) && bolumbitti)
						{
							PlayerPrefs.Save();
							Application.LoadLevel("gecis1819");
						}
						if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(t.position) && bolumbitti)
						{
							PlayerPrefs.Save();
							Application.LoadLevel("bolumsec");
						}
						if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(t.position) && bolumbitti)
						{
							Application.LoadLevel("gecis1718");
						}
						// Resuming hides the overlay and both pause titles.
						if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(t.position) && duraklama)
						{
							duraklama = false;
							// TusKapama is cleared too, so the block below shows the controls
							// again in the same pass.
							Time.timeScale = 1f;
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
						// This sits inside the touch loop, so with no touches the controls keep
						// their last state.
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
		}
	}
	
	/// <summary>
	/// Declared as a coroutine so the finish can wait before freezing time. Wheel triggers set a
	/// push flag and stop the animation on tekerlekli or tekerlekli2, and OnTriggerExit undoes
	/// both.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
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
		// Entering a switch zone makes that switch pressable and tints its top red; leaving it
		// turns the top cyan.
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
		// The door ends the level only after both switches are counted. Entering it earlier does
		// nothing, and the body can come back later.
		if (other.tag == "KapiGiris" && dugmesayisi == 2)
		{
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
			// Stars come from the clock: under a minute and at most 30 s gives 3, 31 to 44 s gives
			// 2, anything else 1. 0:38 gives 2, and 1:10 gives 1 because zamandk is 1 though zaman
			// is 10.
			if ((zaman < 30 || zaman == 30) && zamandk < 1)
			{
				GameObject.Find("orta").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
				GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
				GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
				GameObject.Find("OrtaYildiz").animation.Play();
				GameObject.Find("SagYildiz").guiTexture.enabled = true;
				GameObject.Find("SagYildiz").animation.Play();
				yildizsayisi18 = 3;
				PlayerPrefs.SetInt("YildizSayisi18", yildizsayisi18);
				PlayerPrefs.Save();
			}
			else
			{
				if (zaman > 30 && zaman < 45 && zamandk < 1)
				{
					GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
					GameObject.Find("orta").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
					GameObject.Find("SagYildiz").guiTexture.enabled = true;
					GameObject.Find("SagYildiz").animation.Play();
					yildizsayisi18 = 2;
					PlayerPrefs.SetInt("YildizSayisi18", yildizsayisi18);
					PlayerPrefs.Save();
				}
				else
				{
					GameObject.Find("SolYildiz").guiTexture.enabled = true;
					GameObject.Find("SagYildiz").guiTexture.enabled = true;
					GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
					GameObject.Find("OrtaYildiz").animation.Play();
					yildizsayisi18 = 1;
					PlayerPrefs.SetInt("YildizSayisi18", yildizsayisi18);
					PlayerPrefs.Save();
				}
			}
			// bolumbitti stops Update from starting MoveUpdate and switches OnGUI to the result
			// screen. The stored run count rises by one, which Update uses to credit stars once.
			bolumbitti = true;
			PlayerPrefs.SetInt("bolum18oynandi", 1);
			PlayerPrefs.SetInt("bolum18calismasayisi", bolum18CalismaSayisi + 1);
			PlayerPrefs.Save();
			// timeScale is still 1 here, so the end animations get 0.75 s of game time before the
			// game freezes. The level clock keeps counting until then.
			yield return new WaitForSeconds(0.75f);
			Time.timeScale = 0;
		}
	}
	
	/// <summary>
	/// Mirrors OnTriggerEnter for the switch zones and wheel triggers; the door has no exit
	/// handling.
	/// </summary>
	public virtual void OnTriggerExit(Collider other)
	{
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
	}
	
	/// <summary>
	/// Runs on every GUI event, so zaman and zamandk are refreshed many times a frame and hold the
	/// latest clock for the star rating.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.skin = skin;
		// Font scales with screen height: 1080 px gives 54.
		skin.label.fontSize = Screen.height / 20;
		float t = Time.time - bolumbaslangici;
		// Elapsed seconds are split into minutes and seconds: t = 75.4 gives dk 1, sn 15 and the
		// text 01:15.
		int dk = (int)(t / 60);
		int sn = (int)(t % 60);
		string zamanstr = string.Format("{0:00}:{1:00}", dk, sn);
		zaman = sn;
		zamandk = dk;
		if (duraklama)
		{
			// A clear background makes the empty-label button invisible over the sound icon. It
			// only turns music off, storing kapali and destroying the Muzik object, and has no
			// effect unless muzik is acik.
			GUI.backgroundColor = Color.clear;
			if (GUI.Button(new Rect((Screen.width / 2.5f), (Screen.height / 3.02f), Screen.width / 10.7f, (Screen.height / 6.7f)), string.Empty) && PlayerPrefs.GetString("muzik") == "acik")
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
			// Running clock near the top right.
			GUI.Label(new Rect(Screen.width / 1.135f, Screen.height / 17, Screen.width / 4, Screen.height / 2), zamanstr);
		}
		else
		{
			if (bolumbitti)
			{
				// Result screen: the final time in a larger yellow font (1080 px gives 166). Below
				// it are three invisible buttons, left to right for bolumsec, gecis1718 and
				// gecis1819, each saving prefs before loading.
				skin.label.fontSize = (int)(Screen.height / 6.5f);
				GUI.color = Color.yellow;
				GUI.Label(new Rect(Screen.width / 2.41f, Screen.height / 2, Screen.width / 4, Screen.height / 2), zamanstr);
				GUI.backgroundColor = Color.clear;
				if (GUI.Button(new Rect(Screen.width / 2.765f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("bolumsec");
				}
				if (GUI.Button(new Rect(Screen.width / 2.165f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("gecis1718");
				}
				if (GUI.Button(new Rect(Screen.width / 1.785f, Screen.height / 1.465f, Screen.width / 13, Screen.height / 8), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("gecis1819");
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}

}

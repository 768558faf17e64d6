/*
 * Drives the player object in one level: it reads keyboard input off Android and touch input on
 * Android, moves the rigidbody, and runs the pause menu, the timer and the end-of-level screen.
 * The static fields are shared with the door script: the button press sets dugmesayisi to 1, which
 * lets the doors open and lets the exit trigger finish the level. When the level ends,
 * OnTriggerEnter sets bolumbitti and saves the star count. From then on, Update stops reading
 * movement and OnGUI draws the final time and the navigation buttons. Progress is kept in
 * PlayerPrefs across scene loads.
 */
using UnityEngine;
[System.Serializable]
public class Kontrol : MonoBehaviour
{
	public GUISkin skin;
	public int hiz;
	public GUITexture asagi;
	public GUITexture yukari;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture bas;
	public GUITexture durakla;
	public int batarya;
	[System.NonSerializedAttribute()]
	public static int yildizsayisi;
	/// <summary>
	/// Seconds part of the elapsed time. OnGUI overwrites it every GUI pass, and the star rating
	/// reads it together with zamandk.
	/// </summary>
	public int zaman;
	public int zamandk;
	/// <summary>
	/// Time.time when Start ran, the zero point of the on-screen timer.
	/// </summary>
	private float bolumbaslangici;
	public bool gamePaused;
	public bool satinal;
	public bool hareketetme;
	/// <summary>
	/// Pause flag for the touch controls. While it is set, the direction and press buttons do
	/// nothing, and the resume, restart and menu buttons respond.
	/// </summary>
	public bool duraklama;
	[System.NonSerializedAttribute()]
	public static bool bolumbitti;
	public int bolum1oynandi;
	public float gravity = 20f;
	private bool AltaGitme;
	private bool UsteGitme;
	private Vector3 moveDirection = Vector3.forward;
	private bool SolaGitme;
	private bool SagaGitme;
	/// <summary>
	/// True while the pause menu is shown. Either input path then hides the on-screen controls.
	/// </summary>
	private bool TusKapama;
	private Vector2 startTouchPos;
	[System.NonSerializedAttribute()]
	public static int dugmesayisi;
	[System.NonSerializedAttribute()]
	public static bool Alinabilirlik1;
	public string dil = string.Empty;
	public int bolum1CalismaSayisi;
	/// <summary>
	/// Tint for the tutorial buttons that are not the current step.
	/// </summary>
	public Color32 renk = new Color(0.2f, 0.3f, 0.4f, 0.5f);
	public Kontrol() {}
	
	/// <summary>
	/// Static fields keep their values across Application.LoadLevel, so they are reset here.
	/// Without this, a restart would begin with the doors open or the level already finished.
	/// </summary>
	public virtual void Start()
	{
		// NeverSleep keeps the screen on during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz = 15;
		Alinabilirlik1 = false;
		bolumbitti = false;
		dugmesayisi = 0;
		bolumbaslangici = Time.time;
		// Pausing and finishing the level leave timeScale at 0, so a reloaded scene needs it set
		// back to 1.
		Time.timeScale = 1f;
		batarya = PlayerPrefs.GetInt("batarya");
		bolum1CalismaSayisi = PlayerPrefs.GetInt("bolum1calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString("dil");
		// PlayerPrefs.GetInt returns 0 for a missing key, so this runs until the level has been
		// completed once. The tutorial starts on the left button, with the other buttons tinted.
		if(PlayerPrefs.GetInt("bolum1calismasayisi") == 0)
		{
			sag.guiTexture.color = renk;
			asagi.guiTexture.color = renk;
			yukari.guiTexture.color = renk;
			sol.animation.Play();
		}
	}
	
	public virtual void butonses()
	{
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}
	
	public virtual void Update()
	{
		if(!(bolumbitti))
		{
			MoveUpdate();
		}
		if(bolumbitti)
		{
			// On the first completion the stored count becomes 1, and batarya plus the stars is
			// written each frame. The batarya field itself is not changed, so the repeated writes
			// store the same sum. For example, 4 + 3 always gives 7.
			if(PlayerPrefs.GetInt("bolum1calismasayisi") == 1)
			{
				PlayerPrefs.SetInt("batarya", (batarya + yildizsayisi));
				PlayerPrefs.Save();
			}
		}
	}
	
	public virtual void MoveUpdate()
	{
		int i;
		Touch[] dokunuslar;
		int dokunusSayisi;
		// Input is read only while the body is at rest in x and z, so a move runs until something
		// stops it. It can't be redirected mid-slide.
		if(rigidbody.velocity.x == 0)
		{
			if(rigidbody.velocity.z == 0)
			{
				if(Application.platform != RuntimePlatform.Android)
				{
					if(Input.GetKeyDown(KeyCode.P))
					{
						if(TusKapama)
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
							Time.timeScale = 0f;
							GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
							GameObject.FindGameObjectWithTag("MenuArkasi").animation.enabled = true;
							GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
							TusKapama = true;
						}
						// Keeps the movement buttons hidden exactly while the pause menu is up.
						if(TusKapama)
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
					// The else-if chain lets only one key act per frame, and W takes precedence.
					// While the pause menu is shown, the keys move and press nothing.
					if(!TusKapama)
					if(Input.GetKeyDown(KeyCode.W))
					{
						rigidbody.velocity = (Vector3.forward * hiz);
					}
					else
					{
						if(Input.GetKeyDown(KeyCode.S))
						{
							rigidbody.velocity = (Vector3.back * hiz);
						}
						else
						{
							if(Input.GetKeyDown(KeyCode.D))
							{
								rigidbody.velocity = (Vector3.right * hiz);
							}
							else
							{
								if(Input.GetKeyDown(KeyCode.A))
								{
									rigidbody.velocity = (Vector3.left * hiz);
								}
								else
								{
									if(Input.GetKeyDown(KeyCode.Space))
									{
										if(Alinabilirlik1)
										{
											GameObject.FindGameObjectWithTag("Buton").animation.Play();
											// Set to 1, as a tap sets it: the doors open only while
											// the count is exactly 1.
											dugmesayisi = 1;
											butonses();
											GameObject.FindGameObjectWithTag("Buton").audio.Play();
										}
									}
								}
							}
						}
					}
				}
				else
				{
					// Every touch is checked against every button, so several buttons can react in
					// the same frame.
					i = 0;
					dokunuslar = Input.touches;
					for(dokunusSayisi = System.Linq.Enumerable.Count<Touch>(dokunuslar); i < dokunusSayisi; i = i + 1)
					{
						if(dokunuslar[i].phase == TouchPhase.Began)
						{
							// startTouchPos is only written here.
							startTouchPos = dokunuslar[i].position;
						}
						// Checked again per touch: once an earlier touch in this frame has set a
						// velocity, later touches can't change direction.
						if(rigidbody.velocity.x == 0)
						{
							if(rigidbody.velocity.z == 0)
							{
								if(yukari.HitTest(dokunuslar[i].position))
								{
									if(!(duraklama))
									{
										// This object's own animation plays when the level ends,
										// so while it runs, movement is blocked.
										if(!(animation.isPlaying))
										{
											// Tutorial, last step: the up button's animation marks
											// it as the expected input. Pressing it ends the hints
											// by greying every button.
											if(yukari.animation.isPlaying)
											{
												yukari.animation.enabled = false;
												yukari.guiTexture.color = Color.grey;
												sag.guiTexture.color = Color.grey;
												asagi.guiTexture.color = Color.grey;
												sol.guiTexture.color = Color.grey;
											}
											rigidbody.velocity = (Vector3.forward * hiz);
										}
									}
								}
								if(asagi.HitTest(dokunuslar[i].position))
								{
									if(!(duraklama))
									{
										if(!(animation.isPlaying))
										{
											rigidbody.velocity = (Vector3.back * hiz);
										}
									}
								}
								if(sol.HitTest(dokunuslar[i].position))
								{
									if(!(duraklama))
									{
										if(!(animation.isPlaying))
										{
											rigidbody.velocity = (Vector3.left * hiz);
											// Tutorial, first step: pressing the animated left
											// button greys the rest and moves the hint to the
											// press button.
											if(sol.animation.isPlaying)
											{
												sol.animation.enabled = false;
												sol.guiTexture.color = Color.grey;
												sag.guiTexture.color = Color.grey;
												asagi.guiTexture.color = Color.grey;
												yukari.guiTexture.color = Color.grey;
												bas.animation.Play();
											}
										}
									}
								}
								if(sag.HitTest(dokunuslar[i].position))
								{
									if(!(duraklama))
									{
										if(!(animation.isPlaying))
										{
											rigidbody.velocity = (Vector3.right * hiz);
										}
									}
								}
								if(bas.HitTest(dokunuslar[i].position))
								{
									if(Alinabilirlik1)
									{
										if(!(duraklama))
										{
											GameObject.FindGameObjectWithTag("Buton").animation.Play();
											dugmesayisi = 1;
											butonses();
											bas.audio.Play();
											// Tutorial, second step: the hint moves from the press
											// button to the up button, and the others are tinted
											// again.
											if(bas.animation.isPlaying)
											{
												bas.animation.enabled = false;
												yukari.animation.Play();
												sag.guiTexture.color = renk;
												asagi.guiTexture.color = renk;
												sol.guiTexture.color = renk;
											}
										}
									}
								}
							}
						}
						// Pausing stops scaled time, so the timer and physics freeze. The resume
						// button later restores both.
						if(durakla.HitTest(dokunuslar[i].position))
						{
							if(!(duraklama))
							{
								durakla.audio.Play();
								duraklama = true;
								Time.timeScale = 0f;
								GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
								GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
								GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
								GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
								GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
								// The pause label is chosen by the stored language. Only the value
								// en selects the object named pause.
								if(PlayerPrefs.GetString("dil") == "en")
								{
									GameObject.Find("pause").guiTexture.enabled = true;
								}
								else
								{
									GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
								}
								// Shows the icon that matches the stored music setting.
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
						}
						// Restart and main menu respond only while paused. The level-end buttons
						// below respond only after bolumbitti is set.
						if(GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(dokunuslar[i].position))
						{
							if(duraklama)
							{
								Application.LoadLevel("gecis01");
							}
						}
						if(GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(dokunuslar[i].position))
						{
							if(duraklama)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("genelgecis");
							}
						}
						if(GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(dokunuslar[i].position))
						{
							if(bolumbitti)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("gecis12");
							}
						}
						if(GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(dokunuslar[i].position))
						{
							if(bolumbitti)
							{
								PlayerPrefs.Save();
								Application.LoadLevel("bolumsec");
							}
						}
						if(GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(dokunuslar[i].position))
						{
							if(bolumbitti)
							{
								Application.LoadLevel("gecis01");
							}
						}
						if(GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(dokunuslar[i].position))
						{
							if(duraklama)
							{
								duraklama = false;
								Time.timeScale = 1f;
								GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = false;
								GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = false;
								GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = false;
								GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = false;
								GameObject.FindGameObjectWithTag("SesAcik").guiTexture.enabled = false;
								GameObject.FindGameObjectWithTag("SesKapali").guiTexture.enabled = false;
								TusKapama = false;
								if(PlayerPrefs.GetString("dil") == "en")
								{
									GameObject.Find("pause").guiTexture.enabled = false;
								}
								else
								{
									GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = false;
								}
							}
						}
						// Runs once per touch, so the controls follow any pause change made by
						// that touch.
						if(TusKapama)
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
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, which lets the end sequence wait
	/// before freezing time.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
	{
		if(other.tag == "Dokun")
		{
			Alinabilirlik1 = true;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.red);
		}
		if(other.tag == "KapiGiris")
		{
			// The exit only counts after the button has been pressed. Before that, entering it
			// does nothing.
			if(dugmesayisi == 1)
			{
				GameObject.FindGameObjectWithTag("KapiSol").audio.Play();
				animation.Play();
				// The dil field is read once in Start. Any value other than tr shows the English
				// end banner.
				if(dil == "tr")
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
				// The rating uses the whole seconds and whole minutes from OnGUI. Under a minute,
				// 0–7 s gives 3 stars and 8–9 s gives 2. Any other time, such as 01:05 or 00:12,
				// gives 1.
				if((zaman < 7 || zaman == 7) && zamandk < 1)
				{
					GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
					GameObject.Find("orta").guiTexture.enabled = true;
					GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
					GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
					GameObject.Find("OrtaYildiz").animation.Play();
					GameObject.Find("SagYildiz").guiTexture.enabled = true;
					GameObject.Find("SagYildiz").animation.Play();
					yildizsayisi = 3;
					PlayerPrefs.SetInt("YildizSayisi", yildizsayisi);
					PlayerPrefs.Save();
				}
				else
				{
					if((zaman > 7 && zaman < 10) && zamandk < 1)
					{
						GameObject.Find("SolYildiz").guiTexture.enabled = true;
						GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
						GameObject.Find("orta").guiTexture.enabled = true;
						GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
						GameObject.Find("SagYildiz").guiTexture.enabled = true;
						GameObject.Find("SagYildiz").animation.Play();
						yildizsayisi = 2;
						PlayerPrefs.SetInt("YildizSayisi", yildizsayisi);
						PlayerPrefs.Save();
					}
					else
					{
						GameObject.Find("SolYildiz").guiTexture.enabled = true;
						GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
						GameObject.Find("SagYildiz").guiTexture.enabled = true;
						GameObject.Find("orta").guiTexture.enabled = true;
						GameObject.Find("OrtaYildiz").animation.Play();
						yildizsayisi = 1;
						PlayerPrefs.SetInt("YildizSayisi", yildizsayisi);
					}
				}
				PlayerPrefs.SetInt("bolum1oynandi", 1);
				// Adds one to the count loaded in Start. After the first completion it is 1, which
				// triggers the battery bonus in Update.
				PlayerPrefs.SetInt("bolum1calismasayisi", (bolum1CalismaSayisi + 1));
				PlayerPrefs.Save();
				bolumbitti = true;
				// The wait runs in scaled time, so the end animations play for 0.75 s before
				// timeScale 0 freezes them.
				yield return new WaitForSeconds(0.75f);
				Time.timeScale = 0f;
			}
		}
	}
	
	/// <summary>
	/// Leaving the Dokun area disables the press action again, and the indicator turns back to
	/// cyan.
	/// </summary>
	public virtual void OnTriggerExit(Collider other)
	{
		if(other.tag == "Dokun")
		{
			Alinabilirlik1 = false;
			GameObject.FindGameObjectWithTag("ButonUstu").renderer.material.SetColor("_Color", Color.cyan);
		}
	}
	
	public virtual void OnGUI()
	{
		GUI.skin = skin;
		// The font scales with screen height, using integer division, so a 720 px screen gives 36.
		skin.label.fontSize = (Screen.height / 20);
		float gecenSure = (Time.time - bolumbaslangici);
		// Elapsed scaled time is split into minutes and seconds. For example, 68.4 s gives 1 and
		// 8, shown as 01:08.
		int dakika = ((int)(gecenSure / 60));
		int saniye = ((int)(gecenSure % 60));
		string sureYazisi = string.Format("{0:00}:{1:00}", dakika, saniye);
		// These are written every GUI pass, so the star rating sees the time at the moment the
		// exit is reached.
		zaman = saniye;
		zamandk = dakika;
		if(duraklama)
		{
			GUI.backgroundColor = Color.clear;
			// A transparent button sized as a fraction of the screen sits over the music icon. It
			// only acts when the stored setting is acik.
			if(GUI.Button(new Rect((Screen.width / 2.5f), (Screen.height / 3.02f), (Screen.width / 10.7f), (Screen.height / 6.7f)), string.Empty))
			{
				if(PlayerPrefs.GetString("muzik") == "acik")
				{
					PlayerPrefs.SetString("muzik", "kapali");
					GameObject.Find("muzikacik").guiTexture.enabled = false;
					GameObject.Find("muzikkapali").guiTexture.enabled = true;
					PlayerPrefs.Save();
					Object.Destroy(GameObject.Find("Muzik"));
				}
			}
		}
		if(!(bolumbitti))
		{
			GUI.Label(new Rect((Screen.width / 1.135f), (Screen.height / 17), (Screen.width / 4), (Screen.height / 2)), sureYazisi);
		}
		else
		{
			if(bolumbitti)
			{
				// After the level ends, the time is drawn larger and in yellow in the centre.
				skin.label.fontSize = ((int)(Screen.height / 6.5f));
				GUI.color = Color.yellow;
				GUI.Label(new Rect((Screen.width / 2.41f), (Screen.height / 2), (Screen.width / 4), (Screen.height / 2)), sureYazisi);
				GUI.backgroundColor = Color.clear;
				// Three invisible buttons in one row lead to the same scenes as the touch textures
				// menu, tekrar and ileri.
				if(GUI.Button(new Rect((Screen.width / 2.765f), (Screen.height / 1.465f), (Screen.width / 13), (Screen.height / 8)), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("bolumsec");
				}
				if(GUI.Button(new Rect((Screen.width / 2.165f), (Screen.height / 1.465f), (Screen.width / 13), (Screen.height / 8)), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("gecis01");
				}
				if(GUI.Button(new Rect((Screen.width / 1.785f), (Screen.height / 1.465f), (Screen.width / 13), (Screen.height / 8)), string.Empty))
				{
					PlayerPrefs.Save();
					Application.LoadLevel("gecis12");
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
}

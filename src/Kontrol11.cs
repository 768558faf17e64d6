/*
 * Runs one level: it moves a physics body in four directions from keyboard keys or on-screen touch
 * buttons, counts two floor switches, pushes an obstacle, and shows pause and end-of-level
 * screens. Update starts the MoveUpdate coroutine each frame until the level ends, and the trigger
 * callbacks set the static flags that MoveUpdate reads when the action key or button is used.
 * OnGUI turns elapsed time into the minutes and seconds that OnTriggerEnter uses to award one to
 * three stars. Progress, stars and settings are kept in PlayerPrefs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Kontrol11 : MonoBehaviour
{
	public GUISkin skin;

	/// <summary>
	/// Speed applied to every move and obstacle push; Start sets it to 15, replacing the Inspector
	/// value.
	/// </summary>
	public int hiz;

	public GUITexture asagi;

	public GUITexture yukari;

	public GUITexture sol;

	public GUITexture sag;

	public GUITexture bas;

	public GUITexture durakla;

	/// <summary>
	/// Loaded from PlayerPrefs in Start and never changed here, so Update's write of this value
	/// plus the stars gives the same sum on every frame.
	/// </summary>
	public int batarya;

	[NonSerialized]
	public static int yildizsayisi11;

	/// <summary>
	/// Seconds part of the elapsed time, 0 to 59, rewritten by each OnGUI call.
	/// </summary>
	public int zaman;

	/// <summary>
	/// Whole minutes of elapsed time, rewritten by each OnGUI call.
	/// </summary>
	public int zamandk;

	private float bolumbaslangici;

	public bool gamePaused;

	public bool satinal;

	public bool hareketetme;

	/// <summary>
	/// True while the touch pause menu is open; it blocks touch moves and the action button, and
	/// enables the Tekrarla, MenuButon and Oyna touches.
	/// </summary>
	public bool duraklama;

	[NonSerialized]
	public static bool bolumbitti;

	public int bolum11oynandi;

	public float gravity = 20f;

	private bool AltaGitme;

	private bool UsteGitme;

	private Vector3 moveDirection;

	private bool SolaGitme;

	private bool SagaGitme;

	/// <summary>
	/// Set while the pause menu is shown, by the P key or the touch pause button; it hides the
	/// on-screen controls on each pass.
	/// </summary>
	private bool TusKapama;

	private Vector2 startTouchPos;

	[NonSerialized]
	public static int dugmesayisi;
	// The switches already counted, by number (Buton is 1), so that each counts once.
	bool[] basildi = new bool[3];

	[NonSerialized]
	public static bool Alinabilirlik1;

	[NonSerialized]
	public static bool Alinabilirlik2;

	[NonSerialized]
	public static bool usteitilme;

	[NonSerialized]
	public static bool altaitilme;

	public string dil;

	public int bolum11CalismaSayisi;

	public Color32 renk;

	public Kontrol11()
	{
		moveDirection = Vector3.forward;
		dil = string.Empty;
		renk = new Color(0.2f, 0.3f, 0.4f, 0.5f);
	}

	static Kontrol11()
	{
	}

	/// <summary>
	/// Resets every static flag and the counter, since a reloaded scene keeps their last values,
	/// records the start time for the clock and restores normal time scale.
	/// </summary>
	public virtual void Start()
	{
		// NeverSleep keeps the screen on during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		hiz = 15;
		Alinabilirlik1 = false;
		Alinabilirlik2 = false;
		usteitilme = false;
		altaitilme = false;
		bolumbitti = false;
		dugmesayisi = 0;
		bolumbaslangici = Time.time;
		Time.timeScale = 1f;
		batarya = PlayerPrefs.GetInt("batarya");
		bolum11CalismaSayisi = PlayerPrefs.GetInt("bolum11calismasayisi");
		PlayerPrefs.Save();
		dil = PlayerPrefs.GetString("dil");
		// When the level has never been finished, three arrows take the renk tint and the right
		// arrow animates, starting the chain of highlighted buttons that MoveUpdate moves along.
		if (PlayerPrefs.GetInt("bolum11calismasayisi") == 0)
		{
			sol.guiTexture.color = renk;
			asagi.guiTexture.color = renk;
			yukari.guiTexture.color = renk;
			sag.animation.Play();
		}
	}

	public virtual void butonses()
	{
		GameObject.FindGameObjectWithTag("KapiSag").audio.Play();
	}

	/// <summary>
	/// A new MoveUpdate coroutine starts on every frame, so a run that is waiting inside a push
	/// overlaps with the later ones.
	/// </summary>
	public virtual void Update()
	{
		if (!bolumbitti)
		{
			StartCoroutine_Auto(MoveUpdate());
		}
		// The stored count becomes 1 only on the first finish from a count of 0, so the stars are
		// added to "batarya" only then; repeated frames write the same total.
		if (bolumbitti && PlayerPrefs.GetInt("bolum11calismasayisi") == 1)
		{
			PlayerPrefs.SetInt("batarya", batarya + yildizsayisi11);
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Does one pass of input handling and ends after a single frame unless an obstacle push makes
	/// it wait one second.
	/// </summary>
	public virtual IEnumerator MoveUpdate()
	{
		// Input is read only while the body has no horizontal speed, so each move must come to
		// rest before another can start; the P key is also read only then.
		if (rigidbody.velocity.x == 0)
		{
			if (rigidbody.velocity.z == 0)
			{
				// Keyboard on every platform but Android, touch buttons on Android.
				if (Application.platform != RuntimePlatform.Android)
				{
					// P toggles the pause menu and the time scale between 0 and 1, using TusKapama
					// as the state.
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
					// While the pause menu is shown, the keys move and press nothing.
					if(!TusKapama)
					if (Input.GetKeyDown(KeyCode.W))
					{
						rigidbody.velocity = Vector3.forward * hiz;
					}
					else if (Input.GetKeyDown(KeyCode.S))
					{
						rigidbody.velocity = Vector3.back * hiz;
					}
					else if (Input.GetKeyDown(KeyCode.D))
					{
						rigidbody.velocity = Vector3.right * hiz;
					}
					else if (Input.GetKeyDown(KeyCode.A))
					{
						rigidbody.velocity = Vector3.left * hiz;
					}
					else if (Input.GetKeyDown(KeyCode.Space))
					{
						// The action key goes to the first that applies: switch one, then switch
						// two, then a push up, then a push down; a switch cannot be pressed again
						// while its animation still plays.
						if (Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
						{
							GameObject.FindGameObjectWithTag("Buton").animation.Play();
							if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
						}
						else if (Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
						{
							GameObject.FindGameObjectWithTag("Buton2").animation.Play();
							if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
						}
						else if (usteitilme)
						{
							// The obstacle is made non-kinematic so its velocity takes effect, and
							// after one second of scaled time it is made kinematic again, which
							// stops it where it is.
							GameObject.Find("engel").rigidbody.isKinematic = false;
							GameObject.Find("engel").rigidbody.velocity = Vector3.forward * hiz;
							yield return new WaitForSeconds(1f);
							GameObject.Find("engel").rigidbody.isKinematic = true;
						}
						else if (altaitilme)
						{
							GameObject.Find("engel").rigidbody.isKinematic = false;
							GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;
							yield return new WaitForSeconds(1f);
							GameObject.Find("engel").rigidbody.isKinematic = true;
						}
					}
				}
				else
				{
					// Each touch is checked against every button in turn; touches that start also
					// record startTouchPos.
					int i = 0;
					Touch[] touches = Input.touches;
					int length = touches.Length;
					while (i < length)
					{
						if (touches[i].phase == TouchPhase.Began)
						{
							startTouchPos = touches[i].position;
						}
						// Setting a velocity makes this check fail for the touches after it, so
						// only the first direction touched in a frame takes effect; none apply
						// while this object's own animation plays.
						if (rigidbody.velocity.x == 0 && rigidbody.velocity.z == 0)
						{
							if (yukari.HitTest(touches[i].position) && !duraklama && !animation.isPlaying)
							{
								rigidbody.velocity = Vector3.forward * hiz;
								// Second step of the chain: once the up arrow has been used while
								// animating, all arrows turn grey and the action button starts
								// animating.
								if (yukari.animation.isPlaying)
								{
									yukari.animation.enabled = false;
									yukari.guiTexture.color = Color.grey;
									sag.guiTexture.color = Color.grey;
									asagi.guiTexture.color = Color.grey;
									sol.guiTexture.color = Color.grey;
									bas.animation.Play();
								}
							}
							if (asagi.HitTest(touches[i].position) && !duraklama && !animation.isPlaying)
							{
								rigidbody.velocity = Vector3.back * hiz;
							}
							if (sol.HitTest(touches[i].position) && !duraklama && !animation.isPlaying)
							{
								rigidbody.velocity = Vector3.left * hiz;
							}
							if (sag.HitTest(touches[i].position) && !duraklama && !animation.isPlaying)
							{
								rigidbody.velocity = Vector3.right * hiz;
								// First step of the chain: the right arrow stops animating, the
								// arrows take the renk tint and the up arrow starts animating.
								if (sag.animation.isPlaying)
								{
									sag.animation.enabled = false;
									sag.guiTexture.color = renk;
									asagi.guiTexture.color = renk;
									sol.guiTexture.color = renk;
									yukari.animation.Play();
								}
							}
							// The action button works whether or not the body is moving only
							// inside this velocity check; its last step stops the chain by greying
							// all arrows.
							if (bas.HitTest(touches[i].position) && !duraklama)
							{
								if (bas.animation.isPlaying)
								{
									bas.animation.enabled = false;
									sag.guiTexture.color = Color.grey;
									asagi.guiTexture.color = Color.grey;
									sol.guiTexture.color = Color.grey;
									yukari.guiTexture.color = Color.grey;
								}
								if (Alinabilirlik1 && !GameObject.FindGameObjectWithTag("Buton").animation.isPlaying)
								{
									GameObject.FindGameObjectWithTag("Buton").animation.Play();
									butonses();
									bas.audio.Play();
									if(!basildi[1]){ basildi[1]=true; dugmesayisi++; }
								}
								else if (Alinabilirlik2 && !GameObject.FindGameObjectWithTag("Buton2").animation.isPlaying)
								{
									GameObject.FindGameObjectWithTag("Buton2").animation.Play();
									butonses();
									bas.audio.Play();
									if(!basildi[2]){ basildi[2]=true; dugmesayisi++; }
								}
								else if (usteitilme)
								{
									GameObject.Find("engel").rigidbody.isKinematic = false;
									GameObject.Find("engel").rigidbody.velocity = Vector3.forward * hiz;
									yield return new WaitForSeconds(1f);
									GameObject.Find("engel").rigidbody.isKinematic = true;
								}
								else if (altaitilme)
								{
									GameObject.Find("engel").rigidbody.isKinematic = false;
									GameObject.Find("engel").rigidbody.velocity = Vector3.back * hiz;
									yield return new WaitForSeconds(1f);
									GameObject.Find("engel").rigidbody.isKinematic = true;
								}
							}
						}
						// Opens the pause menu by stopping time; duraklama then blocks moves and
						// enables the menu touches checked below.
						if (durakla.HitTest(touches[i].position) && !duraklama)
						{
							durakla.audio.Play();
							duraklama = true;
							Time.timeScale = 0f;
							GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
							GameObject.FindGameObjectWithTag("MenuArkasi").animation.Play();
							GameObject.FindGameObjectWithTag("MenuButon").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("Oyna").guiTexture.enabled = true;
							GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.enabled = true;
							// The pause title image depends on the stored language: the "pause"
							// object for "en", otherwise the DuraklamaMenusu object.
							if (PlayerPrefs.GetString("dil") == "en")
							{
								GameObject.Find("pause").guiTexture.enabled = true;
							}
							else
							{
								GameObject.FindGameObjectWithTag("DuraklamaMenusu").guiTexture.enabled = true;
							}
							// Shows the sound-on or sound-off icon to match the stored "muzik"
							// setting.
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
						if (GameObject.FindGameObjectWithTag("Tekrarla").guiTexture.HitTest(touches[i].position) && duraklama)
						{
							Application.LoadLevel("gecis1011");
						}
						if (GameObject.FindGameObjectWithTag("MenuButon").guiTexture.HitTest(touches[i].position) && duraklama)
						{
							PlayerPrefs.Save();
							Application.LoadLevel("genelgecis");
						}
						// These three end-screen touches act only once bolumbitti is set.
						if (GameObject.FindGameObjectWithTag("ileri").guiTexture.HitTest(touches[i].position) && bolumbitti)
						{
							PlayerPrefs.Save();
							Application.LoadLevel("gecis1112");
						}
						if (GameObject.FindGameObjectWithTag("menu").guiTexture.HitTest(touches[i].position) && bolumbitti)
						{
							PlayerPrefs.Save();
							Application.LoadLevel("bolumsec");
						}
						if (GameObject.FindGameObjectWithTag("tekrar").guiTexture.HitTest(touches[i].position) && bolumbitti)
						{
							Application.LoadLevel("gecis1011");
						}
						// Resuming hides every pause element, both language titles and both sound
						// icons, and sets time scale back to 1.
						if (GameObject.FindGameObjectWithTag("Oyna").guiTexture.HitTest(touches[i].position) && duraklama)
						{
							durakla.audio.Play();
							duraklama = false;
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
						// Repeated for each touch, so the controls show or hide to match TusKapama
						// right after any pause change in the same frame.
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
						i++;
					}
				}
			}
		}
		yield return null;
	}

	/// <summary>
	/// Unity runs this as a coroutine, which lets the finish wait before stopping time.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		// Entering a wheel trigger arms the push in one direction and stops the "tekerlekli"
		// animation; OnTriggerExit undoes both.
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
		// Entering a switch zone makes it pressable and colours its top red; leaving turns it
		// cyan.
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
		// Finishing needs both switches pressed, which is counted by dugmesayisi reaching exactly
		// 2. Entering the door with fewer switches ends the coroutine and does nothing else.
		if (!(other.tag == "KapiGiris") || dugmesayisi != 2)
		{
			yield break;
		}
		// Finishing plays this object's animation, which also blocks touch moves, shows the end
		// title for "tr" or English, hides the play controls and shows the three end buttons.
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
		// Three stars need under one minute and 30 seconds or less: at 28.9 s, zaman is 28 and
		// zamandk is 0, so this branch runs.
		if ((zaman < 30 || zaman == 30) && zamandk < 1)
		{
			GameObject.Find("orta").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
			GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
			GameObject.Find("OrtaYildiz").animation.Play();
			GameObject.Find("SagYildiz").guiTexture.enabled = true;
			GameObject.Find("SagYildiz").animation.Play();
			yildizsayisi11 = 3;
			PlayerPrefs.SetInt("YildizSayisi11", yildizsayisi11);
			PlayerPrefs.Save();
		}
		else if (zaman > 30 && zaman < 45 && zamandk < 1)
		{
			GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
			GameObject.Find("orta").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("SolYildiz").guiTexture.enabled = true;
			GameObject.FindGameObjectWithTag("SolYildiz").animation.Play();
			GameObject.Find("SagYildiz").guiTexture.enabled = true;
			GameObject.Find("SagYildiz").animation.Play();
			yildizsayisi11 = 2;
			PlayerPrefs.SetInt("YildizSayisi11", yildizsayisi11);
			PlayerPrefs.Save();
		}
		else
		{
			// One star otherwise, for 45 to 59 seconds or a minute or more: at 75.4 s, zamandk is
			// 1 so neither earlier branch matches.
			GameObject.Find("SolYildiz").guiTexture.enabled = true;
			GameObject.Find("SagYildiz").guiTexture.enabled = true;
			GameObject.Find("OrtaYildiz").guiTexture.enabled = true;
			GameObject.Find("OrtaYildiz").animation.Play();
			yildizsayisi11 = 1;
			PlayerPrefs.SetInt("YildizSayisi11", yildizsayisi11);
			PlayerPrefs.Save();
		}
		bolumbitti = true;
		PlayerPrefs.SetInt("bolum11oynandi", 1);
		// Raises the finish count saved from Start by one; Update checks this stored value before
		// adding the stars.
		PlayerPrefs.SetInt("bolum11calismasayisi", bolum11CalismaSayisi + 1);
		PlayerPrefs.Save();
		// The wait runs on scaled time, so the end animations play for 0.75 s before time stops;
		// Update and OnGUI keep running with time stopped.
		yield return new WaitForSeconds(0.75f);
		Time.timeScale = 0f;
	}

	/// <summary>
	/// Leaving a zone clears the matching flag, so the action no longer presses that switch or
	/// pushes the obstacle.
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
	}

	/// <summary>
	/// Draws the clock and, as the one source of the time values, stores them in zaman and zamandk
	/// for the star check.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.skin = skin;
		// Font size follows screen height, so text scales with the display.
		skin.label.fontSize = Screen.height / 20;
		float gecenSure = Time.time - bolumbaslangici;
		// The elapsed time is split into minutes and seconds: 75.4 s gives 1 and 15, shown as
		// "01:15".
		int dakika = (int)(gecenSure / 60f);
		int saniye = (int)(gecenSure % 60f);
		string sureYazisi = string.Format("{0:00}:{1:00}", dakika, saniye);
		zaman = saniye;
		zamandk = dakika;
		if (duraklama)
		{
			GUI.backgroundColor = Color.clear;
			// A clear button over the pause menu turns music off only when it is on: it saves
			// "kapali", swaps the icons and destroys the "Muzik" object.
			if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 3.02f, Screen.width / 10.7f, Screen.height / 6.7f), string.Empty) && PlayerPrefs.GetString("muzik") == "acik")
			{
				PlayerPrefs.SetString("muzik", "kapali");
				GameObject.Find("muzikacik").guiTexture.enabled = false;
				GameObject.Find("muzikkapali").guiTexture.enabled = true;
				PlayerPrefs.Save();
				UnityEngine.Object.Destroy(GameObject.Find("Muzik"));
			}
		}
		// During play only the small clock is drawn; the level end draws it large and yellow in
		// the middle.
		if (!bolumbitti)
		{
			GUI.Label(new Rect(Screen.width / 1.135f, Screen.height / 17, Screen.width / 4, Screen.height / 2), sureYazisi);
			return;
		}
		if (bolumbitti)
		{
			skin.label.fontSize = (int)(Screen.height / 6.5f);
			GUI.color = Color.yellow;
			GUI.Label(new Rect(Screen.width / 2.41f, Screen.height / 2, Screen.width / 4, Screen.height / 2), sureYazisi);
			GUI.backgroundColor = Color.clear;
			// Clear buttons placed over the end images load the level select, the replay scene or
			// the next scene, saving PlayerPrefs first.
			if (GUI.Button(new Rect(Screen.width / 2.765f, Screen.height / 1.465f, (float)Screen.width / 13, (float)Screen.height / 8), string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("bolumsec");
			}
			if (GUI.Button(new Rect(Screen.width / 2.165f, Screen.height / 1.465f, (float)Screen.width / 13, (float)Screen.height / 8), string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis1011");
			}
			if (GUI.Button(new Rect(Screen.width / 1.785f, Screen.height / 1.465f, (float)Screen.width / 13, (float)Screen.height / 8), string.Empty))
			{
				PlayerPrefs.Save();
				Application.LoadLevel("gecis1112");
			}
		}
	}

	public virtual void Main()
	{
	}
}

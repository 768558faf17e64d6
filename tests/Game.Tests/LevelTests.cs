/*
 * Plays every level of the game through the Play harness, which takes typed commands (enter, exit,
 * tap, key, wait, click) and reports object state through Look and Prefs strings. Most tests open
 * a level from the menu with OpenLevel, press that level's switches inside their zones, and enter
 * KapiGiris, then check the door animation, the stars, the saved prefs and the next scene.
 * Switches gives each level's switch count, PlayThrough uses it to clear a level quickly, and
 * Piece and Zone build object names whose first instance carries no number. The tests share static
 * state such as TransitionProbe.English, Engine.SceneBuilder and Time.timeScale, and Play disables
 * parallel test runs for the assembly.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Records, in the transition scene's own frame, whether the English image replaced the Turkish one.</summary>
	public class TransitionProbe : MonoBehaviour
	{
		/// <summary>
		/// Written on each OnGUI pass of the probe, so it holds the answer from the last frame the
		/// transition scene drew until another probe overwrites it.
		/// </summary>
		public static bool English;
		/// <summary>
		/// True only when gecis-en's texture is shown and gecis's texture is hidden at the same
		/// time.
		/// </summary>
		void OnGUI() { English = GameObject.Find("gecis-en").guiTexture.enabled && !GameObject.Find("gecis").guiTexture.enabled; }
	}

	public class LevelTests
	{
		/// <summary>
		/// Switch count of level n at index n - 1; for example level 14 has 7, so PlayThrough
		/// presses Dokun through Dokun7, and a count of 1 means only the unnumbered Dokun zone.
		/// </summary>
		static readonly int[] Switches = { 1, 2, 1, 2, 5, 4, 4, 2, 3, 4, 2, 4, 2, 7, 6, 2, 4, 2, 4, 2 };

		public static IEnumerable<object[]> Levels()
		{
			// Yields 1 to 20, each wrapped as a one-argument array for the MemberData theories.
			return Enumerable.Range(1, 20).Select(n => new object[] { n });
		}

		/// <summary>
		/// Level 1's piece is Kontrol and every other level adds its number, so level 8 gives
		/// Kontrol8.
		/// </summary>
		static string Piece(int n) { return n == 1 ? "Kontrol" : "Kontrol" + n; }
		/// <summary>
		/// Zone("Dokun", 1) is "Dokun" and Zone("Dokun", 3) is "Dokun3"; the same rule names
		/// ButonUstu.
		/// </summary>
		static string Zone(string name, int k) { return k == 1 ? name : name + k; }

		/// <summary>Presses each of level n's switches in its zone, waits, then enters the exit.</summary>
		static void PlayThrough(Play p, int n, double wait)
		{
			// Each press sits between entering and exiting its zone, because a tap on bas outside
			// the zone does nothing (see SwitchOutsideItsZoneDoesNothing).
			for (int k = 1; k <= Switches[n - 1]; k++) p.Do("enter " + Zone("Dokun", k) + "\ntap bas\nexit " + Zone("Dokun", k));
			// The wait is formatted with the invariant culture so 7.4 stays "7.4" under a
			// comma-decimal culture; that wait adds to the level time that sets the stars.
			p.Do("wait " + wait.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\nenter KapiGiris");
		}

		[Theory, MemberData(nameof(Levels))]
		public void LevelPlaysFromTransitionToNext(int n)
		{
			// Even levels run in English and odd ones in Turkish, so the 20 cases cover both
			// transition images and both end screens.
			string dil = n % 2 == 0 ? "en" : "tr";
			using (Play p = new Play(Play.Rated(n, dil)))
			{
				// Holds the current builder so the wrapper can still call it before adding the
				// probe.
				System.Action<string> build = Engine.SceneBuilder;
				// The probe is attached after any scene whose name starts with gecis is built, so
				// the check runs in that scene's own frame before bolum n replaces it.
				Engine.SceneBuilder = s => { build(s); if (s.StartsWith("gecis")) GameObject.Find("gecis").AddComponent<TransitionProbe>(); };
				// The output must end with loading bolum n, which comes after the transition
				// scene.
				Assert.EndsWith("scene bolum" + n + "\n", p.OpenLevel(n));
				Assert.Equal(dil == "en", TransitionProbe.English);

				// A tap on sol while the piece already moves right leaves it at +15 on x; sol
				// takes effect only after a stop.
				p.Do("tap sag\ntap sol");
				Assert.Contains("velocity=(15.0, 0.0, 0.0)", p.Look(Piece(n), "rigidbody"));
				p.Do("stop\ntap sol");
				Assert.Contains("velocity=(-15.0, 0.0, 0.0)", p.Look(Piece(n), "rigidbody"));
				p.Do("stop");
				// The first switch, pressed again each time its animation has ended, counts once.
				for (int k = 1; Switches[n - 1] > 1 && k <= Switches[n - 1]; k++)
				{
					// Stopping Buton's animation makes each repeated tap a fresh press, yet the
					// door must stay closed. The loop is skipped on single-switch levels, where
					// that press would open the door.
					GameObject.Find("Buton").animation.Stop();
					p.Do("enter Dokun\ntap bas\nexit Dokun");
				}
				Assert.Contains("playing=False", p.Look("KapiSol", "animation"));
				for (int k = 1; k <= Switches[n - 1]; k++)
				{
					p.Do("enter " + Zone("Dokun", k));
					// Before its press, a switch top is red and the door is not yet at its open
					// position.
					Assert.Contains("_Color=RGBA(1.000, 0.000, 0.000, 1.000)", p.Look(Zone("ButonUstu", k), "renderer"));
					Assert.DoesNotContain("position=(-0.7, 6.6, -8.1)", p.Look("KapiSol", "transform"));
					p.Do("tap bas\nexit " + Zone("Dokun", k));
					// After the press, the same switch top turns cyan.
					Assert.Contains("_Color=RGBA(0.000, 1.000, 1.000, 1.000)", p.Look(Zone("ButonUstu", k), "renderer"));
				}
				// The door animation starts only after the last switch is pressed.
				Assert.Contains("playing=True", p.Look("KapiSol", "animation"));
				// 0.6 s lets the animation end on the open pose of both door halves.
				p.Do("wait 0.6");
				Assert.Contains("playing=False", p.Look("KapiSol", "animation"));
				Assert.Contains("position=(-0.7, 6.6, -8.1)", p.Look("KapiSol", "transform"));
				Assert.Contains("position=(-1.1, 2.7, -7.7)", p.Look("KapiSag", "transform"));

				p.Do("enter KapiGiris");
				// The end screen object depends on the saved language.
				Assert.Contains("enabled=True", p.Look(dil == "en" ? "BolumSonuEn" : "BolumSonu", "guiTexture"));
				Assert.Contains("enabled=True", p.Look("SagYildiz", "guiTexture"));
				// An immediate finish keeps the timer label under ten seconds, so it starts
				// "00:0".
				Assert.Contains("label 00:0", p.Do("show"));
				string prefs = p.Prefs;
				// Level 1's star key has no number, and a fast run saves 3 stars.
				Assert.Contains("\nYildizSayisi" + (n == 1 ? "" : n.ToString()) + "=3\n", prefs);
				Assert.Contains("\nbolum" + n + "oynandi=1\n", prefs);
				Assert.Contains("\nbolum" + n + "calismasayisi=1\n", prefs);
				// Rated prefs hold no batarya, so this value of 3 is written by the first clear.
				Assert.Contains("batarya=3\n", prefs);
				Assert.Equal(1f, Time.timeScale);
				p.Do("wait 0.8");
				// 0.8 s after the end screen appears, the game time stops.
				Assert.Equal(0f, Time.timeScale);

				// Level 20 returns to bolumsec; for other levels, 7 for example leads through
				// gecis78 to bolum8.
				string next = n == 20 ? "scene bolumsec\n" : "scene gecis" + n + (n + 1) + "\nscene bolum" + (n + 1) + "\n";
				Assert.EndsWith(next, p.Do("click 1120 800"));
			}
		}

		/// <summary>
		/// For level 1, 7.4 s still gives 3 stars, 8.4 s gives 2 and 10.4 s gives 1, and a whole
		/// minute still gives 1 rather than none.
		/// </summary>
		[Theory]
		[InlineData(1, 7.4, 3)]
		[InlineData(1, 8.4, 2)]
		[InlineData(1, 10.4, 1)]
		[InlineData(1, 60.4, 1)]
		[InlineData(2, 65.4, 1)]
		[InlineData(16, 35.4, 2)]
		[InlineData(16, 95.4, 1)]
		public void StarsFollowTheLevelTime(int n, double wait, int stars)
		{
			using (Play p = new Play(Play.Rated(n)))
			{
				p.OpenLevel(n);
				PlayThrough(p, n, wait);
				Assert.Contains("YildizSayisi" + (n == 1 ? "" : n.ToString()) + "=" + stars + "\n", p.Prefs);
				// SolYildiz animates only for two or more stars; the Look line ends with the
				// playing flag.
				Assert.Equal(stars >= 2, p.Look("SolYildiz", "animation").EndsWith("True"));
			}
		}

		[Fact]
		public void EndScreenButtonsAndTheCreditPaidOnce()
		{
			// A starting batarya of 4 shows that the credit is added: 4 + 3 = 7.
			using (Play p = new Play(Play.Rated(1) + " batarya=4"))
			{
				p.OpenLevel(1);
				PlayThrough(p, 1, 0);
				Assert.Contains("batarya=7\n", p.Prefs);
				// This end-screen click replays level 1 through gecis01.
				Assert.Equal("scene gecis01\nscene bolum1\n", p.Do("wait 1\nclick 930 800"));
				PlayThrough(p, 1, 9);
				string prefs = p.Prefs;
				// A second clear of the same level leaves batarya at 7, so the credit is paid
				// once.
				Assert.Contains("batarya=7\n", prefs);
				// The saved stars drop from 3 to 2, so the key holds the latest run's result.
				Assert.Contains("YildizSayisi=2\n", prefs);
				// The run count for the level goes up with each finish.
				Assert.Contains("bolum1calismasayisi=2\n", prefs);
				Assert.Equal("scene bolumsec\n", p.Do("wait 1\nclick 730 800"));
			}
		}

		[Fact]
		public void PauseFreezesAndResumes()
		{
			using (Play p = new Play(Play.Rated(3, "en")))
			{
				p.OpenLevel(3);
				// Pausing stops time, shows the English pause title, keeps DuraklamaMenusu hidden
				// and hides the sol arrow.
				p.Do("tap durakla");
				Assert.Equal(0f, Time.timeScale);
				Assert.Contains("enabled=True", p.Look("pause", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("DuraklamaMenusu", "guiTexture"));
				Assert.Contains("enabled=True", p.Look("SesAcik", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("sol", "guiTexture"));
				// While paused, a 2 s wait and a tap on sag change nothing: the timer stays at
				// 00:00 and the piece stays still.
				p.Do("wait 2\ntap sag");
				Assert.Contains("label 00:00", p.Do("show"));
				Assert.Contains("velocity=(0.0, 0.0, 0.0)", p.Look("Kontrol3", "rigidbody"));
				p.Do("tap Oyna");
				Assert.Equal(1f, Time.timeScale);
				Assert.Contains("enabled=False", p.Look("pause", "guiTexture"));
				Assert.Contains("enabled=True", p.Look("sol", "guiTexture"));
				// This click on the pause screen turns music off, saves kapali and removes the
				// Muzik object.
				p.Do("tap durakla\nclick 850 430");
				Assert.Contains("muzik=\"kapali\"", p.Prefs);
				Assert.Equal("no object Muzik\n", p.Do("look Muzik"));
				// Tekrarla reloads the same level through gecis23.
				Assert.Equal("scene gecis23\nscene bolum3\n", p.Do("tap Tekrarla"));
				p.Do("tap durakla");
				// After the reload, the pause screen shows the sound as off, read from the saved
				// muzik value.
				Assert.Contains("enabled=True", p.Look("SesKapali", "guiTexture"));
				Assert.Equal("scene genelgecis\nscene bolumsec\n", p.Do("tap MenuButon"));
			}
		}

		[Fact]
		public void KeyboardMovesPausesAndPresses()
		{
			using (Play p = new Play(Play.Rated(8), RuntimePlatform.WindowsEditor))
			{
				p.OpenLevel(8);
				// W, S, A and D set +z, -z, -x and +x at speed 15.
				foreach (string[] move in new[] { new[] { "W", "(0.0, 0.0, 15.0)" }, new[] { "S", "(0.0, 0.0, -15.0)" }, new[] { "A", "(-15.0, 0.0, 0.0)" }, new[] { "D", "(15.0, 0.0, 0.0)" } })
				{
					p.Do("key " + move[0]);
					Assert.Contains("velocity=" + move[1], p.Look("Kontrol8", "rigidbody"));
					// Stopping between keys makes each move start from rest, since a moving piece
					// ignores a new direction.
					p.Do("stop");
				}
				p.Do("key P");
				Assert.Equal(0f, Time.timeScale);
				Assert.Contains("enabled=True", p.Look("DuraklamaMenusu", "guiTexture"));
				p.Do("key P");
				Assert.Equal(1f, Time.timeScale);
				// On level 8's two switches this sequence leaves the level unfinished, while a
				// later Return inside Dokun completes it.
				p.Do("enter Dokun\nkey Space\nexit Dokun\nenter Dokun2\nkey Return\nexit Dokun2\nenter KapiGiris");
				Assert.DoesNotContain("bolum8oynandi", p.Prefs);
				p.Do("enter Dokun\nkey Return\nexit Dokun\nenter KapiGiris");
				Assert.Contains("bolum8oynandi=1", p.Prefs);
			}
		}

		[Theory, MemberData(nameof(Levels))]
		public void TouchResumeHidesThePauseTitle(int n)
		{
			using (Play p = new Play(Play.Rated(n, "en")))
			{
				p.OpenLevel(n);
				// On every level, resuming by touch hides both the pause title and
				// DuraklamaMenusu.
				p.Do("tap durakla\ntap Oyna");
				Assert.Equal(1f, Time.timeScale);
				Assert.Contains("enabled=False", p.Look("pause", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("DuraklamaMenusu", "guiTexture"));
			}
		}

		[Theory, MemberData(nameof(Levels))]
		public void KeyboardPauseHoldsMovesUntilResumed(int n)
		{
			using (Play p = new Play(Play.Rated(n), RuntimePlatform.WindowsEditor))
			{
				p.OpenLevel(n);
				// While paused, W does not move the piece; after P resumes play, W sets +z at 15.
				p.Do("key P\nkey W");
				Assert.Contains("velocity=(0.0, 0.0, 0.0)", p.Look(Piece(n), "rigidbody"));
				p.Do("key P");
				Assert.Equal(1f, Time.timeScale);
				p.Do("key W");
				Assert.Contains("velocity=(0.0, 0.0, 15.0)", p.Look(Piece(n), "rigidbody"));
			}
		}

		[Fact]
		public void Level1SwitchKeyPressedTwiceStillOpens()
		{
			using (Play p = new Play(Play.Rated(1), RuntimePlatform.WindowsEditor))
			{
				p.OpenLevel(1);
				// Pressing Space twice in one visit to level 1's single zone still opens the door.
				p.Do("enter Dokun\nkey Space\nkey Space\nexit Dokun\nwait 0.6\nenter KapiGiris");
				Assert.Contains("bolum1oynandi=1", p.Prefs);
			}
		}

		[Fact]
		public void Level17KeysOnlyOnWindows()
		{
			// Keys are ignored on IPhonePlayer and work on WindowsPlayer.
			using (Play p = new Play(Play.Rated(17), RuntimePlatform.IPhonePlayer))
			{
				p.OpenLevel(17);
				p.Do("key W");
				Assert.Contains("velocity=(0.0, 0.0, 0.0)", p.Look("Kontrol17", "rigidbody"));
			}
			using (Play p = new Play(Play.Rated(17), RuntimePlatform.WindowsPlayer))
			{
				p.OpenLevel(17);
				p.Do("key W");
				Assert.Contains("velocity=(0.0, 0.0, 15.0)", p.Look("Kontrol17", "rigidbody"));
			}
		}

		[Fact]
		public void SwitchOutsideItsZoneDoesNothing()
		{
			using (Play p = new Play(Play.Rated(1)))
			{
				p.OpenLevel(1);
				// Taps on bas before entering and after exiting the zone leave Buton and the door
				// still, so KapiGiris does not finish the level.
				p.Do("tap bas\nenter Dokun\nexit Dokun\ntap bas\nwait 0.6\nenter KapiGiris");
				Assert.Contains("playing=False", p.Look("Buton", "animation"));
				Assert.DoesNotContain("position=(-0.7, 6.6, -8.1)", p.Look("KapiSol", "transform"));
				Assert.Contains("enabled=False", p.Look("BolumSonu", "guiTexture"));
				Assert.DoesNotContain("bolum1oynandi", p.Prefs);
			}
		}

		[Theory]
		[InlineData(1, "sol", "bas", "yukari")]
		[InlineData(11, "sag", "yukari", "bas")]
		public void FirstRunTutorialPassesTheHint(int n, string first, string second, string third)
		{
			// Tutorial arrows start tinted and turn grey once the hint has been followed.
			const string tinted = "color=RGBA(0.200, 0.298, 0.400, 0.498)", grey = "color=RGBA(0.500, 0.500, 0.500, 1.000)";
			using (Play p = new Play(Play.Rated(n)))
			{
				p.OpenLevel(n);
				// The first hint animates at once, and the up and down arrows start tinted.
				Assert.Contains("playing=True", p.Look(first, "animation"));
				Assert.Contains(tinted, p.Look("yukari", "guiTexture"));
				Assert.Contains(tinted, p.Look("asagi", "guiTexture"));
				foreach (string step in new[] { first, second })
				{
					// Each step enters Dokun so that bas counts; a followed step stops its
					// animation, and the next hint starts.
					p.Do("enter Dokun\ntap " + step + "\nstop");
					Assert.Contains("playing=False", p.Look(step, "animation"));
				}
				Assert.Contains("playing=True", p.Look(third, "animation"));
				p.Do("tap " + third + "\nstop");
				// After the third step, all four arrows turn grey.
				foreach (string arrow in new[] { "sol", "sag", "yukari", "asagi" }) Assert.Contains(grey, p.Look(arrow, "guiTexture"));
			}
		}

		[Theory]
		[InlineData(8, "SagaGonder", "(15.0, 0.0, 0.0)")]
		[InlineData(9, "SolaGonder", "(-10.0, 0.0, 0.0)")]
		[InlineData(10, "UsteGonder2", "(0.0, 0.0, 15.0)")]
		[InlineData(17, "AltaGonder5", "(0.0, 0.0, -10.0)")]
		[InlineData(19, "UsteGonderPlayer", "(0.0, 0.0, 15.0)")]
		public void PadsPushThePiece(int n, string pad, string velocity)
		{
			using (Play p = new Play(Play.Rated(n)))
			{
				p.OpenLevel(n);
				// Entering a pad sets the piece's velocity, 15 or 10 depending on the pad, and
				// plays the pad's animation.
				p.Do("enter " + pad);
				Assert.Contains("velocity=" + velocity, p.Look(Piece(n), "rigidbody"));
				Assert.Contains("playing=True", p.Look(pad, "animation"));
			}
		}

		[Theory]
		[InlineData(11, "(0.0, 0.0, 15.0)")]
		[InlineData(13, "(0.0, 0.0, 18.0)")]
		public void TekerZoneLetsAPressPushTheObstacle(int n, string velocity)
		{
			using (Play p = new Play(Play.Rated(n)))
			{
				p.OpenLevel(n);
				// Outside TekerAlttan, a press leaves engel at rest.
				p.Do("tap bas");
				Assert.Contains("velocity=(0.0, 0.0, 0.0)", p.Look("engel", "rigidbody"));
				// Passing through TekerUstten starts tekerlekli, standing in TekerAlttan stops it,
				// and leaving restarts it.
				p.Do("enter TekerUstten\nexit TekerUstten");
				Assert.Contains("playing=True", p.Look("tekerlekli", "animation"));
				p.Do("enter TekerAlttan");
				Assert.Contains("playing=False", p.Look("tekerlekli", "animation"));
				p.Do("tap bas");
				// Inside TekerAlttan, a press pushes engel at the level's speed as a non-kinematic
				// body, and after 1 s it turns kinematic again.
				Assert.Contains("velocity=" + velocity + " isKinematic=False", p.Look("engel", "rigidbody"));
				p.Do("wait 1");
				Assert.Contains("isKinematic=True", p.Look("engel", "rigidbody"));
				p.Do("exit TekerAlttan");
				Assert.Contains("playing=True", p.Look("tekerlekli", "animation"));
			}
		}

		[Theory]
		[InlineData(13, "AltaGonder", "engel2", "(0.0, 0.0, -15.0)", false)]
		[InlineData(16, "AltaGonder", "engel", "(0.0, 0.0, -15.0)", true)]
		[InlineData(19, "SagaGonderb19", "engel", "(20.0, 0.0, 0.0)", false)]
		[InlineData(19, "SolaGonderb19", "engel", "(-15.0, 0.0, 0.0)", true)]
		[InlineData(20, "AltaGonder", "engel2", "(0.0, 0.0, -18.0)", true)]
		public void PushersMoveTheObstacleThenFreezeIt(int n, string pad, string obstacle, string velocity, bool frozen)
		{
			using (Play p = new Play(Play.Rated(n)))
			{
				p.OpenLevel(n);
				// A pusher drives the obstacle as a non-kinematic body and plays its own
				// animation, while SagaGonder stays still.
				p.Do("enter " + pad);
				Assert.Contains("velocity=" + velocity + " isKinematic=False", p.Look(obstacle, "rigidbody"));
				Assert.Contains("playing=True", p.Look(pad, "animation"));
				Assert.Contains("playing=False", p.Look("SagaGonder", "animation"));
				p.Do("wait 1.5");
				// After 1.5 s, frozen says whether this obstacle has turned kinematic.
				Assert.Contains("isKinematic=" + frozen, p.Look(obstacle, "rigidbody"));
			}
		}
	}
}

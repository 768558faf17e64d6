/*
 * Checks the main menu on Play's default Android host: first-launch defaults, the language and
 * music toggles at fixed click points, the info scene, the way into level select, quitting on
 * Escape, the ad banner values and the background frame loop. Each test starts from its own prefs
 * text, and an empty text means a first launch.
 */
using Xunit;

namespace Game.Tests
{
	public class MenuTests
	{
		[Fact]
		public void FirstLaunchWritesDefaultsAndPlaysMusic()
		{
			using (Play p = new Play())
			{
				// An empty prefs file gets exactly these four keys; Prefs adds a leading newline
				// so the first key also matches.
				Assert.Equal("\ncalismasayisi=1\ndil=\"tr\"\nmuzik=\"acik\"\nsarjrakam=100\n", p.Prefs);
				Assert.Contains("playing=True", p.Look("Muzik", "audio"));
			}
		}

		[Fact]
		public void LanguageButtonSwitchesAndSaves()
		{
			// Spaces separate the keys, and Play turns them into lines.
			using (Play p = new Play("calismasayisi=1 dil=\"tr\" muzik=\"acik\""))
			{
				// The language image is blue under tr and green under en.
				Assert.Contains("color=RGBA(0.000, 0.000, 1.000, 1.000)", p.Look("dilresim", "guiTexture"));
				// Clicking the same point again toggles back to tr.
				p.Do("click 1750 60");
				Assert.Contains("dil=\"en\"", p.Prefs);
				Assert.Contains("enabled=True", p.Look("dil-en", "guiText"));
				Assert.Contains("enabled=False", p.Look("dil", "guiText"));
				Assert.Contains("color=RGBA(0.000, 1.000, 0.000, 1.000)", p.Look("dilresim", "guiTexture"));
				p.Do("click 1750 60");
				Assert.Contains("dil=\"tr\"", p.Prefs);
				Assert.Contains("enabled=True", p.Look("dil", "guiText"));
			}
		}

		[Fact]
		public void MusicButtonPausesAndPlays()
		{
			using (Play p = new Play())
			{
				// This point flips muzik between kapali and acik, pauses or plays the audio and
				// swaps the two icons.
				p.Do("click 1750 500");
				Assert.Contains("muzik=\"kapali\"", p.Prefs);
				Assert.Contains("playing=False", p.Look("Muzik", "audio"));
				Assert.Contains("enabled=True", p.Look("muzikkapali", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("muzikayar", "guiTexture"));
				p.Do("click 1750 500");
				Assert.Contains("muzik=\"acik\"", p.Prefs);
				Assert.Contains("playing=True", p.Look("Muzik", "audio"));
				Assert.Contains("enabled=True", p.Look("muzikayar", "guiTexture"));
			}
		}

		[Fact]
		public void SavedMusicOffStartsSilent()
		{
			// With kapali saved, the menu starts silent.
			using (Play p = new Play("calismasayisi=1 dil=\"en\" muzik=\"kapali\""))
			{
				Assert.Contains("playing=False", p.Look("Muzik", "audio"));
				Assert.Contains("enabled=True", p.Look("muzikkapali", "guiTexture"));
				Assert.Contains("enabled=True", p.Look("dil-en", "guiText"));
			}
		}

		[Fact]
		public void InfoScreenInEnglishAndBackWithOneMuzik()
		{
			using (Play p = new Play("calismasayisi=1 dil=\"en\" muzik=\"acik\""))
			{
				Assert.Equal("scene bilgi\n", p.Do("click 1750 650"));
				Assert.Contains("texture=bilgien", p.Look("bilgi", "guiTexture"));
				// Coming back from bilgi through menuyegecis leaves exactly one Muzik object, so
				// the music is not duplicated.
				Assert.Equal("scene menuyegecis\nscene menu\n", p.Do("tap geri"));
				Assert.Single(UnityEngine.Engine.Objects, o => o.name == "Muzik");
			}
		}

		[Fact]
		public void PlayGoesThroughToLevelSelectAndMusicLivesOn()
		{
			using (Play p = new Play())
			{
				// Play goes to bolumsec through genelgecis, and the music keeps playing across
				// both scenes.
				Assert.Equal("scene genelgecis\nscene bolumsec\n", p.Do("tap playmenu"));
				Assert.Contains("playing=True", p.Look("Muzik", "audio"));
			}
		}

		[Fact]
		public void EscapeOnAndroidQuits()
		{
			using (Play p = new Play())
			{
				// On the default Android platform, Escape prints quit and ends the host.
				Assert.Equal("quit\n", p.Do("key Escape"));
				Assert.True(p.Game.Ended);
			}
		}

		[Fact]
		public void AdBannerGetsItsValues()
		{
			// The banner line must carry these exact values.
			using (Play p = new Play())
				Assert.EndsWith("ad banner publisherId=YOUR_PUBLISHER_ID testDevice=test_device_code_here refreshRate=60\n", p.Do("show"));
		}

		[Fact]
		public void BackgroundStepsThroughFramesTenASecond()
		{
			using (Play p = new Play())
			{
				// At ten frames a second, 0.1 s shows frames1, 0.3 s shows frames3 and 0.4 s wraps
				// to frames0, so the loop has four frames.
				p.Do("wait 0.1");
				Assert.Contains("mainTexture=frames1", p.Look("oyunabasla", "renderer"));
				p.Do("wait 0.2");
				Assert.Contains("mainTexture=frames3", p.Look("oyunabasla", "renderer"));
				p.Do("wait 0.1");
				Assert.Contains("mainTexture=frames0", p.Look("oyunabasla", "renderer"));
			}
		}
	}
}

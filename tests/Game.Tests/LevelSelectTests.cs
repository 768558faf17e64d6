/*
 * Tests the level-select pages, the charge gauge and the charge page by playing them through Play.
 * Each test starts from preference lines, sends host commands with Do and checks the printed scene
 * lines. It also checks Look lines for single objects and the saved preferences. Commands passed
 * to one Do are separated by newlines, and Do gives back what those commands printed, which is
 * empty when nothing loads.
 */
using Xunit;

namespace Game.Tests
{
	public class LevelSelectTests
	{
		/// <summary>
		/// Preferences as space-separated KEY=VALUE pairs, as in the prefs file: quoted values load
		/// as strings and the others as ints.
		/// </summary>
		const string Player = "calismasayisi=1 dil=\"tr\" muzik=\"acik\" sarjrakam=100";

		[Fact]
		public void FirstSelectShowsTitleBatteriesAndStars()
		{
			using (Play p = new Play("calismasayisi=1 dil=\"en\" muzik=\"acik\" sarjrakam=100 batarya=6 YildizSayisi=3 YildizSayisi2=2 YildizSayisi3=1"))
			{
				p.Do("tap playmenu");
				Assert.Contains("enabled=True", p.Look("bolumsec-en", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("bolumsec", "guiTexture"));
				Assert.Contains("enabled=True text=6 fontSize=67", p.Look("batarya", "guiText"));
				Assert.Contains("enabled=True", p.Look("bolum1ucyildiz", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("bolum1kapali", "guiTexture"));
				Assert.Contains("enabled=True", p.Look("bolum2ikiyildiz", "guiTexture"));
				Assert.Contains("enabled=True", p.Look("bolum3tekyildiz", "guiTexture"));
				Assert.Contains("enabled=True", p.Look("bolum4kapali", "guiTexture"));
				// A level starts through a transition scene named gecis plus the previous and the
				// chosen level number, so level 2 goes through gecis12.
				Assert.Equal("scene gecis12\nscene bolum2\n", p.Do("click 671 300"));
			}
		}

		[Fact]
		public void FirstSelectNavigates()
		{
			using (Play p = new Play(Player))
			{
				// Tapping playmenu goes from menu to the first select page, which the tests start
				// from.
				p.Do("tap playmenu");
				Assert.Equal("scene bolumsec2yegecis\n", p.Do("tap sag"));
				Assert.Equal("scene bolumsec\n", p.Do("tap sol"));
				Assert.Equal("scene menu\n", p.Do("tap geritusu"));
				// Scenes.Build makes a new Muzik object on every menu load, so exactly one after
				// returning means the extra copy is gone by then.
				Assert.Single(UnityEngine.Engine.Objects, o => o.name == "Muzik");
				p.Do("tap playmenu");
				// Escape on the select page leads back to menu, as the geritusu tap does.
				Assert.Equal("scene menu\n", p.Do("key Escape"));
				Assert.Single(UnityEngine.Engine.Objects, o => o.name == "Muzik");
			}
		}

		[Fact]
		public void UnlockChainOpensOneNewLevelAVisit()
		{
			using (Play p = new Play(Player + " bolum1oynandi=1 bolum3oynandi=1"))
			{
				p.Do("tap playmenu");
				Assert.Contains("enabled=True", p.Look("bolum2kilitsiz", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("bolum2kapali", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("bolum4kilitsiz", "guiTexture"));
				// With bolum1oynandi and bolum3oynandi set, the button at x 1169 still loads
				// nothing.
				Assert.Equal("", p.Do("click 1169 300"));
				Assert.Equal("scene gecis12\nscene bolum2\n", p.Do("click 671 300"));
			}
		}

		[Fact]
		public void LockedLevelHasNoButton()
		{
			using (Play p = new Play(Player))
			{
				p.Do("tap playmenu");
				// On a fresh save the button at x 671 loads nothing, while the one at x 421 starts
				// level 1 through gecis01.
				Assert.Equal("", p.Do("click 671 300"));
				Assert.Equal("scene gecis01\nscene bolum1\n", p.Do("click 421 300"));
			}
		}

		[Fact]
		public void SecondSelectRatesUnlocksAndNavigates()
		{
			using (Play p = new Play("calismasayisi=1 dil=\"en\" muzik=\"acik\" sarjrakam=100 batarya=2 bolum10oynandi=1 YildizSayisi12=3"))
			{
				p.Do("tap playmenu\ntap sag");
				Assert.Contains("enabled=True", p.Look("bolumsec-en", "guiTexture"));
				Assert.Contains("text=2", p.Look("batarya", "guiText"));
				Assert.Contains("enabled=True", p.Look("bolum1kilitsiz", "guiTexture"));
				Assert.Contains("enabled=True", p.Look("bolum2ucyildiz", "guiTexture"));
				Assert.Equal("", p.Do("click 919 300"));
				// On the second page the same x positions start levels 11 and 12, through
				// gecis1011 and gecis1112.
				Assert.Equal("scene gecis1112\nscene bolum12\n", p.Do("click 671 300"));
				p.Do("tap MenuButon\ntap durakla\ntap MenuButon");
				Assert.Equal("scene bolumsec2yegecis\n", p.Do("tap sag"));
				Assert.Equal("scene gecis1011\nscene bolum11\n", p.Do("click 421 300"));
			}
			using (Play p = new Play(Player))
			{
				p.Do("tap playmenu\ntap sag");
				Assert.Equal("scene bolumsec3egecis\n", p.Do("tap sag"));
				Assert.Equal("scene bolumsec2yegecis\n", p.Do("tap sol"));
				Assert.Equal("scene menu\n", p.Do("tap geritusu"));
			}
		}

		[Fact]
		public void ThirdSelectTitleAndWayBack()
		{
			using (Play p = new Play("calismasayisi=1 dil=\"en\" muzik=\"acik\" sarjrakam=100"))
			{
				p.Do("tap playmenu\ntap sag\ntap sag");
				Assert.Contains("enabled=True", p.Look("bolumsec-en", "guiTexture"));
				Assert.Contains("enabled=False", p.Look("bolumsec", "guiTexture"));
				Assert.Equal("scene bolumsec2yegecis\n", p.Do("tap sol"));
				Assert.Equal("scene bolumsec3egecis\nscene menu\n", p.Do("tap sag\ntap geritusu"));
			}
		}

		/// <summary>
		/// Each case takes the top of a band of 20: 80 shows sarjfull, 79 is the highest charge
		/// showing sarj80, and 59 the highest showing sarj60.
		/// </summary>
		[Theory]
		[InlineData(80, "sarjfull")]
		[InlineData(79, "sarj80")]
		[InlineData(59, "sarj60")]
		[InlineData(39, "sarj40")]
		[InlineData(19, "sarj20")]
		public void ChargeGaugeShowsTheBand(int charge, string texture)
		{
			using (Play p = new Play("calismasayisi=1 dil=\"tr\" muzik=\"acik\" sarjrakam=" + charge))
			{
				p.Do("tap playmenu");
				Assert.Contains("texture=" + texture + " ", p.Look("sarjfull", "guiTexture"));
			}
		}

		[Fact]
		public void EmptyChargeLeadsToTheChargePage()
		{
			using (Play p = new Play("calismasayisi=1 dil=\"en\" muzik=\"acik\" sarjrakam=0 batarya=3"))
			{
				// Zero charge makes one tap pass through three loads, which Run covers with its
				// idle frames.
				Assert.Equal("scene genelgecis\nscene bolumsec\nscene sarjekle\n", p.Do("tap playmenu"));
				Assert.Contains("texture=ing ", p.Look("sarj", "guiTexture"));
				Assert.Contains("enabled=True text=3", p.Look("batarya", "guiText"));
				// Each click at (900, 320) adds one battery and 20 percent: two clicks show 2 and
				// 40%.
				string screen = p.Do("click 900 320\nclick 900 320\nshow");
				Assert.Contains("box 2 at", screen);
				Assert.Contains("box 40% at", screen);
				// The expected preferences text starts with a newline, so checks such as
				// "\nbatarya=1\n" match whole lines only; nothing is written before the confirm
				// click.
				Assert.Equal("\nbatarya=3\ncalismasayisi=1\ndil=\"en\"\nmuzik=\"acik\"\nsarjrakam=0\n", p.Prefs);
				Assert.Equal("scene bolumsec\n", p.Do("click 900 790"));
				// Confirming at (900, 790) spends the two chosen batteries, 3 - 2 = 1, and sets
				// the charge to 40, which falls in the sarj60 band.
				Assert.Contains("\nbatarya=1\n", p.Prefs);
				Assert.Contains("\nsarjrakam=40\n", p.Prefs);
				Assert.Contains("texture=sarj60 ", p.Look("sarjfull", "guiTexture"));
			}
		}

		[Fact]
		public void ChargePageKeepsItsLimits()
		{
			using (Play p = new Play("calismasayisi=1 dil=\"tr\" muzik=\"acik\" sarjrakam=0 batarya=1"))
			{
				p.Do("tap playmenu");
				// With nothing chosen, a click at (590, 320) and the confirm click load nothing.
				Assert.Equal("", p.Do("click 590 320\nclick 900 790"));
				Assert.Contains("box 0 at", p.Do("show"));
				Assert.Contains("box 0% at", p.Do("show"));
				// Six clicks stop at 5 batteries and 100%, even though only one is owned.
				p.Do("click 900 320\nclick 900 320\nclick 900 320\nclick 900 320\nclick 900 320\nclick 900 320");
				Assert.Contains("box 5 at", p.Do("show"));
				Assert.Contains("box 100% at", p.Do("show"));
				Assert.Equal("", p.Do("click 900 790"));
				Assert.Contains("enabled=True", p.Look("enerjiyetersiz", "guiTexture"));
				p.Do("click 900 1000\nclick 900 1000");
				Assert.Contains("\nbatarya=5\n", p.Prefs);
				Assert.Equal("scene bolumsec\n", p.Do("click 900 790"));
				// Spending 5 batteries at 20 percent each sets the charge to 100 and leaves none.
				Assert.Contains("\nbatarya=0\nsarjrakam=100", p.Prefs.Replace("calismasayisi=1\ndil=\"tr\"\nmuzik=\"acik\"\n", ""));
			}
			using (Play p = new Play("calismasayisi=1 dil=\"tr\" muzik=\"acik\" sarjrakam=0"))
			{
				p.Do("tap playmenu");
				// Without any batarya value the charge page still leads back to menu through geri.
				Assert.Equal("scene menu\n", p.Do("tap geri"));
			}
		}
	}
}

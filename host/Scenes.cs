using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Host
{
	/// <summary>Builds each scene as the game's scenes would hold it: its objects, its scripts and their inspector fields.</summary>
	public static class Scenes
	{
		/// <summary>Every name or tag the scripts look up or compare a trigger with, and the inspector's GUITexture fields; each scene gets one object of each.</summary>
		public static readonly string[] Names = (
			"AltaGonder AltaGonder2 AltaGonder3 AltaGonder4 AltaGonder5 AltaGonderb19 BolumSonu BolumSonuArkaPlan BolumSonuEn " +
			"Buton Buton2 Buton3 Buton4 Buton5 Buton6 Buton7 ButonUstu ButonUstu2 ButonUstu3 ButonUstu4 ButonUstu5 ButonUstu6 ButonUstu7 " +
			"Dokun Dokun2 Dokun3 Dokun4 Dokun5 Dokun6 Dokun7 DuraklaButon DuraklamaMenusu KapiGiris KapiSag KapiSol MenuArkasi MenuButon " +
			"OrtaYildiz Oyna SagYildiz SagaGonder SagaGonder2 SagaGonder3 SagaGonder4 SagaGonder5 SagaGonderb19 SesAcik SesKapali SolYildiz " +
			"SolaGonder SolaGonder2 SolaGonder3 SolaGonderb19 TekerAlttan TekerAlttan2 TekerSagdan TekerSagdan2 TekerSoldan TekerSoldan2 " +
			"TekerUstten TekerUstten2 Tekrarla UsteGonder UsteGonder2 UsteGonder3 UsteGonder4 UsteGonderHizli UsteGonderPlayer Zaman " +
			"asagi bas batarya bilgi bolumsec bolumsec-en dil dil-en dilresim durakla enerjiyetersiz engel engel2 gecis gecis-en geri " +
			"geritusu ileri menu muzikacik muzikayar muzikkapali orta pause playmenu sag sarj sarjfull sol tekerlekli tekerlekli2 tekrar yukari")
			.Split(' ')
			.Concat(Enumerable.Range(1, 10).SelectMany(n => new[] { "ucyildiz", "ikiyildiz", "tekyildiz", "kapali", "kilitsiz" }.Select(s => "bolum" + n + s)))
			.ToArray();

		/// <summary>The GUITextures and GUITexts a screen shows from its start; all others start hidden.</summary>
		static readonly HashSet<string> Shown = new HashSet<string>(
			"sol sag yukari asagi bas durakla DuraklaButon Zaman bolumsec batarya geritusu dil dilresim muzikayar playmenu gecis sarjfull sarj geri bilgi"
			.Split(' ').Concat(Enumerable.Range(1, 10).Select(n => "bolum" + n + "kapali")));

		/// <summary>The scripts of each scene, on one object named after the first.</summary>
		public static string[] Scripts(string scene)
		{
			switch (scene)
			{
				case "menu": return new[] { "oyunabasla", "AdmobBanner", "NewBehaviourScript1" };
				case "bilgi": return new[] { "bilgi" };
				case "menuyegecis": return new[] { "menu" };
				case "genelgecis": return new[] { "bolumsecegecis" };
				case "bolumsec": return new[] { "kisim1bolumsec", "sarj" };
				case "bolumsec2yegecis": return new[] { "kisim2bolumsec", "sarj" };
				case "bolumsec3egecis": return new[] { "kisim3bolumsec", "sarj" };
				case "sarjekle": return new[] { "sarjsayfasi", "kapat" };
				case "gecis12": return new[] { "gecis02" };
				case "gecis23": return new[] { "gecis03" };
				case "bolum1": return new[] { "Kontrol", "KapiAc" };
				case "bolum13": return new[] { "Kontrol13", "KapiAc13", "Dokunma", "Dokunma2" };
				case "bolum16": return new[] { "Kontrol16", "KapiAc16", "DokunmaB16" };
				case "bolum19": return new[] { "Kontrol19", "KapiAc19", "Dokunma19" };
				case "bolum20": return new[] { "Kontrol20", "KapiAc20", "Dokunma20", "bc" };
			}
			if (scene.StartsWith("bolum")) { string n = scene.Substring(5); return new[] { "Kontrol" + n, "KapiAc" + n }; }
			return new[] { scene };
		}

		/// <summary>Builds the scene and returns the object holding its scripts (the piece in a level).</summary>
		public static GameObject Build(string scene)
		{
			string[] scripts = Scripts(scene);
			if (scene == "menu") Make("Muzik").AddComponent(typeof(muzik));
			foreach (string name in Names) if (name != scripts[0]) Make(name);
			GameObject piece = Make(scripts[0]);
			foreach (string script in scripts) Wire(piece.AddComponent(typeof(Kontrol).Assembly.GetType(script, true)));
			List<GameObject> all = Engine.Objects.ToList();
			int columns = 20, rows = (all.Count + columns - 1) / columns;
			float w = 1920f / columns, h = 1080f / rows;
			for (int i = 0; i < all.Count; i++) all[i].guiTexture.pixelInset = new Rect(i % columns * w, i / columns * h, w, h);
			return piece;
		}

		static GameObject Make(string name)
		{
			GameObject o = new GameObject(name) { tag = name };
			foreach (Type t in new[] { typeof(Rigidbody), typeof(Animation), typeof(AudioSource), typeof(Renderer), typeof(Collider), typeof(GUITexture), typeof(GUIText) })
				o.AddComponent(t);
			o.guiTexture.enabled = o.guiText.enabled = Shown.Contains(name);
			o.renderer.enabled = name != "MenuArkasi";
			return o;
		}

		/// <summary>Fills the public fields as the inspector would: textures by field name, skins new.</summary>
		static void Wire(Component script)
		{
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.FieldType == typeof(GUITexture)) f.SetValue(script, GameObject.Find(f.Name).guiTexture);
				else if (f.FieldType == typeof(Texture)) f.SetValue(script, new Texture(f.Name));
				else if (f.FieldType == typeof(Texture[])) f.SetValue(script, Enumerable.Range(0, 4).Select(i => new Texture(f.Name + i)).ToArray());
				else if (f.FieldType == typeof(GUISkin)) f.SetValue(script, new GUISkin());
			}
		}
	}
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>A fresh engine and host with a prefs file of its own, driven by typed commands.</summary>
	public sealed class Play : IDisposable
	{
		readonly StringWriter output = new StringWriter();
		readonly string prefs = Path.GetTempFileName();
		public readonly GameHost Game;

		public Play(string prefsLines = "", RuntimePlatform platform = RuntimePlatform.Android)
		{
			File.WriteAllText(prefs, prefsLines.Replace(' ', '\n'));
			// A fresh game: the scripts' static fields back to their initial (default) values.
			foreach (Type t in typeof(Kontrol).Assembly.GetTypes())
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			Game = new GameHost(prefs, platform, output);
			Game.Start();
		}

		/// <summary>Runs the commands, one a line, and returns what the host printed for them.</summary>
		public string Do(string commands)
		{
			int from = output.GetStringBuilder().Length;
			foreach (string line in commands.Split('\n')) Game.Execute(line);
			return output.ToString().Substring(from);
		}

		/// <summary>One line of `look NAME` for a component, e.g. Look("sol", "guiTexture").</summary>
		public string Look(string name, string component)
		{
			return Do("look " + name).Split('\n').First(l => l.StartsWith(name + " " + component + " "));
		}

		public string Prefs { get { return "\n" + Do("prefs"); } }

		/// <summary>Opens level n from the menu through the level select (its button must be open).</summary>
		public string OpenLevel(int n)
		{
			int slot = (n - 1) % 10;
			return Do("tap playmenu" + (n > 10 ? "\ntap sag" : "") + "\nclick " + (new[] { 421, 671, 919, 1169, 1418 }[slot % 5]) + " " + (slot < 5 ? 300 : 540));
		}

		/// <summary>Prefs of a player who has rated level n, so that its button is open.</summary>
		public static string Rated(int n, string dil = "tr")
		{
			return "calismasayisi=1 dil=\"" + dil + "\" muzik=\"acik\" sarjrakam=100 YildizSayisi" + (n == 1 ? "" : n.ToString()) + "=1";
		}

		public string Scene { get { return Application.loadedLevelName; } }

		public void Dispose() { File.Delete(prefs); }
	}
}

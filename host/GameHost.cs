/*
 * Turns typed command lines into engine input and prints what happens. The constructor resets the
 * engine and installs a scene builder. On every level load that builder prints any pending errors,
 * prints "scene NAME" and keeps the built scene's script holder as piece. Start loads menu, and
 * then Execute is called once per line. Execute parses the line and passes touches, keys, clicks
 * or trigger events to Run. Run steps frames and keeps going while each frame loads another level.
 * After each frame Flush prints engine errors, and a quit request ends the host once.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Host
{
	/// <summary>Does the engine's part: loads scenes, runs frames and turns typed commands into input.</summary>
	public class GameHost
	{
		readonly TextWriter output;
		/// <summary>
		/// The object holding the current scene's scripts, replaced on every scene build; commands
		/// naming no object act on it, and queued triggers go to its scripts.
		/// </summary>
		GameObject piece;

		/// <summary>True once the game has ended by quit or Application.Quit.</summary>
		public bool Ended { get; private set; }

		public GameHost(string prefsPath, RuntimePlatform platform, TextWriter output)
		{
			this.output = output;
			// 1920 by 1080 is the screen Scenes.Build divides into its grid of GUITextures, so
			// taps aimed at those insets land on the screen.
			Engine.Reset(prefsPath, platform, 1920, 1080);
			// The banner state is static and Engine.Reset leaves it alone, so it is cleared here;
			// otherwise a second host in the same process would show a banner set up by an earlier
			// game.
			AdBannerObserver.Initialized = false;
			// Runs on every level load, including loads started inside a frame; flushing first
			// keeps earlier errors printed ahead of the scene line they came before.
			Engine.SceneBuilder = scene => {
				Flush();
				output.WriteLine("scene " + scene);
				piece = Scenes.Build(scene);
			};
		}

		/// <summary>Loads scene menu and runs one frame.</summary>
		public void Start()
		{
			Engine.LoadLevel("menu");
			// One empty frame lets menu's scripts get Start; Run goes on if that frame already
			// loads another level.
			Run(null, null, null);
		}

		public void Execute(string line)
		{
			// Spaces and tabs both separate words, so a blank or whitespace-only line does
			// nothing.
			string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return;
			string command = words[0], arg = words.Length > 1 ? words[1] : null;
			// The word count picks each command's form: "tap" alone is an unknown command, while
			// "stop" alone acts on piece.
			int count = words.Length;
			float x, y;
			KeyCode key;
			if (count == 1 && command == "show") Show();
			else if (count == 1 && command == "prefs") { foreach (string p in Engine.PrefsLines()) output.WriteLine(p); }
			else if (count == 1 && command == "quit") End();
			else if ((count == 2 && (command == "tap" || command == "enter" || command == "exit" || command == "look")) || (count <= 2 && command == "stop"))
			{
				// arg is null only for a lone "stop"; Find skips destroyed objects, so a name from
				// an unloaded scene prints "no object".
				GameObject target = arg == null ? piece : GameObject.Find(arg);
				if (target == null) { output.WriteLine("no object " + arg); return; }
				if (command == "look") { Look(target); return; }
				// A tap aims at the centre of the target's inset: with Scenes' 20 columns of 96
				// pixels, the first object, inset (0, 0, 96, h), is tapped at (48, h/2).
				Rect r = target.guiTexture.pixelInset;
				if (command == "tap") { Run(new[] { Engine.NewTouch(r.x + r.width / 2, r.y + r.height / 2) }, null, null); return; }
				if (command == "stop") target.rigidbody.velocity = new Vector3(0f, 0f, 0f);
				else Engine.QueueTrigger(piece, target, command == "enter");
				Run(null, null, null);
			}
			else if (count == 2 && command == "key" && Enum.TryParse(arg, out key) && Enum.IsDefined(typeof(KeyCode), key) && !char.IsDigit(arg[0])) Run(null, new[] { key }, null);
			else if (count == 2 && command == "wait" && float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out x) && x >= 0)
			{
				// Frames run at 60 a second: "wait 1.5" gives 90 Runs and "wait 0.01" rounds 0.6
				// up to 1; a quit stops the loop early.
				for (int i = (int)Math.Round(x * 60); i > 0 && !Ended; i--) Run(null, null, null);
			}
			else if (count == 3 && command == "touch" && Point(words, out x, out y)) Run(new[] { Engine.NewTouch(x, y) }, null, null);
			else if (count == 3 && command == "click" && Point(words, out x, out y)) Run(null, null, new Vector2(x, y));
			else output.WriteLine("unknown command: " + line);
		}

		void Show()
		{
			output.WriteLine("scene " + Application.loadedLevelName);
			foreach (string d in Engine.Drawn) output.WriteLine(d);
			if (AdBannerObserver.Initialized)
				output.WriteLine(string.Format(CultureInfo.InvariantCulture, "ad banner publisherId={0} testDevice={1} refreshRate={2}", AdBannerObserver.PublisherId, AdBannerObserver.TestDevice, AdBannerObserver.RefreshRate));
		}

		static bool Point(string[] words, out float x, out float y)
		{
			// y needs a value before returning, because a failed first parse skips the second
			// TryParse.
			y = 0;
			return float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y);
		}

		void Look(GameObject o)
		{
			string n = o.name;
			// Scenes.Make gives every object it builds all the components read here.
			output.WriteLine(n + " guiTexture enabled=" + o.guiTexture.enabled + " texture=" + TextureName(o.guiTexture.texture) + " color=" + o.guiTexture.color);
			output.WriteLine(n + " guiText enabled=" + o.guiText.enabled + " text=" + o.guiText.text + " fontSize=" + o.guiText.fontSize);
			// The colours come from a dictionary sorted by ordinal key, so they print in the same
			// order every time.
			output.WriteLine(n + " renderer enabled=" + o.renderer.enabled + string.Concat(o.renderer.material.colors.Select(c => " " + c.Key + "=" + c.Value)) + " mainTexture=" + TextureName(o.renderer.material.mainTexture));
			output.WriteLine(n + " animation playing=" + o.animation.isPlaying);
			output.WriteLine(n + " audio playing=" + o.audio.isPlaying);
			output.WriteLine(n + " rigidbody velocity=" + o.rigidbody.velocity + " isKinematic=" + o.rigidbody.isKinematic);
			output.WriteLine(n + " transform position=" + o.transform.position);
		}

		static string TextureName(Texture t) { return t == null ? "none" : t.name; }

		/// <summary>Runs one frame with this input, then idle frames until a frame passes with no level load.</summary>
		void Run(Touch[] touches, KeyCode[] keys, Vector2? click)
		{
			// A level load at the end of a frame makes the loop run idle frames, so chains of
			// transition scenes finish within one command; 100 idle frames is the cap.
			bool loaded = Engine.RunFrame(touches, keys, click);
			Flush();
			for (int idle = 0; loaded && idle < 100 && !Engine.QuitRequested; idle++)
			{
				loaded = Engine.RunFrame(null, null, null);
				Flush();
			}
			// Checked after the loop, so a quit from any of these frames is reported once the
			// frames stop.
			if (Engine.QuitRequested) End();
		}

		void Flush()
		{
			foreach (string e in Engine.Errors) output.WriteLine("error: " + e);
			// Clearing the list after printing means each error is printed only once.
			Engine.Errors.Clear();
		}

		void End()
		{
			// End prints "quit" only once, even when a quit command and Application.Quit both
			// reach it.
			if (Ended) return;
			Ended = true;
			output.WriteLine("quit");
		}
	}
}

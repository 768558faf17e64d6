/*
 * Reads the options, builds a GameHost that writes to standard output and starts it. It then
 * passes each standard input line to the host until the game ends or input runs out.
 */
using System;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		/// <summary>Options: --prefs FILE (default playerprefs.txt), --platform NAME (default Android).</summary>
		public static int Main(string[] args)
		{
			string prefs = "playerprefs.txt";
			RuntimePlatform platform = RuntimePlatform.Android;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--prefs" && i + 1 < args.Length) prefs = args[++i];
				else if (args[i] == "--platform" && i + 1 < args.Length && Enum.TryParse(args[i + 1], out platform) && Enum.IsDefined(typeof(RuntimePlatform), platform)) i++;
				else
				{
					// An unknown option, an option with no value, or a platform that does not
					// parse to a defined RuntimePlatform gives exit code 2.
					Console.Error.WriteLine("usage: Host [--prefs FILE] [--platform WindowsPlayer|WindowsEditor|IPhonePlayer|Android|LinuxPlayer]");
					return 2;
				}
			}
			GameHost host = new GameHost(prefs, platform, Console.Out);
			host.Start();
			string line;
			while (!host.Ended && (line = Console.ReadLine()) != null) host.Execute(line);
			return 0;
		}
	}
}

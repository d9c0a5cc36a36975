using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Game.Tests
{
	/// <summary>Starts the program as README does (the host) with a tap script, in its own data folder.</summary>
	public sealed class HostRun : IDisposable
	{
		public string dataPath { get; } = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

		/// <summary>More environment for each run (e.g. a bucket or air folder shared with another copy).</summary>
		public IDictionary<string, string> environment { get; } = new Dictionary<string, string>();

		public string Run(string script)
		{
			string hostDll = Path.Combine(AppContext.BaseDirectory, "Host.dll");
			var info = new ProcessStartInfo("dotnet", "\"" + hostDll + "\"")
			{
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				UseShellExecute = false,
				WorkingDirectory = AppContext.BaseDirectory,
			};
			info.Environment["GAME_DATA_PATH"] = dataPath;
			info.Environment["GAME_CACHE_PATH"] = Path.Combine(dataPath, "cache");
			// The scripts rest on one random sequence (the tutorial course's map, the contract's races).
			info.Environment["GAME_RANDOM_SEED"] = "0";
			foreach (var pair in environment)
			{
				info.Environment[pair.Key] = pair.Value;
			}
			using (var process = Process.Start(info))
			{
				var error = process.StandardError.ReadToEndAsync();
				process.StandardInput.Write(script);
				process.StandardInput.Close();
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output + error.Result;
			}
		}

		public void Dispose()
		{
			if (Directory.Exists(dataPath))
			{
				Directory.Delete(dataPath, true);
			}
		}
	}
}

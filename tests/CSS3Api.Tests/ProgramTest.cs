using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;

// Each test of the program: the servers stand-in on its shipped accounts and content, storing into a temp folder; the
// program's folders and PlayerPrefs in temp too; a fresh engine with the program's scene built as the example builds it.
public abstract class ProgramTest : IDisposable
{
	protected readonly string temp = Directory.CreateTempSubdirectory("css3api-start-").FullName;
	readonly Process servers;

	protected ProgramTest()
	{
		string shipped = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(shipped, "stubs/Servers/settings.json")))
			shipped = Path.GetDirectoryName(shipped);
		shipped = Path.Combine(shipped, "stubs/Servers");
		string settings = Path.Combine(temp, "settings.json");
		File.WriteAllText(settings, File.ReadAllText(Path.Combine(shipped, "settings.json"))
			.Replace("\"accounts.json\"", "\"" + Path.Combine(shipped, "accounts.json") + "\"")
			.Replace("\"content\"", "\"" + Path.Combine(shipped, "content") + "\""));
		ProcessStartInfo start = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "Servers.dll"), settings });
		start.RedirectStandardOutput = true;
		servers = Process.Start(start);
		servers.StandardOutput.ReadLine(); // "Servers: ..." once they listen

		Environment.SetEnvironmentVariable("CSS3API_HOME", Path.Combine(temp, "home"));
		Environment.SetEnvironmentVariable("CSS3API_PLAYERPREFS", Path.Combine(temp, "playerprefs.txt"));
		Engine.Reset();
		// what a new start of the program has fresh: the statics the last test left
		MouseOverGUI.mouseOverGUI = false;
		LogManager.lockLog = false;
		LogManager.showLog = false;
		LogManager.logList.Clear();
		Scene.Build();
	}

	public void Dispose()
	{
		servers.Kill();
		servers.WaitForExit();
		Directory.Delete(temp, true);
	}
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// the engine stand-in is one static player loop: the tests take turns
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests : IDisposable
{
	readonly string temp = Directory.CreateTempSubdirectory("css3api-start-").FullName;
	readonly Process servers;

	// the servers stand-in on its shipped accounts and content, storing into a temp folder; the program's folders in temp too
	public StartTests()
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
	}

	public void Dispose()
	{
		servers.Kill();
		servers.WaitForExit();
		Directory.Delete(temp, true);
	}

	// A1: splash, manifests, no licence (none exists) -> the login window under the upper-right dock
	[Fact]
	public void StartShowsTheLoginWindowUnderTheUpperRightDock()
	{
		Engine.Reset();
		Scene.Build();
		Engine.Frames(2);
		Assert.Contains(Engine.Controls, c => c.Owner == "Splash");

		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Owner == "DrawUpperRightDock") && Engine.Controls.Any(c => c.Text == "Demo Mode"), 10f));
		Engine.Wait(1f); // the dock and the window pop out
		Assert.NotEmpty(DataManifest.dataManifestList);
		Assert.False(File.Exists(Path.Combine(temp, "home/Global/csLicense.lic")));
		GUIControl dock = Engine.Controls.First(c => c.Owner == "DrawUpperRightDock");
		GUIControl window = Engine.Controls.First(c => c.Owner == "DrawLoginWindow");
		Assert.True(window.Rect.y >= dock.Rect.yMax && window.Rect.xMax > dock.Rect.x);
		string[] login = Engine.Controls.Where(c => c.Owner == "DrawLoginWindow" && c.Kind != "Box" && c.Kind != "Label").Select(c => c.Kind + " " + c.Text).ToArray();
		Assert.Equal(new[] { "TextField ", "PasswordField ", "Toggle Remember Me", "Button Login", "Toggle Always Log Me In", "Button Demo Mode" }, login);
	}
}

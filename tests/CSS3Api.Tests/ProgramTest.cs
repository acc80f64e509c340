using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Each test of the program: the servers stand-in on its shipped accounts and content, storing into a temp folder; the
// program's folders and PlayerPrefs in temp too; a fresh engine with the program's scene built as the example builds it.
public abstract class ProgramTest : IDisposable
{
	/// <summary>
	/// One folder per test instance, holding the servers' store, the program's home and
	/// PlayerPrefs; Dispose deletes it.
	/// </summary>
	protected readonly string temp = Directory.CreateTempSubdirectory("css3api-start-").FullName;
	readonly Process servers;

	protected ProgramTest()
	{
		string shipped = AppContext.BaseDirectory;
		// Walks up from the test output folder until the shipped stubs are found. If none exists
		// up to the root, GetDirectoryName returns null and Path.Combine throws.
		while (!File.Exists(Path.Combine(shipped, "stubs/Servers/settings.json")))
			shipped = Path.GetDirectoryName(shipped);
		shipped = Path.Combine(shipped, "stubs/Servers");
		string settings = Path.Combine(temp, "settings.json");
		// The shipped settings name accounts and content by relative name. The copy lives in temp,
		// so they are rewritten to absolute paths into the shipped folder.
		File.WriteAllText(settings, File.ReadAllText(Path.Combine(shipped, "settings.json"))
			.Replace("\"accounts.json\"", "\"" + Path.Combine(shipped, "accounts.json") + "\"")
			.Replace("\"content\"", "\"" + Path.Combine(shipped, "content") + "\""));
		ProcessStartInfo start = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "Servers.dll"), settings });
		start.RedirectStandardOutput = true;
		servers = Process.Start(start);
		// Blocks until the first output line, so the scene is not built before the servers listen.
		servers.StandardOutput.ReadLine(); // "Servers: ..." once they listen
		string desktop = Path.GetFullPath(Path.Combine(shipped, "../Desktop")); // the desktop's opener, for Process.Start of a folder
		// PATH is process-wide and outlives each test; the prefix check keeps it from growing once
		// per test. The ':' separator is the Unix form.
		if (!Environment.GetEnvironmentVariable("PATH").StartsWith(desktop)) Environment.SetEnvironmentVariable("PATH", desktop + ":" + Environment.GetEnvironmentVariable("PATH"));

		// The program reads its home and PlayerPrefs file from these variables, so every test
		// starts with none of the earlier tests' files or settings.
		Environment.SetEnvironmentVariable("CSS3API_HOME", Path.Combine(temp, "home"));
		Environment.SetEnvironmentVariable("CSS3API_PLAYERPREFS", Path.Combine(temp, "playerprefs.txt"));
		// The engine is reset before the statics are cleared and the scene built, so Build runs on
		// a fresh player loop.
		Engine.Reset();
		// what a new start of the program has fresh: the statics the last test left
		MouseOverGUI.mouseOverGUI = false;
		LogManager.lockLog = false;
		LogManager.showLog = false;
		LogManager.logList.Clear();
		PathManager.userDocuments = null;
		Scene.Build();
		Engine.LoadScene = Scene.Build; // a level load builds the scene again, as the example's Main has it
	}

	protected static T Find<T>() where T : UnityEngine.Object { return (T)UnityEngine.Object.FindObjectOfType(typeof(T)); }

	protected static void Click(string owner, string text) { Engine.Click(Engine.Controls.First(c => c.Owner == owner && c.Text == text).Index); }

	// as a user clicks a control by its place: it lies on the screen, the mouse goes there and clicks
	protected static void ClickOnScreen(GUIControl c)
	{
		// A control laid out off the screen fails here with its description, rather than the click
		// landing on nothing.
		Assert.True(new Rect(0f, 0f, Screen.width, Screen.height).Contains(c.Rect.center), c + " lies off the screen");
		// The GUI rect's y counts from the top and the mouse's from the bottom.
		Engine.MouseMove(c.Rect.center.x, Screen.height - c.Rect.center.y);
		Engine.MouseClick(0);
	}

	// the mouse comes over a part of the model (a frame runs), as a hand moves
	protected static void MouseTo(string part)
	{
		Vector3 p = Camera.main.WorldToScreenPoint(CSModelManager.children[part].transform.position);
		Engine.MouseMove(p.x, p.y);
		Engine.Frame();
	}

	protected static void ClickPart(string part)
	{
		MouseTo(part);
		Engine.MouseClick(0);
		Engine.Frame(); // the selection sees the button up a frame later
	}

	// a dock tool clicked with alt held (its other use, or its window); the window has a second to open
	protected static void AltClick(string tool)
	{
		Engine.KeyDown(KeyCode.LeftAlt);
		Engine.Click(tool);
		Engine.KeyUp(KeyCode.LeftAlt);
		Engine.Wait(1f);
	}

	// the exceptions the scripts logged (the engine logs them rather than throw)
	protected static string ExceptionsLogged() { return string.Join("\n", Engine.Log.Where(l => l.Contains("Exception"))); }

	// runs the program until its login window is out
	protected static void ToLoginWindow()
	{
		Assert.True(Engine.RunUntil(() => Engine.FindControl("Demo Mode") >= 0, 10f));
		Engine.Wait(1f); // the window pops out
	}

	// from the start: fills in the login window as the shipped teacher (with this password), ticks its toggles, clicks Login
	protected static void LogIn(string password = "teacher", params string[] toggles)
	{
		ToLoginWindow();
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLoginWindow" && c.Kind == "TextField").Index);
		Engine.Type("teacher@example.com");
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLoginWindow" && c.Kind == "PasswordField").Index);
		Engine.Type(password);
		foreach (string t in toggles)
			Click("DrawLoginWindow", t);
		Click("DrawLoginWindow", "Login");
	}

	// loads a level as the engine does (a chemistry screen, a terms tool): its first frame runs Awake and Start
	protected static void Level(string name)
	{
		Application.LoadLevel(name);
		Engine.Frames(2);
	}

	public void Dispose()
	{
		// The servers write into temp, so they are stopped and awaited before the folder is
		// deleted.
		servers.Kill();
		servers.WaitForExit();
		Directory.Delete(temp, true);
	}
}

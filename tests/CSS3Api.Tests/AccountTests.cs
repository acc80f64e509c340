using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class AccountTests : ProgramTest
{
	/// <summary>
	/// Looked up anew on every use, so after Engine.Reset and Scene.Build this finds the rebuilt
	/// scene's object rather than one held from before.
	/// </summary>
	GlobalVariables Globals { get { return (GlobalVariables)Object.FindObjectOfType(typeof(GlobalVariables)); } }

	// A2: log in with "Remember Me" and "Always Log Me In"; the next start logs in by itself; "Log Out" clears it all
	[Fact]
	public void LogInIsRememberedAndLogOutClearsIt()
	{
		LogIn("teacher", "Remember Me", "Always Log Me In");
		// The match is exact: the label carries two spaces after "as", and both must stay.
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Logged in as  teacher@example.com"), 5f));
		CSGaeRestApi.Authenticate auth = Globals.userAuthorization;
		Assert.Equal("teacher@example.com", auth.GetUser().email);
		Assert.Equal("heart-tour", auth.GetContent().Single().filename);
		string login = PathManager.userApplicationData + "/login.cgf";
		Assert.True(File.Exists(login));

		// Reset and rebuild stand for a fresh start of the program. The remembered login must then
		// log in by itself within 10 s, without the form.
		Engine.Reset();
		Scene.Build();
		Assert.True(Engine.RunUntil(() => Globals.userIsLoggedIn, 10f));
		Engine.Wait(2f); // the window says who is logged in and closes
		Click("DrawUpperRightDock", "teacher@example.com");
		Engine.Wait(0.5f);
		Click("DrawLoginWindow", "Log Out");
		// Log Out must undo all three things the login kept: the authorization, the login file and
		// the AlwaysLogIn preference.
		Assert.Null(Globals.userAuthorization);
		Assert.False(File.Exists(login));
		Assert.Equal(0, PlayerPrefs.GetInt("AlwaysLogIn"));
	}

	// the form's checks and a wrong password: the window says so and "Ok" brings the form back
	[Fact]
	public void EmptyFormAndWrongPasswordAreRefused()
	{
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Demo Mode"), 10f));
		Engine.Wait(0.5f);
		Click("DrawLoginWindow", "Login");
		Assert.Contains(Engine.Controls, c => c.Text == "Please enter your username.");
		Click("DrawLoginWindow", "Ok");

		LogIn("wrong");
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Login failed. Please try again."), 5f));
		Assert.False(Globals.userIsLoggedIn);
	}

	// A3: a logged-in user on a computer without a licence: the licence server refuses to authorise it, no licence file
	// is written and the refusal is in the log window
	[Fact]
	public void AuthorisingThisComputerIsRefused()
	{
		LogIn("teacher");
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Logged in as  teacher@example.com"), 5f));
		Engine.Wait(2f);
		Assert.DoesNotContain(Engine.Controls, c => c.Text == "Authorize");
		Assert.False(File.Exists(PathManager.globalApplicationData + "/csLicense.lic"));
		Assert.False(Globals.validLicenseExists);

		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawUpperRightDock" && c.Kind == "Toggle" && c.Text != "teacher@example.com").Index);
		Engine.Wait(0.5f);
		Assert.Contains(Engine.Controls, c => c.Owner == "DrawLog" && c.Text.Contains("No licence available"));
		Click("DrawLog", "Close");
	}

	// A4: "Demo Mode" loads the demo tour from the Resources: its model and its slides
	[Fact]
	public void DemoModeLoadsTheDemoTour()
	{
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Demo Mode"), 10f));
		Engine.Wait(0.5f);
		Click("DrawLoginWindow", "Demo Mode");
		Assert.True(Engine.RunUntil(() => GameObject.Find("Left_Ventricle") != null, 5f));
		SessionManager sessions = (SessionManager)Object.FindObjectOfType(typeof(SessionManager));
		Assert.Equal("Heart Demo Tour", sessions.currentSession.sessionName);
		Assert.Equal(3, ((PresentationMananger)Object.FindObjectOfType(typeof(PresentationMananger))).slides.Count);
		Assert.True(Globals.demoMode);
	}

	// A11: the program started with a session file (its path, or +session NAME from the sessions folder) and +slide N
	// opens that session at the start without the login window and plays its slides from that slide (from the first without)
	[Fact]
	public void SessionOnTheCommandLineOpensAtStart()
	{
		Engine.Wait(5f); // the sessions folder is made
		string tour = ((TextAsset)Resources.Load("DemoTour/demotour")).text;
		File.WriteAllText(PathManager.pathToSessions + "/tour.csSession", tour);
		File.WriteAllText(temp + "/x.csSession", tour);

		string controls = Example("+session", "tour.csSession", "+slide", "2");
		// "+slide 2" gives "Requesting slide: 1" and the toggle "2/3", so the request counts from
		// 0 while the toggle counts from 1.
		Assert.Contains("Label \"Requesting slide: 1\"", controls);
		Assert.Contains("Toggle \"2/3\" = off", controls);
		Assert.DoesNotContain("Demo Mode", controls);
		controls = Example(temp + "/x.csSession");
		Assert.Contains("Label \"Heart loaded with 6 objects\"", controls);
		Assert.Contains("Toggle \"1/3\" = off", controls);
	}

	// the example program started with these arguments: the controls it shows with its log window open 7 s after the start
	static string Example(params string[] args)
	{
		// The arguments follow the dll path, so the example sees them as its own command line.
		ProcessStartInfo start = new ProcessStartInfo("dotnet", new[] { Path.Combine(System.AppContext.BaseDirectory, "CSS3Api.Example.dll") }.Concat(args));
		start.RedirectStandardInput = start.RedirectStandardOutput = true;
		using (Process example = Process.Start(start))
		{
			// The script waits 6 s, clicks, waits 1 s and lists: the 7 s of the comment above.
			// Closing stdin ends its input after "quit".
			example.StandardInput.Write("wait 6\nclick []\nwait 1\nlist\nquit\n");
			example.StandardInput.Close();
			// Stdout is read to the end before WaitForExit; waiting first could block on a full
			// output pipe.
			string output = example.StandardOutput.ReadToEnd();
			example.WaitForExit();
			return output;
		}
	}
}

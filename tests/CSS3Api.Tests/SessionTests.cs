using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using UnityEngine;
using Xunit;

// Jobs A5-A10, A12: the Session Manager (new, add to session, save, open, delete, share) and the Info window's updates,
// logged in as the shipped teacher; web sessions go to the S3 stand-in, content comes from Resources and the distribution host.
public class SessionTests : ProgramTest
{
	static readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
	const string S3 = "http://127.0.0.1:18082/sessions/teacher/";

	void LogInToSessionManager()
	{
		LogIn();
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Click here to start a new session"), 10f));
	}

	// the big button under a menu entry's description; the green ball of the left dock toggles the Session Manager (once its
	// closing window has shrunk away)
	void Menu(string description) { Engine.Click(Engine.Controls.First(c => c.Text == description).Index + 1); Engine.Wait(1f); }
	void Ball() { Assert.True(Engine.RunUntil(() => !Find<DrawSessionManager>().enabled, 5f)); Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLeftDock" && c.Kind == "Toggle" && c.Rect.width == 45).Index); Engine.Wait(1f); }
	bool Loaded(int parts) { LoadContent load = Object.FindObjectOfType(typeof(LoadContent)) as LoadContent; return Engine.RunUntil(() => load.contentIsReady && CSModelManager.children.Count == parts && CSModelManager.children.Values.All(g => g.GetComponent<MoveMeTo_cs>() == null), 20f); }

	// an Open Session item: its title label, the item's button (2 before it), its trash and share icons (same row, at the right)
	GUIControl Item(string title) { return Engine.Controls.First(c => c.Kind == "Label" && c.Text == title); }
	void OpenItem(string title) { Engine.Click(Item(title).Index - 2); }
	void Icon(string title, float width) { GUIControl t = Item(title); Engine.Click(Engine.Controls.Last(c => c.Index < t.Index && c.Kind == "Button" && c.Rect.width == width).Index); Engine.Wait(1f); }

	// the parts that the opened session doesn't place (all but `placed`) are at their home positions
	static void OthersAtHome(string placed) { Assert.All(CSModelManager.children.Values.Where(g => g.name != placed), g => Assert.True(Vector3.Distance(CSModelManager.modelRoot.transform.TransformPoint(g.GetComponent<OriginalPosition>().homePosition), g.transform.position) < 0.001f, g.name)); }

	void NewSession(string title, int parts)
	{
		Menu("Click here to start a new session");
		Engine.Click(title);
		Assert.True(Loaded(parts));
	}
	void NewHeart() { NewSession("Heart", 6); }

	void OpenSessionList(bool logIn)
	{
		if (logIn) LogInToSessionManager(); else Ball();
		Menu("Click here to open a previously saved session");
	}

	// a session of two models as Add To Session saves it, opened: the Lungs shown (the Trachea hidden), the Heart loaded hidden
	void OpenTwoModelSession(bool logIn)
	{
		LocalSession("two.csSession", SessionXml("Two", "Lungs", "Trachea").Replace("</CSSession>", "<multiModels><string>Lungs</string><string>Heart</string></multiModels></CSSession>"));
		OpenSessionList(logIn);
		OpenItem("Two");
		Assert.True(Loaded(3));
	}

	// a saved session of data `data` with part `hidden` hidden
	static string SessionXml(string name, string data, string hidden)
	{
		return "<?xml version=\"1.0\" encoding=\"utf-8\"?><CSSession><sessionName>" + name + "</sessionName><dataFileName>" + data
			+ "</dataFileName><isPublic>true</isPublic><objectStates><CSObjectState><isActive>false</isActive><objectOpacity>1</objectOpacity><objName>"
			+ hidden + "</objName><objectPosition>0,0,0</objectPosition><objectRotation>0,0,0,1</objectRotation></CSObjectState></objectStates></CSSession>";
	}

	void LocalSession(string file, string xml)
	{
		Directory.CreateDirectory(Path.Combine(temp, "home/Sessions"));
		File.WriteAllText(Path.Combine(temp, "home/Sessions", file), xml);
	}

	// puts an object into the S3 stand-in as a browser form upload would
	static void Upload(string key, string text)
	{
		MultipartFormDataContent form = new MultipartFormDataContent();
		form.Add(new StringContent(key), "key");
		form.Add(new StringContent(text), "file", "file");
		Assert.Equal(HttpStatusCode.Created, http.PostAsync("http://127.0.0.1:18082/", form).Result.StatusCode);
	}

	static HttpResponseMessage Get(string url) { return http.GetAsync(url).Result; }

	// A5: New Session, tiles switched to the list, searched: data and model loaded, the parts moved to their home positions
	[Fact]
	public void NewSessionFromTheSearchedListLoadsDataAndModelAtHome()
	{
		LogInToSessionManager();
		Menu("Click here to start a new session");
		Assert.NotNull(Engine.Controls.FirstOrDefault(c => c.Kind == "Button" && c.Text == "Lungs")); // tiles
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawSessionManager" && c.Kind == "Button" && c.Rect.width == 33f).Index); // to the list
		Engine.Wait(1f);
		Engine.Click(Engine.FindControl("Search"));
		Engine.Type("lung");
		Engine.Frame();
		Assert.DoesNotContain(Engine.Controls, c => c.Text == "Heart");
		Engine.Click(Item("Lungs").Index - 1);
		Assert.True(Loaded(3));

		Assert.Equal("Lungs", CSDataManager.currentDataName);
		Assert.Equal(0, PlayerPrefs.GetInt("NewSession_TiledMenu", 1));
		foreach (GameObject part in CSModelManager.children.Values)
			Assert.True(Vector3.Distance(CSModelManager.modelRoot.transform.TransformPoint(part.GetComponent<OriginalPosition>().homePosition), part.transform.position) < 0.001f);
		Assert.Equal("Trachea", CSModelManager.children["Trachea"].GetComponent<ObjectLabel>().defaultLabel);

		// the same model file, loaded by its path, decrypts as well
		string file = Path.Combine(temp, "Lungs.1.0.csModel");
		File.WriteAllBytes(file, ((TextAsset)Resources.Load("csModels/Lungs.1.0")).bytes);
		LoadCSModel load = new GameObject().AddComponent<LoadCSModel>();
		load.StartCoroutine(load.LoadThisModel(file, "Lungs.1.0", Find<GlobalVariables>().GetModelPass()));
		Assert.True(Engine.RunUntil(() => load.loadWasASuccess, 5f));
	}

	// the world positions of the parts shown
	static Dictionary<string, Vector3> Positions() { return CSModelManager.children.ToDictionary(p => p.Key, p => p.Value.transform.position); }
	static void AtPositions(Dictionary<string, Vector3> positions) { Assert.All(positions, p => Assert.True(Vector3.Distance(p.Value, CSModelManager.children[p.Key].transform.position) < 0.01f, p.Key)); }

	// A6: Add To Session puts a second model beside the first; the multi-model buttons fade from one to the other. The added
	// model, and one loaded hidden with a two-model session, stand where a New Session of it puts them
	[Fact]
	public void AddToSessionThenSwitchModelsFadesBetweenThem()
	{
		LogInToSessionManager();
		NewSession("Lungs", 3);
		Dictionary<string, Vector3> lungs = Positions();
		Ball();
		NewHeart();
		Dictionary<string, Vector3> heart = Positions();
		Ball();
		Menu("Click here to add another model to your current session");
		Engine.Click("Lungs");
		Assert.True(Loaded(3));
		AtPositions(lungs);
		MultiModelManager models = Object.FindObjectOfType(typeof(MultiModelManager)) as MultiModelManager;
		Assert.Equal(new[] { "Heart", "Lungs" }, models.modelStates.Keys.ToArray());
		Assert.All(models.modelStates["Heart"].children.Values, g => Assert.False(g.active));

		Engine.Click(Engine.Controls.First(c => c.Owner == "MultiModelGUI").Index); // the Heart's button
		Assert.True(Engine.RunUntil(() => !models.transitionInProgress, 5f));
		Engine.Wait(1f);
		Assert.Equal("Heart", CSDataManager.currentDataName);
		Assert.All(models.modelStates["Heart"].children.Values, g => Assert.True(g.active && g.GetComponent<Appearance>().opacity == 1f));
		Assert.All(models.modelStates["Lungs"].children.Values, g => Assert.False(g.active));

		OpenTwoModelSession(false);
		Assert.True(Engine.RunUntil(() => models.modelStates.Count == 2 && !models.loadingQueueInProgress, 10f));
		Engine.Click(Engine.Controls.Last(c => c.Owner == "MultiModelGUI").Index); // the Heart's button
		Assert.True(Engine.RunUntil(() => CSDataManager.currentDataName == "Heart" && !models.transitionInProgress, 5f));
		AtPositions(heart);
	}

	// A7: Save Session writes the .csSession XML on disk and, on the web too, the object on S3 (recorded with set-content)
	[Fact]
	public void SaveSessionWritesTheFileAndTheS3Object()
	{
		LogInToSessionManager();
		NewHeart();
		Ball();
		Menu("Click here to save your current session");
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawSessionManager" && c.Kind == "TextField").Index);
		Engine.Type("My heart");
		Assert.Equal("on", Engine.Controls.First(c => c.Text == "Save on the web too").Value);
		Engine.Click(Engine.Controls.Last(c => c.Text == "Save Session").Index);
		Assert.True(Engine.RunUntil(() => LogManager.logList.Any(l => l.owner == "SessionManager/OnUpdateWebSessionCompleted"), 5f));

		CSSession local = CSSession.DeserializeStringToCSSession(File.ReadAllText(Path.Combine(temp, "home/Sessions/my_heart.csSession")));
		Assert.Equal("Heart", local.dataFileName);
		string key = (Object.FindObjectOfType(typeof(SessionManager)) as SessionManager).SyncKey;
		CSSession web = CSSession.DeserializeStringToCSSession(Get(S3 + key + ".csSession").Content.ReadAsStringAsync().Result);
		Assert.Equal("My heart", web.sessionName);
		Assert.False(web.isLocal);
	}

	// A7: a local file that can't be written: saved only there, the session is not saved, and says so; on the web too, it is
	[Fact]
	public void SaveSessionToAnUnwritableFileSaysSoOrSavesOnTheWeb()
	{
		LogInToSessionManager();
		NewHeart();
		Ball();
		Directory.CreateDirectory(Path.Combine(temp, "home/Sessions/my_heart.csSession"));
		Menu("Click here to save your current session");
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawSessionManager" && c.Kind == "TextField").Index);
		Engine.Type("My heart");
		Engine.Click("Save on the web too");
		Engine.Click(Engine.Controls.Last(c => c.Text == "Save Session").Index);
		Assert.Contains(Engine.Controls, c => c.Text.StartsWith("The session could not be saved"));
		Engine.Click("Save on the web too");
		Engine.Click(Engine.Controls.Last(c => c.Text == "Save Session").Index);
		Assert.True(Engine.RunUntil(() => LogManager.logList.Any(l => l.owner == "SessionManager/OnUpdateWebSessionCompleted"), 5f));
		Assert.Contains(Engine.Controls, c => c.Text == "Session saved.");
	}

	// A8: Open Session applies a local, a web and a CSX session (read over https from the CSX host) to the scene (data, model, the hidden part, the others at home)
	[Fact]
	public void OpenSessionAppliesLocalWebAndCsxSessions()
	{
		LocalSession("hidden_aorta.csSession", SessionXml("Hidden aorta", "Heart", "Aorta"));
		LocalSession("broken.csSession", "<CSSession><sessionName>"); // left out of the list
		Upload("sessions/teacher/heart-tour.csSession", SessionXml("Heart tour", "Lungs", "Trachea"));
		OpenSessionList(true);
		OpenItem("Hidden aorta");
		Assert.True(Loaded(6));
		Assert.False(CSModelManager.children["Aorta"].active);
		Assert.True(CSModelManager.children["Left_Ventricle"].active);
		OthersAtHome("Aorta");

		OpenSessionList(false);
		OpenItem("Heart tour");
		Assert.True(Loaded(3));
		Assert.Equal("Lungs", CSDataManager.currentDataName);
		Assert.False(CSModelManager.children["Trachea"].active);
		OthersAtHome("Trachea");

		OpenSessionList(false);
		Engine.Click("CSX Sessions");
		OpenItem("Heart chambers");
		Assert.True(Loaded(6));
		Assert.False(CSModelManager.children["Pulmonary_Trunk"].active);
		Assert.True(CSModelManager.children["Aorta"].active);
		OthersAtHome("Pulmonary_Trunk");
	}

	// A8: a list longer than the window: the wheel over it brings the fifth session into view, which opens; a search emptied
	// by going back to the menu lists them all again
	[Fact]
	public void OpenSessionListScrollsToTheFifthSession()
	{
		string[] titles = { "One", "Two", "Three", "Four", "Heart tour" }; // four local sessions and the teacher's web session
		foreach (string t in titles.Take(4)) LocalSession(t + ".csSession", SessionXml(t, "Heart", "Aorta"));
		OpenSessionList(true);
		Engine.Click(Engine.FindControl("Search"));
		Engine.Type("zzz");
		Engine.Frame();
		Click("DrawSessionManager", "Session Manager"); Engine.Wait(1f);
		Menu("Click here to open a previously saved session");
		string fifth = titles.Single(t => !Engine.Controls.Any(c => c.Kind == "Label" && c.Text == t)); // the one out of view
		Rect list = Item(titles.First(t => t != fifth)).Rect;
		Engine.MouseMove(list.center.x, Screen.height - list.center.y); Engine.Scroll(-1f); Engine.Frame();
		OpenItem(fifth);
		Assert.True(Loaded(6));
		Assert.Equal(fifth, (Object.FindObjectOfType(typeof(SessionManager)) as SessionManager).currentSession.sessionName);
	}

	// A6/A8: a session of two models, as Add To Session saves it: the one loaded hidden leaves the model root to the one shown,
	// so stick sends an untouched part of it to its own home
	[Fact]
	public void TwoModelSessionKeepsTheShownModelsRoot()
	{
		OpenTwoModelSession(true);
		Engine.Wait(3f);
		Assert.Equal(2, (Object.FindObjectOfType(typeof(MultiModelManager)) as MultiModelManager).modelStates.Count);
		Engine.Click("stick");
		ClickPart("Left_Lung");
		Engine.Wait(2f);
		OthersAtHome("Trachea");
	}

	// what the session jobs refuse: adding the model already in the session, opening a web session missing on S3
	[Fact]
	public void AlreadyLoadedModelAndMissingWebSessionLeaveTheSceneAsItWas()
	{
		LogInToSessionManager();
		NewHeart();
		Ball();
		Menu("Click here to add another model to your current session");
		Engine.Click("Heart");
		Assert.True(Engine.RunUntil(() => LogManager.logList.Any(l => l.owner == "LoadContent/LoadContentFromDatafile_MultiModel"), 5f));
		Engine.Wait(3f);
		Assert.Equal(6, CSModelManager.children.Count);

		OpenSessionList(false);
		OpenItem("Heart tour"); // not uploaded
		Assert.True(Engine.RunUntil(() => LogManager.logList.Any(l => l.owner == "SessionManager/OnGetWebSessionFailed"), 5f));
		Assert.Equal("Heart", CSDataManager.currentDataName);
		Assert.True(CSModelManager.children.Values.All(g => g.active));
	}

	// a session of data that the data manifest doesn't hold: the load stops there, with the error
	[Fact]
	public void SessionOfUnknownDataStopsAtTheData()
	{
		LocalSession("nope.csSession", SessionXml("Nope", "Nope", "Aorta"));
		OpenSessionList(true);
		OpenItem("Nope");
		LoadContent load = Find<LoadContent>();
		Assert.True(Engine.RunUntil(() => load.loadStage == LoadContent.LoadStage.error, 5f));
		Engine.Wait(3f);
		Assert.Equal(LoadContent.LoadStage.error, load.loadStage);
		Assert.Equal("", ExceptionsLogged());
	}

	// A9: the trash icon and "Delete Session" remove the local file and the S3 object
	[Fact]
	public void DeleteSessionRemovesTheFileAndTheS3Object()
	{
		LocalSession("hidden_aorta.csSession", SessionXml("Hidden aorta", "Heart", "Aorta"));
		Upload("sessions/teacher/heart-tour.csSession", SessionXml("Heart tour", "Heart", "Aorta"));
		OpenSessionList(true);
		Icon("Hidden aorta", 19f);
		Engine.Click("Delete Session");
		Assert.False(File.Exists(Path.Combine(temp, "home/Sessions/hidden_aorta.csSession")));

		Icon("Heart tour", 19f);
		Engine.Click("Delete Session");
		Assert.True(Engine.RunUntil(() => !Engine.Controls.Any(c => c.Text == "Heart tour"), 5f));
		Assert.Equal(HttpStatusCode.NotFound, Get(S3 + "heart-tour.csSession").StatusCode);
	}

	// A10: the share icon of a public web session shows its long link; "Make Short Url" makes the short one, which leads to the session
	[Fact]
	public void CreateLinkShowsTheLongLinkAndMakesAShortOne()
	{
		OpenSessionList(true);
		Icon("Heart tour", 20f);
		string link = "http://127.0.0.1:18082/sessions/teacher/heart-tour.csSession";
		Assert.Contains(Engine.Controls, c => c.Owner == "DrawCreateLink" && c.Text == PathManager.webPlayerURL + "?" + WWW.EscapeURL(link));

		Engine.Click("Make Short Url");
		Assert.True(Engine.RunUntil(() => Engine.Controls.Count(c => c.Owner == "DrawCreateLink" && c.Kind == "TextField") == 2, 5f));
		string shortUrl = WWW.UnEscapeURL(Engine.Controls.Last(c => c.Owner == "DrawCreateLink" && c.Kind == "TextField").Text.Split('?')[1]);
		Assert.Equal(link, Get(shortUrl).Headers.Location.ToString());
		Assert.Contains(shortUrl, File.ReadAllText(Path.Combine(temp, "data/content-heart-tour.json"))); // set-content's store
	}

	// A12: Info window -> Updates lists the content missing on this computer and downloads it from the distribution host
	[Fact]
	public void UpdatesListMissingContentAndDownloadIt()
	{
		string home = Path.Combine(temp, "home");
		Directory.CreateDirectory(Path.Combine(home, "cs_data"));
		Directory.CreateDirectory(Path.Combine(home, "cs_models"));
		File.WriteAllText(Path.Combine(home, "cs_data/Heart.1.0.csData"), "");
		File.WriteAllText(Path.Combine(home, "cs_models/Heart.1.0.csModel"), "");
		LogInToSessionManager();
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLeftDock" && c.Kind == "Toggle" && c.Rect.width == 145).Index);
		Engine.Wait(1f);
		Menu("Click here to check for software and model updates");
		Assert.Contains(Engine.Controls, c => c.Text == "There are 1 data files out of date and 1 model files out of date.");

		Engine.Click("Download All Content");
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "The download process is complete"), 5f));
		Assert.Equal(Get("http://127.0.0.1:18083/cs_models/Lungs.1.0.csModel").Content.ReadAsByteArrayAsync().Result, File.ReadAllBytes(Path.Combine(home, "cs_models/Lungs.1.0.csModel")));
		Assert.True(File.Exists(Path.Combine(home, "cs_data/Lungs.1.0.csData")));
	}
}

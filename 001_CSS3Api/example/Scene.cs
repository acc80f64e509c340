// The scene of the program (CS_Distribution), built in code as the engine would load it: the objects and components the
// scripts find (by type, name, tag, GetComponent), the prefabs their public fields want, and blank art.
// Left out: the superseded copies (UndoManager_old, VideoCaptureManager, DrawInitialAnnotationSquare, MouseSelection,
// MainMenuGUI and its menus, PresenterGUISetup, MainMenuContainer_ForDebug, DebugGUIContainer, Tester).
using System;
using System.Collections.Generic;
using System.Reflection;
using CSToolManager;
using cytaVio.zView;
using UnityEngine;

public static class Scene
{
	public static void Build()
	{
		// the terms tools are scenes of their own (they take the development paths and the whole screen): only the tool,
		// Application.LoadLevel("ImportExport") (label lists to and from text files) or "CSTermManager" (merge duplicate terms)
		if (Application.loadedLevelName == "ImportExport" || Application.loadedLevelName == "CSTermManager")
		{
			Make(Application.loadedLevelName, null, Application.loadedLevelName == "ImportExport" ? typeof(ImportExport) : typeof(CSTermManager));
			return;
		}
		// the camera orbits its focus (HandsFreeCamera_cs); Splash turns the camera control on
		GameObject focus = Make("CameraFocus", null);
		GameObject cam = Make("Main Camera", focus, typeof(Camera), typeof(MainCamera_setup), typeof(HandsFreeCamera_cs), typeof(DollyCamera_cs), typeof(SetCameraFocus_cs), typeof(ManageSkybox));
		cam.tag = "MainCamera";
		// the periodic table (25 x 13, its blocks up to 10.5 tall toward the camera) is seen from further back
		cam.transform.localPosition = new Vector3(0f, 0f, Application.loadedLevelName == "PeriodicTable" ? -30f : -10f);
		Off(cam, typeof(HandsFreeCamera_cs));
		MakeThumbnail thumbs = Make("ThumbnailCamera", null, typeof(Camera), typeof(MakeThumbnail)).GetComponent<MakeThumbnail>();
		thumbs.camera.enabled = false;
		thumbs.background = thumbs.gradient = thumbs.gloss = thumbs.stroke = new Texture2D(64, 64); // the slide art is thumbnail-sized

		// one root: the tools broadcast StoreStateForUndo and the selection messages to transform.root; ToolTipManager sits on it
		GameObject root = Make("CyberScience", null, typeof(GlobalVariables), typeof(StartupSequence), typeof(DownloadManager), typeof(GUIUtilities), typeof(ToolTipManager), typeof(UndoManager_v2), typeof(Fullscreen), typeof(CloseCS));
		Make("Splash", root, typeof(Splash)).GetComponent<Splash>().ballTextures = new List<Texture2D>(Blanks(7));

		GameObject upperRight = Make("UpperRightDock", root, typeof(DrawUpperRightDock), typeof(DrawLoginWindow), typeof(DrawLog), typeof(DrawQuit), typeof(FileBrowser));
		Off(upperRight, typeof(DrawUpperRightDock), typeof(DrawLoginWindow));
		GameObject leftDock = Make("LeftDock", root, typeof(DrawLeftDock), typeof(DrawInfoWindow), typeof(DrawSessionManager), typeof(DrawPresenterGUI), typeof(DrawLoadContentSubmenu),
			typeof(SaveSessionGUI), typeof(OpenSessionGUI), typeof(DrawCreateLink), typeof(DrawQuickView));
		Off(leftDock, typeof(DrawLeftDock), typeof(DrawInfoWindow), typeof(DrawSessionManager), typeof(DrawQuickView));
		Make("Session_Layer", root, typeof(SessionManager), typeof(WebSessionDirectory));

		GameObject content = Make("Content", root, typeof(LoadContent), typeof(MultiModelManager), typeof(MultiModelGUI), typeof(NewSessionData), typeof(OpenSessionData),
			typeof(UpdateManager), typeof(PresentationMananger), typeof(DrawLowerRightDock), typeof(TrashcanGUI), typeof(ManageNotifications_cs), typeof(Quality), typeof(SoftwareLanguage), typeof(TimeTracker));
		content.GetComponent<PresentationMananger>().presentationSlide = Prefab("PresentationSlide", typeof(SlideData), typeof(SlideGUI));
		content.GetComponent<ManageNotifications_cs>().standardWindow = Prefab("Notification", typeof(DisplayNotification_cs)).GetComponent<DisplayNotification_cs>();
		content.GetComponent<ManageNotifications_cs>().closableWindow = Prefab("ClosableNotification", typeof(DisplayClosableNotification_cs)).GetComponent<DisplayClosableNotification_cs>();
		// the lower-right dock's title bar is a button in its skin's own style (blank art of the dock's width)
		content.GetComponent<DrawLowerRightDock>().rightDockSkin.customStyles = new GUIStyle[] { new GUIStyle { name = "animationTitle", fixedWidth = 200f, fixedHeight = 24f } };

		GameObject tools = Make("Tools", root, typeof(ToolManager_v2), typeof(Peel_MouseInput), typeof(DoPeel_cs), typeof(DoStick_cs), typeof(DoExplode_cs), typeof(Implode_MouseInput),
			typeof(Hide_MouseInput), typeof(UnhideActions), typeof(Home_click), typeof(ListByName_GUI), typeof(ManageSelection), typeof(RectSelect), typeof(SelectByTags),
			typeof(ObjectLabel_2d), typeof(objectLabel_Edit));
		Off(tools, typeof(objectLabel_Edit), typeof(Hide_MouseInput)); // the hide tool waits for its button
		content.GetComponent<TrashcanGUI>().showGUI = true;
		GameObject marks = Make("Marks", root, typeof(MarkManager), typeof(MarkManagerGUI), typeof(ColorPickerGUI), typeof(ColorPickerGUI), typeof(Mark_MouseInput));
		Off(marks, typeof(Mark_MouseInput));
		marks.GetComponent<MarkManager>().markGO = Prefab("Mark", typeof(Mark), typeof(TextMesh), typeof(MeshRenderer));
		marks.GetComponent<MarkManager>().markGO.tag = "Mark"; // the mark tool, peel and the selection tell marks from parts by it
		marks.GetComponent<MarkManager>().markStrokeGO = Prefab("MarkStroke", typeof(MeshRenderer));
		GameObject annotations = Make("Annotations", root, typeof(AnnotationManager), typeof(AnnotationManagerGUI));
		Off(annotations, typeof(AnnotationManagerGUI));
		annotations.GetComponent<AnnotationManager>().annotationGO = Prefab("Annotation", typeof(Annotation), typeof(ColorPickerGUI));
		foreach (ColorPickerGUI picker in new List<ColorPickerGUI>(marks.GetComponents<ColorPickerGUI>()) { annotations.GetComponent<AnnotationManager>().annotationGO.GetComponent<ColorPickerGUI>() })
			picker.spectrum = Spectrum();
		Annotation note = annotations.GetComponent<AnnotationManager>().annotationGO.GetComponent<Annotation>(); // six brush sizes
		note.brushes = new List<Texture2D>(Blanks(6));
		note.brushIndicators = new List<Texture2D>(Blanks(6));
		note.eraserIndicators = new List<Texture2D>(Blanks(6));
		// the data-setup tools (key 9, licensed computers only) find each other on one object; the setup windows wait for DataManger
		GameObject dataSetup = Make("DataSetup", root, typeof(DataManger), typeof(SaveDataFile), typeof(EditLabels), typeof(FilterTerms), typeof(EditTags),
			typeof(EditChallengeDifficulty), typeof(GetThumbnail), typeof(SetSkybox), typeof(SetupDataGUI));
		Off(dataSetup, typeof(DataManger), typeof(EditLabels), typeof(EditTags), typeof(EditChallengeDifficulty), typeof(GetThumbnail), typeof(SetSkybox));
		Make("VideoCapture", root, typeof(VideoCaptureManager_v2), typeof(AudioInput), typeof(MovieCapture)); // its Start turns it off unless enabled

		// zSpace: the device, its stereo rig and the VR settings windows
		GameObject zs = Make("zSCore", root, typeof(ZSCore), typeof(zSCore_Delegate), typeof(StereoSettingGUI), typeof(ThreeDMouse), typeof(StereoSettings), typeof(VRAutoAdjust), typeof(VRRatio));
		Off(zs, typeof(StereoSettingGUI), typeof(ThreeDMouse));
		zs.GetComponent<StereoSettings>().turnOnVrAtStart = true; // as the zSpace program's scene has it: VR on at Start
		zs.GetComponent<ZSCore>().CurrentCamera = cam;
		zs.GetComponent<ThreeDMouse>().pointerToUse = Prefab("Pointer3D", typeof(Pointer_3d), typeof(MeshRenderer));
		Off(Make("CheckStereo", zs, typeof(GUITexture), typeof(CheckStereo)), typeof(CheckStereo));
		zs.transform.Find("CheckStereo").GetComponent<GUITexture>().texture = new Texture2D(256, 64); // the logo the eye check shows
		GameObject rig = Make("ZSStereoRig", zs);
		Make("ZSLeftCamera", rig, typeof(Camera)).camera.enabled = false;
		Make("ZSRightCamera", rig, typeof(Camera)).camera.enabled = false;
		GameObject zView = Make("ZView", root, typeof(ZView), typeof(ZViewControl));
		Make("ZVCamera", zView, typeof(Camera), typeof(ZVCamera));
		Make("ZVWindowPlane", zView, typeof(MeshRenderer));
		Make("ZVDisplayPlane", zView, typeof(MeshRenderer));
		zView.GetComponent<ZView>().EnableZViewOnStart = true; // connects when zViewStarter activates it
		zView.SetActive(false);
		Make("zViewStarter", root, typeof(zViewStarter)).GetComponent<zViewStarter>().zViewRoot = zView;
		Make("StylusSetup", root, typeof(cytaVio_StylusSetup)).GetComponent<cytaVio_StylusSetup>().stylusGO = Make("Stylus", root, typeof(MeshRenderer));
		Chemistry(Application.loadedLevelName);
	}

	// the chemistry screens are levels of their own: this scene plus the screen (Application.LoadLevel("PeriodicTable"),
	// "AtomicSandbox", "Orbitals", "Molecule_water" (or _carbonDioxide, _ammonia), "Photosynthesis"); their data are TextAssets
	static void Chemistry(string level)
	{
		if (level == "PeriodicTable" || level == "AtomicSandbox")
			Make("Elements", null, typeof(ChemisrtyElements)).GetComponent<ChemisrtyElements>().datafile = Data("elementData");
		if (level == "PeriodicTable")
		{
			GameObject block = Make("PtBlock", null, typeof(MeshRenderer), typeof(BoxCollider), typeof(Appearance), typeof(PtBlockManager));
			GameObject face = Make("FaceFrame", block);
			Make("Face", face, typeof(MeshRenderer));
			foreach (string text in new[] { "Symbol", "Atomic Number", "Name" })
				Make(text, face, typeof(TextMesh), typeof(MeshRenderer));
			ManagePeriodicTable table = Make("PeriodicTable", null, typeof(ManagePeriodicTable), typeof(PeriodicTableGUI)).GetComponent<ManagePeriodicTable>();
			table.dataFile = Data("ptBlockData");
			table.ptBlockPrefab = Engine.MakePrefab(block).GetComponent<PtBlockManager>();
		}
		else if (level == "AtomicSandbox")
		{
			GameObject sandbox = Make("AtomicSandbox", null, typeof(ManageAtomSandbox), typeof(AtomicSandboxGUI), typeof(AtomicSandboxMasterGUI), typeof(CustomFontRenderer));
			Off(sandbox, typeof(AtomicSandboxGUI)); // on while an atom is in focus
			sandbox.GetComponent<AtomicSandboxGUI>().guiDataXML = Data("sandboxGUIData_1");
			sandbox.GetComponent<AtomicSandboxGUI>().nuclearTextures = Blanks(8);
			sandbox.GetComponent<AtomicSandboxMasterGUI>().miniPTData = Data("miniPTData");
			sandbox.GetComponent<CustomFontRenderer>().fontParameters = (TextAsset)Resources.Load("Fonts/AtomSymbols");
			GameObject atom = Make("Atom", null, typeof(SphereCollider), typeof(Rigidbody), typeof(ManageNucleus));
			ManageNucleus nucleus = atom.GetComponent<ManageNucleus>();
			nucleus.nucleusShell = Make("Shell", atom, typeof(MeshRenderer), typeof(ManageAtomicShell)).GetComponent<ManageAtomicShell>();
			nucleus.ps = Make("Particles", atom, typeof(ParticleSystem), typeof(MeshRenderer)).GetComponent<ParticleSystem>();
			Type[] bit = { typeof(MeshRenderer), typeof(SphereCollider), typeof(Rigidbody), typeof(SpringJoint), typeof(SpringController), typeof(FadeAtomicBit) };
			nucleus.protonPrefab = Prefab("Proton", bit);
			nucleus.protonPrefab.AddComponent<ProtonRepulsion>();
			nucleus.neutronPrefab = Prefab("Neutron", bit);
			nucleus.electronPrefab = Prefab("Electron", bit);
			nucleus.positronPrefab = Prefab("Positron", bit);
			sandbox.GetComponent<ManageAtomSandbox>().prefabAtom = Engine.MakePrefab(atom).GetComponent<ManageNucleus>();
		}
		else if (level == "Orbitals")
		{
			GameObject orbitals = Make("Orbitals", null, typeof(ParticleSystem), typeof(Orbitals), typeof(OrbitalsGUI_Main));
			orbitals.GetComponent<Orbitals>().orbitalData = Data("orbitalData");
			orbitals.GetComponent<OrbitalsGUI_Main>().guiDataXML = Data("orbitalGUIData");
			Make("CuttingPlane", null, typeof(MeshRenderer), typeof(ManageCuttingPlane));
		}
		else if (level.StartsWith("Molecule_"))
		{
			GameObject bond = Make("Bond", null, typeof(DrawMolecularBond));
			for (int i = 1; i <= 3; i++)
				Make("Bond" + i, bond, typeof(MeshRenderer));
			MakeMolecule molecule = Make("Molecule", null, typeof(MakeMolecule)).GetComponent<MakeMolecule>();
			molecule.moleculeData = Data(level.Substring(9));
			molecule.atomPrefabs = Array.ConvertAll(new[] { "H", "C", "N", "O", "S", "P", "Na" }, n => Prefab(n, typeof(MeshRenderer), typeof(SphereCollider)));
			molecule.bondPrefabs = new[] { Engine.MakePrefab(bond) };
		}
		else if (level == "Photosynthesis")
		{
			GameObject cycle = Make("PhotosynthesisCycle", null, typeof(PhotsynthesisCycle));
			foreach (string particles in new[] { "CO2", "Sunray", "O2" })
				Make(particles, cycle, typeof(ParticleSystem));
			Make("Photosynthesis", null, typeof(AddPhotosynthesisCycle)).GetComponent<AddPhotosynthesisCycle>().cyclePrefab = Engine.MakePrefab(cycle);
		}
	}

	static TextAsset Data(string name)
	{
		return (TextAsset)Resources.Load("../Chemistry/Data/" + name);
	}

	static GameObject Make(string name, GameObject parent, params Type[] components)
	{
		GameObject go = new GameObject(name, components);
		Inspector(go);
		if (parent != null)
			go.transform.parent = parent.transform;
		return go;
	}

	static GameObject Prefab(string name, params Type[] components)
	{
		return Engine.MakePrefab(Make(name, null, components));
	}

	static void Off(GameObject go, params Type[] types)
	{
		foreach (Type t in types)
			((Behaviour)go.GetComponent(t)).enabled = false;
	}

	// the colour pickers' art: a spectrum of colours to pick from
	static Texture2D Spectrum()
	{
		Texture2D t = new Texture2D(172, 172);
		for (int x = 0; x < 172; x++)
			for (int y = 0; y < 172; y++)
				t.SetPixel(x, y, new Color(x / 171f, y / 171f, 1f - x / 171f));
		return t;
	}

	static Texture2D[] Blanks(int n)
	{
		Texture2D[] a = new Texture2D[n];
		for (int i = 0; i < n; i++)
			a[i] = new Texture2D(32, 32);
		return a;
	}

	// what the editor would have assigned: each empty texture, skin, style, font and material field of the scripts gets a
	// blank one, each curve the ease-in-out the scripts make for themselves
	static void Inspector(GameObject go)
	{
		foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
			foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(b) != null)
					continue;
				Type t = f.FieldType;
				if (t == typeof(Texture) || t == typeof(Texture2D)) f.SetValue(b, new Texture2D(32, 32));
				else if (t == typeof(GUISkin)) f.SetValue(b, new GUISkin());
				else if (t == typeof(GUIStyle)) f.SetValue(b, new GUIStyle());
				else if (t == typeof(Font)) f.SetValue(b, new Font());
				else if (t == typeof(Material)) f.SetValue(b, new Material(Shader.Find("Diffuse")));
				else if (t == typeof(AnimationCurve)) f.SetValue(b, AnimationCurve.EaseInOut(0f, 0f, 1f, 1f));
			}
	}
}

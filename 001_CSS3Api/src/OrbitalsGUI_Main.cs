/*
 * Shows a lower-right panel of electron dots over an energy-map image and lets the user pick one,
 * which shows its orbital cloud through the Orbitals component on the same object. Start loads the
 * dot positions, indices, pairings and shells from an XML text asset. OnGUI draws the dots and
 * stores each one's screen position, and Update then uses those positions to test mouse releases,
 * so clicks only register after OnGUI has run. The panel also has cross-section toggles and
 * particle-size and threshold sliders that write to Orbitals, and a header button that slides the
 * panel down or back up.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

public class OrbitalsGUI_Main : MonoBehaviour {

	public GUISkin stdSkin, lowerRightSkin;
	private GUISkin masterSkin;

	/// <summary>
	/// One dot on the energy map, with its position inside the map group, its index, the index of
	/// its paired dot and the shell to show. XmlSerializer uses the public fields and the
	/// parameterless constructor; the private state is not saved.
	/// </summary>
	public class ElectronIndicators {

		public  Vector2 position;

		public  int index;

		public  int myPairIndex = -1;

		public  Orbitals.ShowShell shell = Orbitals.ShowShell.none;

		bool _isSelected;

		bool _isPurple;

		/// <summary>
		/// Set by OnGUI each time the dot is drawn and read by the mouse test; it stays zero until
		/// the dot is first drawn.
		/// </summary>
		Vector2 _screenPos = Vector2.zero;

		public ElectronIndicators () {

		}

		public ElectronIndicators (Vector2 pos, int i) {
			position = pos;
			index = i;
		}


		public Vector2 GetScreenPos () {
			return _screenPos;
		}

		public void SetScreenPos (Vector2 pos) {
			_screenPos = pos;
		}

		public bool IsSelected () {
			return _isSelected;
		}

		public bool IsPurple () {
			return _isPurple;
		}

		public void ToggleSelection () {
			_isSelected = !_isSelected;
			 
			Debug.Log(_isSelected);
		}

		public void SetSeleced (bool selected) {
			_isSelected = selected;
		}

		public void SetIsPurple (bool selected) {
			_isPurple = selected;
		}
	}

	public Texture2D energyMap, purpleDot, yellowDot, grayDot;
	public Vector2 offset;
	public Vector2 size;
	public List<ElectronIndicators> dots = new List<ElectronIndicators> ();
	public TextAsset guiDataXML;
	public float yWindowSubtraction = 435;

	Orbitals orbitals;




	/// <summary>
	/// Flips y because Input.mousePosition starts at the bottom left and GUI coordinates start at
	/// the top left; for example, mouse y 100 on a 600-pixel screen becomes 500. Returns the first
	/// dot whose 6x6 square holds the point, or null.
	/// </summary>
	ElectronIndicators MouseOverIndicator() {
		Vector2 mousePos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

		foreach (ElectronIndicators dot in dots) {
			Vector2 dotScreenPos = dot.GetScreenPos();
			Rect dotRect = new Rect(dotScreenPos.x, dotScreenPos.y, 6, 6);

			if(dotRect.Contains(mousePos)) {
				return dot;
			}

		}

		return null;
	}

	void UnselectAllIndicators() {
		foreach (ElectronIndicators e in dots) {
			e.SetSeleced(false);
		}
	}

	ElectronIndicators GetIndicatorByIndex(int index) {
		foreach (ElectronIndicators e in dots) {
			if(e.index == index) {
				return e;
			}
		}

		return null;
	}

	// Use this for initialization
	void Start () {
		// Replaces any dots set in the inspector with the list read from the XML asset.
		ReadData();
		orbitals = GetComponent<Orbitals> ();
		
		DrawInfoWindow dfw = FindObjectOfType(typeof (DrawInfoWindow)) as DrawInfoWindow;
		masterSkin = dfw.stdSkin; 
	}
	
	/// <summary>
	/// Checks once per frame until Orbitals reports its shells ready, then selects the first dot.
	/// </summary>
	IEnumerator WaitForShells() {
		while (!orbitals.shellsAreReady) {
			yield return null;
		}
		
		ClickDot(dots[0]);
	}

	// Update is called once per frame
	void Update () {

		if (Input.GetMouseButtonUp (0)) {
			ElectronIndicators e = MouseOverIndicator();
			if(e != null) {
				ClickDot(e);
			}
		}

	}

	void ClickDot(ElectronIndicators dot) {

		// Clicking a dot that is already selected does nothing; otherwise all selections are
		// cleared and the dot and its pair are selected.
		if(!dot.IsSelected()) {
			UnselectAllIndicators();
			
			ElectronIndicators pairedDot = GetIndicatorByIndex(dot.myPairIndex);
			
			pairedDot.SetSeleced(true);
			
			dot.SetSeleced(true);
			
			orbitals.ShowCloud(dot.shell);
		}

	}

	void SaveData() {
		XmlSerializer serializer = new XmlSerializer(typeof(List<ElectronIndicators>));
		XmlWriterSettings settings = new XmlWriterSettings();

		settings.Indent = true;

		// Writes in the same list format that ReadData reads back.
		string path = Application.dataPath + "/Chemistry/Data/orbitalGUIData.xml";
		using (TextWriter writer = new StreamWriter(path))
		using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
		{
			serializer.Serialize(xmlWriter, dots);
		}

		Debug.Log("Data Saved");


	}
	
	void ReadData() {
		XmlSerializer serializer = new XmlSerializer(typeof(List<ElectronIndicators>));
		XmlReaderSettings settings = new XmlReaderSettings();

		using (StringReader writer = new StringReader(guiDataXML.text))
		using (XmlReader xmlReader = XmlReader.Create(writer, settings))
		{
			dots = (List<ElectronIndicators>)serializer.Deserialize(xmlReader);
		}
	}

	void OnGUI () {

		// The panel sits 215 px from the right edge. Its top is yWindowSubtraction above the
		// bottom edge, so on an 800 px screen 435 gives y 365 and -15 gives y 815, off screen,
		// while the header at y - 38 = 777 stays visible.
		Rect window = new Rect(Screen.width - 215, Screen.height - yWindowSubtraction, 200, 307);

		GUI.skin = masterSkin;
		GUILayout.BeginArea (new Rect(window.x + 55, window.y - 38, 170, 30), GUI.skin.GetStyle("Box"));

		GUILayout.Space (3);
		if (GUILayout.Button ("Quantum Shells", "TextButton")) {
			StartCoroutine(MinimizeMaximize());
		}

		GUILayout.EndArea ();

		GUI.skin = lowerRightSkin;
		Rect box = new Rect (window.x-16, window.y-23, window.width+39, window.height+183);
		GUI.Box (box, string.Empty);
		
		GUI.skin = stdSkin;
		
		// Until the shells are ready, only the header, the backdrop and a translated label are
		// drawn, so the dots' screen positions are not updated yet.
		if (!orbitals.shellsAreReady) {
			GUIStyle calculatingLabel = new GUIStyle (GUI.skin.GetStyle ("Header3"));
			if (CSTermManager.currentLanguage == "Arabic")
						calculatingLabel.fontStyle = FontStyle.Normal;

			GUI.Label (new Rect(window.x+27, window.y+27, 200, 25), CSTermManager.GetLabelFromFrameAndLanguage (4727, CSTermManager.currentLanguage, "Calculating Shells..."), calculatingLabel);
			return;
		}	
		GUI.Box (new Rect (window.x - 5, window.y - 5, window.width + 10, window.height + 10), string.Empty, "insetBox");
		GUI.BeginGroup (window);	
		
		GUI.DrawTexture(new Rect(0, 0, 200, 307), energyMap);
		
		foreach (ElectronIndicators e in dots) {
			Texture2D tex = grayDot;
			if (e.IsSelected()) tex = yellowDot;
			else if (e.IsPurple()) tex = purpleDot;
			
			GUI.DrawTexture(new Rect(e.position.x, e.position.y, 6, 6), tex);
			// Inside the group, GUIToScreenPoint turns the group-relative position into screen
			// space, so the click test follows the panel as it slides.
			e.SetScreenPos(GUIUtility.GUIToScreenPoint(e.position));
		}

		
		GUI.EndGroup ();

		
		
		GUILayout.BeginArea (new Rect (window.x, window.y + 316, 200, 143 ));
		GUILayout.Label (CSTermManager.GetLabelFromFrameAndLanguage(4728, CSTermManager.currentLanguage, "Cross Section"));
		
		GUILayout.BeginHorizontal ();
		
		orbitals.crossSectionX = GUILayout.Toggle (orbitals.crossSectionX, "Y-Z");
		
		orbitals.crossSectionY = GUILayout.Toggle (orbitals.crossSectionY, "X-Z");
		
		orbitals.crossSectionZ = GUILayout.Toggle (orbitals.crossSectionZ, "X-Y");
		
		
		GUILayout.EndHorizontal ();
		
		GUILayout.Label (CSTermManager.GetLabelFromFrameAndLanguage(4729, CSTermManager.currentLanguage, "Particle Size"));
		float s = GUILayout.HorizontalSlider (orbitals.particleSize, 0.01f, 0.5f);
		
		// Redraws the cloud only when the slider value has changed, not on every GUI event.
		if (s != orbitals.particleSize) {
			orbitals.particleSize = s;
			orbitals.DrawCurrentCloud();
		}
		
		GUILayout.Label (CSTermManager.GetLabelFromFrameAndLanguage(4730, CSTermManager.currentLanguage, "Threshold"));
		s = GUILayout.HorizontalSlider (orbitals.threshold, 0f, 1f);
		
		if (s != orbitals.threshold) {
			orbitals.threshold = s;
			orbitals.DrawCurrentCloud();
		}
		
		GUILayout.EndArea ();

		MouseOverGUI.CheckRectangle (box);
	}
	
	/// <summary>
	/// Slides between 435 (shown) and -15 (collapsed) over 0.25 s, stepping once per frame. The
	/// last assignment snaps to the exact end value, because the loop stops before reaching 100
	/// percent.
	/// </summary>
	IEnumerator MinimizeMaximize() {
		
		float duration = 0.25f;
		
		float currentTime= 0f;
		
		float startHeight = yWindowSubtraction;
		float endHeight;
		
		if(yWindowSubtraction <= -15)
			endHeight = 435;
		else
			endHeight = -15;
		
		while(currentTime <= duration) {
			float currentPercent = currentTime / duration;
			
			yWindowSubtraction = Mathf.Lerp(startHeight, endHeight, currentPercent);
			
			currentTime += Time.deltaTime;
			
			yield return null;
		}
		
		yWindowSubtraction = endHeight;
		
	}

}

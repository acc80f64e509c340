/*
 * Drives an immediate-mode panel for editing one selected atom: electron-level diagrams, an
 * element tag, a small periodic table, count sliders, common-isotope buttons and a decay chain,
 * all placed around the nucleus's screen position. Update rotates the nucleus, recolours the
 * electron dots whenever the electron count changes, and handles periodic-table hovering, clicks
 * and arrow-key moves. OnGUI draws every section each GUI event, and many controls write the
 * proton, neutron and electron counts straight back to manageNucleus. Dot and square layouts are
 * read once from XML in Start. Any manual change clears decaySeries, so it only ever holds decays
 * done since the last edit.
 */
using Assets.Scripts.PersianRenderer.Scripts;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

public class AtomicSandboxGUI : MonoBehaviour {

	public GUISkin sandboxSkin;
	public GUISkin stdSkin;
	public Vector2 offset;
	public Vector2 size;
	public Texture2D tagAndGraph;
	public Texture2D quantumEnergy;
	public Texture2D bohrEnergy;
	public Texture2D miniPT;
	public Texture2D grayDot;
	public Texture2D purpleDot;
	public Texture2D whiteSquare;
	public Texture2D highSquare;
	/// <summary>
	/// Indexed directly by DrawNuclearDecay: 0 is the column header, 1 to 6 are the past-decay
	/// icons and 7 is the stable marker, so the array needs at least eight entries.
	/// </summary>
	public Texture2D[] nuclearTextures;

	/// <summary>
	/// set this in the inspector if you want it to be a reference
	/// </summary>
	public TextAsset guiDataXML;
	/// <summary>
	/// this is the runtime reference
	/// </summary>
	public GUIDataContainer dataContainer;
	public TextAsset tmpData;

    /// <summary>
    /// Tag text colours used while unlocked: green when the shown tag matches the nucleus, red when
    /// it does not.
    /// </summary>
    private Color green = new Color(0, 0.5f, 0, 1);
	private Color red = new Color(0.75f, 0, 0, 1);
	private Vector2 screenCenter;
	private ManageAtomSandbox manageAtomSandbox;
	public List<MiniPTIndicators> miniPTSquares = new List<MiniPTIndicators>();
	/// <summary>
	/// Maps each dot's index to its indicator so SetDotColors can flip specific dots by number;
	/// filled once in ReadData.
	/// </summary>
	private Dictionary<int , ElectronIndicators> dotLookup = new Dictionary<int, ElectronIndicators>();
	private Dictionary<int, MiniPTIndicators> squareLookup = new Dictionary<int, MiniPTIndicators>();
	/// <summary>
	/// Past decay steps keyed by "symbol-weight" of the atom as it was just before each decay, e.g.
	/// "U-238".
	/// </summary>
	private Dictionary<string, ChemisrtyElements.DecayType > decaySeries = new Dictionary<string, ChemisrtyElements.DecayType >();

	private bool buttonIsDown;

    /// <summary>
    /// One electron position, drawn at quantumPos in one diagram and bohrPos in the other. Only the
    /// public fields go through XmlSerializer, so the purple state exists only at runtime.
    /// </summary>
    public class ElectronIndicators
	{
		public Vector2 quantumPos;
		public Vector2 bohrPos;
		public int index;
		private bool _isPurple;
		
		public bool IsPurple()
		{
			return _isPurple;
		}
		
		public void SetIsPurple(bool selected)
		{
			_isPurple = selected;
		}
	}
	
	/// <summary>
	/// One cell of the small periodic table, loaded from XML with its offset and atomic number; the
	/// selected, highlighted and rect state is runtime-only and rebuilt each frame.
	/// </summary>
	public class MiniPTIndicators
	{
		public Vector2 pos;
		public int atomicNumber;
		private bool _isSelected;
		private bool _isHigh;
		private Rect _myRect;

		/// <summary>
		/// A neighbour value of -1 means no cell that way; arrow-key navigation in Update only
		/// moves when the value is above 0.
		/// </summary>
		public int neighbor_down = -1;
		public int neighbor_up = -1;
		public int neighbor_left = -1;
		public int neighbor_right = -1;

		public bool IsSelected()
		{
			return _isSelected;
		}
		
		public void SetIsSelected(bool selected)
		{
			_isSelected = selected;
		}

		public bool IsHigh()
		{
			return _isHigh;
		}

		public void SetIsHigh( bool high)
		{
			_isHigh = high;
		}

		public void SetMyRect( Rect r)
		{
			_myRect = r;
		}

		/// <summary>
		/// Hit test against the rect stored by the most recent DrawMiniPT, so hovering in Update
		/// uses the previous GUI pass's layout.
		/// </summary>
		public bool MouseOverMe(Vector2 mPos)
		{
			if( _myRect.Contains(mPos))
			{
				return true;
			}
			return false;
		}
	}
	
	
	public ManageNucleus manageNucleus { get; set; }

	
	/// <summary>
	/// Colours dots purple when their index is below manageNucleus.electronCount, e.g. 6 electrons
	/// lights indices 0 to 5, then applies the per-count exceptions below.
	/// </summary>
	private void SetDotColors()
	{
		foreach (ElectronIndicators indicator in dataContainer.dots) 
		{
			if( indicator.index < manageNucleus.electronCount)
			{
				indicator.SetIsPurple( true);	
			}
			else
			{
				indicator.SetIsPurple( false);
			}
		}
		
		//change the bottoms of incomplete shells..
		switch( manageNucleus.electronCount)
		{
			// For these counts one or two already-lit dots are turned grey and others turned
			// purple. Every index named here must exist in dotLookup or the lookup throws
			// KeyNotFoundException.
			case 24:
				dotLookup[19].SetIsPurple( false);
				dotLookup[24].SetIsPurple( true);
				break;
			case 29:
				dotLookup[19].SetIsPurple( false);
				dotLookup[29].SetIsPurple( true);
				break;
			case 41:
				dotLookup[37].SetIsPurple( false);
				dotLookup[41].SetIsPurple( true);
				break;
			case 42:
				dotLookup[37].SetIsPurple( false);
				dotLookup[42].SetIsPurple( true);
				break;
			case 44:
				dotLookup[37].SetIsPurple( false);
				dotLookup[44].SetIsPurple( true);
				break;
			case 45:
				dotLookup[37].SetIsPurple( false);
				dotLookup[45].SetIsPurple( true);
				break;
			case 46:
				dotLookup[37].SetIsPurple( false);
				dotLookup[36].SetIsPurple( false);
				dotLookup[46].SetIsPurple( true);
				dotLookup[47].SetIsPurple( true);
				break;
			case 47:
				dotLookup[37].SetIsPurple( false);
				dotLookup[47].SetIsPurple( true);
				break;
			case 57:
				dotLookup[56].SetIsPurple( false);
				dotLookup[70].SetIsPurple( true);
				break;
			case 58:
				dotLookup[57].SetIsPurple( false);
				dotLookup[70].SetIsPurple( true);
				break;
			case 64:
				dotLookup[63].SetIsPurple( false);
				dotLookup[70].SetIsPurple( true);
				break;
			case 78:
				dotLookup[55].SetIsPurple( false);
				dotLookup[78].SetIsPurple( true);
				break;
			case 79:
				dotLookup[55].SetIsPurple( false);
				dotLookup[79].SetIsPurple( true);
				break;
			case 89:
				dotLookup[88].SetIsPurple( false);
				dotLookup[102].SetIsPurple( true);
				break;
			case 90:
				dotLookup[88].SetIsPurple( false);
				dotLookup[89].SetIsPurple( false);
				dotLookup[102].SetIsPurple( true);
				dotLookup[103].SetIsPurple( true);
				break;
			case 91:
				dotLookup[90].SetIsPurple( false);
				dotLookup[102].SetIsPurple( true);
				break;
			case 92:
				dotLookup[91].SetIsPurple( false);
				dotLookup[102].SetIsPurple( true);
				break;
			case 93:
				dotLookup[92].SetIsPurple( false);
				dotLookup[102].SetIsPurple( true);
				break;
			case 96:
				dotLookup[95].SetIsPurple( false);
				dotLookup[102].SetIsPurple( true);
				break;
			case 110:
				dotLookup[87].SetIsPurple( false);
				dotLookup[110].SetIsPurple( true);
				break;
			case 111:
				dotLookup[87].SetIsPurple( false);
				dotLookup[111].SetIsPurple( true);
				break;
		}
	}

    /// <summary>
    /// Cached in Awake so the sandbox manager is available before Start and before any Update or
    /// OnGUI call.
    /// </summary>
    void Awake()
    {
        manageAtomSandbox = GetComponent<ManageAtomSandbox>();
    }
	
	void Start () 
	{
		// The empty container is replaced by ReadData, which also builds the two lookups; the tag
		// starts locked to the nucleus with the isotope list closed.
		dataContainer = new GUIDataContainer();
		ReadData();
		isLocked = true;
		showCommonIsotopes = false;
	}
	
	/// <summary>
	/// Starts at -1 so the first Update always differs from the real count and runs SetDotColors
	/// once.
	/// </summary>
	private int _electronCount = -1;
	private bool isLocked = true;
	/// <summary>
	/// Does nothing until a nucleus is assigned or while the sandbox hides the GUI. Each frame it
	/// rotates the nucleus, syncs dot colours, updates periodic-table selection and hover, and
	/// handles arrow-key jumps.
	/// </summary>
	void Update () 
	{
		if (manageNucleus == null || manageAtomSandbox.hideGUIWithoutLosingFocus)
		{
			return;	
		}

		// Spins the nucleus about the camera's up axis at rotationSpeed degrees per second, scaled
		// by frame time.
		manageNucleus.transform.Rotate(MainCamera.current.transform.up, rotationSpeed * Time.deltaTime );

		// SetDotColors runs only when the electron count has changed since the last frame.
		if( _electronCount != manageNucleus.electronCount )
		{
			_electronCount = manageNucleus.electronCount;
			SetDotColors();
		}
		
		
		// Input.mousePosition has its origin at the bottom left, but GUI rects use the top left,
		// so y is flipped to match the rects that DrawMiniPT stores.
		Vector2 mouse = new Vector2( Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		MiniPTIndicators overme = null;
		MiniPTIndicators onme = null;
		// The square whose atomic number equals the proton count becomes selected and is
		// remembered as onme; the others are tested for hover.
		foreach( MiniPTIndicators square in dataContainer.miniPTSquares)
		{

			if( manageNucleus.protonCount == square.atomicNumber)
			{
				square.SetIsSelected( true);
				onme = square;
			}
			else
			{
				square.SetIsSelected( false);	
				// Only the first hovered square is highlighted, because overme stops later
				// matches.
				if( square.MouseOverMe( mouse) && overme == null)
				{
					overme = square;
					square.SetIsHigh( true);

					// A press on a hovered square starts a coroutine that applies the element only
					// if the mouse is released without dragging.
					if( Input.GetMouseButtonDown(0))
					{
						StartCoroutine( ListenForClickOnPT( overme));
					}
				}
				else
				{
					square.SetIsHigh( false);
				}
			}
		}

		// Arrow keys jump to the neighbouring cell of the current element and set protons,
		// neutrons and electrons all to that atomic number, e.g. a neighbour of 6 gives 6 of each.
		if( Input.GetKeyUp(KeyCode.LeftArrow))
		{
			if( onme.neighbor_left > 0)
			{
				manageNucleus.protonCount = onme.neighbor_left;
				manageNucleus.neutronCount = onme.neighbor_left;
				manageNucleus.electronCount = onme.neighbor_left;
				decaySeries.Clear();
			}
		}
		else if( Input.GetKeyUp(KeyCode.RightArrow))
		{
			if( onme.neighbor_right > 0)
			{
				manageNucleus.protonCount = onme.neighbor_right;
				manageNucleus.neutronCount = onme.neighbor_right;
				manageNucleus.electronCount = onme.neighbor_right;
				decaySeries.Clear();
			}
		}
		else if( Input.GetKeyUp(KeyCode.UpArrow))
		{
			if( onme.neighbor_up > 0)
			{
				manageNucleus.protonCount = onme.neighbor_up;
				manageNucleus.neutronCount = onme.neighbor_up;
				manageNucleus.electronCount = onme.neighbor_up;
				decaySeries.Clear();
			}
		}
		else if( Input.GetKeyUp(KeyCode.DownArrow))
		{
			if( onme.neighbor_down > 0)
			{
				manageNucleus.protonCount = onme.neighbor_down;
				manageNucleus.neutronCount = onme.neighbor_down;
				manageNucleus.electronCount = onme.neighbor_down;
				decaySeries.Clear();
			}

		}
	}

	private int dispayedAtomicNumber; 
	private int displayedAtomicWeight;
	private int displayedIonization;
	private string displayedSymbol;
	private string displyedName;
	private bool showCommonIsotopes;
	private MiniPTIndicators mouseOverSquare;
	/// <summary>
	/// Picks a random target atom for the tag. With the tag locked, the nucleus is also set to it;
	/// when unlocked, the user has to build it, and DrawTag colours the tag green once it matches.
	/// </summary>
	private void ShuffleTag()
	{
        // Random.Range with ints excludes the upper bound, so the atomic number is 1 to 118 and
        // the ionization is -3 to 3.
        dispayedAtomicNumber = Random.Range(1, 119);

        // determine ionization
		displayedIonization = Random.Range( -3, 4);

		// The candidate weights are twice the atomic number plus every listed isotope weight; for
		// atomic number 6 with isotopes 12 and 14 the list is [12, 12, 14], and one entry is
		// picked at random.
		List< int> allDataPos2 = new List< int>();
		allDataPos2.Add( 2 * dispayedAtomicNumber);

		foreach( ChemisrtyElements.CommonIsotope iso in ChemisrtyElements.elementLookup[dispayedAtomicNumber].isotopes)
		{
			allDataPos2.Add( iso.weight);
		}

		displayedAtomicWeight = allDataPos2[Random.Range(0, allDataPos2.Count)];

		// electronCount takes the number plus the ionization and neutronCount takes the weight
		// minus the number, e.g. weight 14, number 6 and ionization 2 give 8 neutrons and 8
		// electrons.
		if( isLocked)
		{
			manageNucleus.protonCount = dispayedAtomicNumber;
			manageNucleus.electronCount = dispayedAtomicNumber + displayedIonization;
			manageNucleus.neutronCount = displayedAtomicWeight - dispayedAtomicNumber;
		}

		// get the symbol and elment Name
		displayedSymbol = ChemisrtyElements.elementLookup[ dispayedAtomicNumber].elementSymbol;
		displyedName = ChemisrtyElements.elementLookup[ dispayedAtomicNumber].elementName;
	}


	private float rotationSpeed = 30f;

	private float buttonDownTime = -1f;
	/// <summary>
	/// Watches one click from press to release. Mouse movement is summed every frame while button 0
	/// is held, and once it passes 5 pixels the coroutine ends without changing anything, so a drag
	/// is not read as a pick.
	/// </summary>
	private IEnumerator ListenForClickOnPT( MiniPTIndicators over)
	{
		Vector2 previousMouse = Input.mousePosition;
		float mouseMovement = 0f;
		while( Input.GetMouseButton(0))
		{
            mouseMovement += Vector2.Distance(previousMouse, Input.mousePosition);

			if( mouseMovement > 5)
			{
				yield break;
			}

			previousMouse = Input.mousePosition;
			// Waits one frame before sampling the mouse again.
			yield return null;
		}

		// On release, the clicked element replaces the atom with equal proton, neutron and
		// electron counts, and the decay history is dropped.
		decaySeries.Clear();
		manageNucleus.protonCount = over.atomicNumber;
		manageNucleus.neutronCount = over.atomicNumber;
		manageNucleus.electronCount = over.atomicNumber;

	}

	/// <summary>
	/// Records the current isotope in decaySeries before the decay starts, so the entry names the
	/// atom as it was before. Dictionary.Add throws if that symbol-weight key is already present.
	/// The matching sandbox or nucleus routine is then called, and coroutines run on this
	/// component.
	/// </summary>
	private void DoDecay( ChemisrtyElements.DecayType decay)
	{
		decaySeries.Add( manageNucleus.myElement.elementSymbol + "-"+manageNucleus.atomicWeight, decay);
		switch( decay)
		{
			case ChemisrtyElements.DecayType.alphaDecay:
				manageAtomSandbox.DoAlphaDecay( false);
				break;
			case ChemisrtyElements.DecayType.betaDecay_gamma:
				StartCoroutine( manageNucleus.BetaDecay( true));
				break;
			case ChemisrtyElements.DecayType.alphaDecay_gamma:
				manageAtomSandbox.DoAlphaDecay( true);
				break;
			case ChemisrtyElements.DecayType.betaDecay:
				StartCoroutine( manageNucleus.BetaDecay( false));
				break;
			case ChemisrtyElements.DecayType.protonEmission:
				StartCoroutine( manageNucleus.PositronEmission());
				break;
			case ChemisrtyElements.DecayType.electronCapture:
				StartCoroutine( manageNucleus.ElectronCapture());
				break;
		}

	}

	/// <summary>
	/// Root type for XmlSerializer; the XML holds these two lists, and ReadData and SaveData both
	/// use this shape.
	/// </summary>
	public class GUIDataContainer
	{
		public List<ElectronIndicators> dots = new List<ElectronIndicators>();
		public List<MiniPTIndicators> miniPTSquares = new List<MiniPTIndicators>();
	}

    /// <summary>
    /// Serializes dataContainer as indented XML to a fixed file under Application.dataPath, in the
    /// same shape that ReadData parses.
    /// </summary>
    private void SaveData()
	{
		XmlSerializer s = new XmlSerializer(typeof(GUIDataContainer));

		XmlWriterSettings settings = new XmlWriterSettings();
		settings.Indent = true;

		string path = Application.dataPath+ "/Chemistry/Data/sandboxGUIData_1.xml";
		
		using (TextWriter tw = new StreamWriter(path))
		{
			using (XmlWriter writer = XmlWriter.Create(tw, settings))
			{
				s.Serialize(writer, dataContainer);
			}
		}

		Debug.Log("Data Saved");
	}

	/// <summary>
	/// Deserializes guiDataXML into dataContainer, so that asset must be assigned before Start.
	/// </summary>
	private void ReadData()
	{
		XmlSerializer s = new XmlSerializer(typeof(GUIDataContainer));

		XmlReaderSettings settings = new XmlReaderSettings();

		using (StringReader sr = new StringReader(guiDataXML.text))
		{
			using (XmlReader reader = XmlReader.Create(sr, settings))
			{
				dataContainer = (GUIDataContainer)s.Deserialize(reader);
			}
		}

		// Dictionary.Add throws on a repeated key, so every dot index and square atomic number in
		// the XML must be unique.
		foreach (ElectronIndicators dot in dataContainer.dots)
		{
			dotLookup.Add( dot.index, dot);
		}

		foreach( MiniPTIndicators square in dataContainer.miniPTSquares)
		{
			squareLookup.Add( square.atomicNumber, square);
		}
	}

	/// <summary>
	/// Runs for each GUI event. The flag is set before the early return, so it is written even
	/// while the panel is hidden.
	/// </summary>
	private void OnGUI() 
	{
		MouseOverGUI.mouseOverGUI = true;

		if (manageNucleus == null || manageAtomSandbox.hideGUIWithoutLosingFocus)
		{
			return;
		}

		GUI.depth = 26;
		// Every section is positioned in pixels from the nucleus's screen point, so this must be
		// computed before any Draw call.
		screenCenter = MainCamera.current.WorldToScreenPoint( manageNucleus.transform.position);
		DrawQuantum();
		DrawBohr();
		DrawTag();
		DrawMiniPT();
		DrawSliders();
		DrawLockShuffle();
		DrawCommonIsotopes();
		DrawNuclearDecay();
		// DrawTag and DrawLockShuffle leave sandboxSkin active; the standard skin is restored here
		// for the Done and Delete buttons.
		GUI.skin = stdSkin;
		if( GUI.Button( new Rect( screenCenter.x + 177, screenCenter.y + 133, 100, 25),CSTermManager.GetLabelFromFrameAndLanguage(4725, CSTermManager.currentLanguage,"Done")))
		{
			manageAtomSandbox.ReleaseSelection();
		}
		if( GUI.Button( new Rect( screenCenter.x + 148, screenCenter.y + 160, 130, 25),CSTermManager.GetLabelFromFrameAndLanguage(4726, CSTermManager.currentLanguage,"Delete this Atom")))
		{
			manageAtomSandbox.ReleaseSelection();
			manageAtomSandbox.DeleteAtom( manageNucleus);
		}
	}
	
	/// <summary>
	/// Toggle-driven row of buttons for the current element's common isotopes, placed under the
	/// tag.
	/// </summary>
	private void DrawCommonIsotopes()
	{
		Vector2 layoutStart = new Vector2( screenCenter.x - 232, screenCenter.y + 201);
		ChemisrtyElements.Element element = ChemisrtyElements.elementLookup[ manageNucleus.protonCount];
		// With no isotopes, the toggle is greyed out and forced off, so the list cannot stay open
		// from a previous element.
		if( element.isotopes.Count == 0)
		{
			GUI.enabled = false;
			showCommonIsotopes = false;
		}
		showCommonIsotopes = GUI.Toggle(new Rect(layoutStart.x + 154, layoutStart.y + 49, 154, 18), showCommonIsotopes, "Common Isotopes", "labelButton");

		if( showCommonIsotopes)
		{
			Vector2 startPos = new Vector2( layoutStart.x + 170, layoutStart.y + 73);
			Dictionary<int, ChemisrtyElements.DecayType > commonIsotopes = element.GetCommonIsotopes();
			foreach( int isotope in commonIsotopes.Keys)
			{
				string isoString = element.elementName +"-" + isotope.ToString();
				float width = sandboxSkin.GetStyle("labelButton").CalcSize( new GUIContent( isoString)).x;
				if( GUI.Button( new Rect( startPos.x, startPos.y, width, 18), isoString, "labelButton"))
				{
					// The button label is the mass number, so neutrons become the mass number
					// minus protons, e.g. a 14 with 6 protons sets 8 neutrons.
					manageNucleus.neutronCount = isotope - manageNucleus.protonCount;
                    decaySeries.Clear();
				}
				startPos.x += width;
				// Wraps to a new 20-pixel row once the x position passes 800 screen pixels.
				if( startPos.x > 800)
				{
					startPos.y += 20;
					startPos.x = layoutStart.x + 170;
				}
			}
		}

		// Re-enables the GUI whether or not it was disabled above, so later controls are not left
		// greyed.
		GUI.enabled = true;
	}

    /// <summary>
    /// Shows the three counts as numbers and bars, with left and right repeat-buttons to step each
    /// one.
    /// </summary>
    private void DrawSliders()
	{
		Vector2 layoutStart = new Vector2( screenCenter.x - 232, screenCenter.y + 201);
		GUI.Label( new Rect( layoutStart.x + 200, layoutStart.y,22, 19), manageNucleus.electronCount.ToString());
		GUI.Label( new Rect( layoutStart.x + 200, layoutStart.y + 16,22, 19), manageNucleus.protonCount.ToString());
		GUI.Label( new Rect( layoutStart.x + 200, layoutStart.y + 31,22, 19), manageNucleus.neutronCount.ToString());
		
		// Bar length scales the count into a fixed pixel span plus 4; e.g. 59 electrons give
		// 59/118*153+4 = 80.5 pixels. Neutrons use 175 and 225 instead.
		float barwidth = ((float) manageNucleus.electronCount/ 118) * 153 + 4;
		GUI.Box( new Rect( layoutStart.x + 229, layoutStart.y+ 7, barwidth, 8), string.Empty, "purpleBar");
		barwidth =  ((float) manageNucleus.protonCount/ 118) * 153 + 4;
		GUI.Box( new Rect( layoutStart.x + 229, layoutStart.y + 23, barwidth , 8), string.Empty, "blueBar");
		barwidth =  ((float) manageNucleus.neutronCount/ 175) * 225 + 4;
		GUI.Box( new Rect( layoutStart.x + 229, layoutStart.y + 37, barwidth , 8), string.Empty, "greenBar");
	

		// Cleared each pass; if no repeat-button reports being held, a MouseUp resets the shared
		// repeat timer at the end.
		buttonIsDown = false;

		int newVal;
		// All six arrows share buttonDownTime: -1 means none is held. The first press steps once
		// and starts the timer at 0; then it adds frame time, and once past 0.5 s each pass takes
		// 0.1 off and steps again, so steps repeat roughly every 0.1 s.
		if(GUI.RepeatButton( new Rect( layoutStart.x + 223, layoutStart.y + 6, 10,10),string.Empty, "sliderArrow_Left"))
		{
			newVal = manageNucleus.electronCount;
			buttonIsDown = true;
			if( buttonDownTime >= 0f)
			{
				buttonDownTime += Time.deltaTime;

				if( buttonDownTime > 0.5f)
				{
					buttonDownTime -= 0.1f;
					newVal--;
				}
			}
			else
			{
				buttonDownTime = 0f;
				newVal--;
			}
			
			// Electrons clamp to 0 to 118, protons to 1 to 118 and neutrons to 0 to 175; any step
			// also clears the decay history.
			manageNucleus.electronCount = Mathf.Clamp( newVal, 0, 118);
            decaySeries.Clear();
			
		}
		
		if( GUI.RepeatButton(  new Rect( layoutStart.x + 223, layoutStart.y + 22, 10,10),string.Empty, "sliderArrow_Left"))
		{
			newVal = manageNucleus.protonCount;
			buttonIsDown = true;
			if( buttonDownTime >= 0f)
			{
				buttonDownTime += Time.deltaTime;
				
				if( buttonDownTime > 0.5f)
				{
					buttonDownTime -= 0.1f;
					newVal--;
				}
			}
			else
			{
				buttonDownTime = 0f;
				newVal--;
			}

			manageNucleus.protonCount = Mathf.Clamp( newVal, 1, 118);
            decaySeries.Clear();
			
		}
		
		if( GUI.RepeatButton(  new Rect( layoutStart.x + 223, layoutStart.y + 36, 10,10),string.Empty, "sliderArrow_Left"))
		{
			newVal = manageNucleus.neutronCount;
			buttonIsDown = true;
			if( buttonDownTime >= 0f)
			{
				buttonDownTime += Time.deltaTime;
				
				if( buttonDownTime > 0.5f)
				{
					buttonDownTime -= 0.1f;
					newVal--;
				}
			}
			else
			{
				buttonDownTime = 0f;
				newVal--;
			}

			manageNucleus.neutronCount = Mathf.Clamp( newVal, 0, 175);
            decaySeries.Clear();
			
		}
		
		if( GUI.RepeatButton( new Rect( layoutStart.x + 386, layoutStart.y + 6, 10,10),string.Empty, "sliderArrow_Right"))
		{
			newVal = manageNucleus.electronCount;
			buttonIsDown = true;
			if( buttonDownTime >= 0f)
			{
				buttonDownTime += Time.deltaTime;
				
				if( buttonDownTime > 0.5f)
				{
					buttonDownTime -= 0.1f;
					newVal++;
				}
			}
			else
			{
				buttonDownTime = 0f;
				newVal++;
			}

			manageNucleus.electronCount = Mathf.Clamp( newVal, 0, 118);
            decaySeries.Clear();

		}
		
		if( GUI.RepeatButton( new Rect( layoutStart.x + 386, layoutStart.y + 22, 10,10),string.Empty, "sliderArrow_Right"))
		{
			newVal = manageNucleus.protonCount;
			buttonIsDown = true;
			if( buttonDownTime >= 0f)
			{
				buttonDownTime += Time.deltaTime;
				
				if( buttonDownTime > 0.5f)
				{
					buttonDownTime -= 0.1f;
					newVal++;
				}
			}
			else
			{
				buttonDownTime = 0f;
				newVal++;
			}

			manageNucleus.protonCount = Mathf.Clamp( newVal, 1, 118);
            decaySeries.Clear();
			
		}
		
		if( GUI.RepeatButton( new Rect( layoutStart.x + 458, layoutStart.y + 36, 10,10),string.Empty, "sliderArrow_Right"))
		{
			newVal = manageNucleus.neutronCount;
			buttonIsDown = true;
			if( buttonDownTime >= 0f)
			{
				buttonDownTime += Time.deltaTime;
				
				if( buttonDownTime > 0.5f)
				{
					buttonDownTime -= 0.1f;
					newVal++;
				}
			}
			else
			{
				buttonDownTime = 0f;
				newVal++;
			}

			manageNucleus.neutronCount = Mathf.Clamp( newVal, 0, 175);
            decaySeries.Clear();
			
		}

		// Returns the timer to the idle -1, so the next press steps at once instead of continuing
		// the old repeat.
		if( !buttonIsDown && ( Event.current.type == EventType.MouseUp))
		{
			buttonDownTime = -1f;
		}
		
		
	}

	/// <summary>
	/// Draws the first electron diagram to the right of the nucleus. BeginGroup makes each dot's
	/// quantumPos relative to the texture's top-left corner, and every dot is a 6-pixel square.
	/// </summary>
	private void DrawQuantum()
	{
		Vector2 layoutStart = new Vector2( screenCenter.x + 90, screenCenter.y - 290);
		GUI.BeginGroup( new Rect( layoutStart.x, layoutStart.y, quantumEnergy.width, quantumEnergy.height));
		GUI.DrawTexture( new Rect( 0, 0, quantumEnergy.width, quantumEnergy.height), quantumEnergy);
		foreach( ElectronIndicators ind in dataContainer.dots)
		{
			Texture2D dot = grayDot;
			if( ind.IsPurple())
			{
				dot = purpleDot;
			}
			GUI.DrawTexture( new Rect( ind.quantumPos.x, ind.quantumPos.y, 6, 6), dot);
		}
		GUI.EndGroup();
	}



	/// <summary>
	/// Same as DrawQuantum, but to the left of the nucleus, using bohrPos.
	/// </summary>
	private void DrawBohr()
	{
		Vector2 layoutStart = new Vector2( screenCenter.x - 242, screenCenter.y - 290);
		GUI.BeginGroup( new Rect( layoutStart.x, layoutStart.y, bohrEnergy.width, bohrEnergy.height));
		GUI.DrawTexture( new Rect( 0, 0, bohrEnergy.width, bohrEnergy.height), bohrEnergy);
		foreach( ElectronIndicators ind in dataContainer.dots)
		{
			Texture2D dot = grayDot;
			if( ind.IsPurple())
			{
				dot = purpleDot;
			}
			GUI.DrawTexture( new Rect( ind.bohrPos.x, ind.bohrPos.y, 6, 6), dot);
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Draws the small periodic table and overlays only the selected square (white) or the hovered
	/// one (highlight).
	/// </summary>
	private void DrawMiniPT()
	{
		Vector2 layoutStart = new Vector2( screenCenter.x - 231, screenCenter.y + 147);
		GUI.DrawTexture( new Rect( layoutStart.x, layoutStart.y, miniPT.width, miniPT.height), miniPT);
		foreach( MiniPTIndicators square in dataContainer.miniPTSquares)
		{
			Rect r = new Rect( layoutStart.x + square.pos.x, layoutStart.y + square.pos.y, 6, 6);
			// Stores the on-screen rect so Update can hit-test the mouse against it on the next
			// frame.
			square.SetMyRect( r);
			if( square.IsSelected())
			{
				GUI.DrawTexture( r,whiteSquare);
			}
			else if( square.IsHigh())
			{
				GUI.DrawTexture( r,highSquare);
			}
		}
	}

	/// <summary>
	/// While locked, the tag mirrors the nucleus in black. While unlocked, it keeps the shuffled
	/// target and turns green only when number, ionization and weight all equal the nucleus's
	/// values, otherwise red.
	/// </summary>
	private void DrawTag()
	{
		
		Color tagColors = Color.black;
		if( isLocked)
		{
			dispayedAtomicNumber = manageNucleus.protonCount;
			displayedIonization = manageNucleus.ionization;
			displayedAtomicWeight = manageNucleus.atomicWeight;
			displayedSymbol = manageNucleus.myElement.elementSymbol;
			displyedName = manageNucleus.myElement.elementName;
		}
		else
		{
			bool tempBool = true;
			if( dispayedAtomicNumber != manageNucleus.protonCount)
			{
				tempBool = false;
			}
			if( displayedIonization != manageNucleus.ionization)
			{
				tempBool = false;
			}
			if( displayedAtomicWeight != manageNucleus.atomicWeight)
			{
				tempBool = false;
			}

			if( tempBool)
			{
				tagColors = green;
			}
			else
			{
				tagColors = red;
			}
		}

		// These writes change the styles inside the sandboxSkin asset itself, so the colour stays
		// in every later use of those styles.
		sandboxSkin.GetStyle("atomicWeightText").normal.textColor = tagColors;
		sandboxSkin.GetStyle("elementSymbolText").normal.textColor = tagColors;
		sandboxSkin.GetStyle("ioniozationText").normal.textColor = tagColors;
		sandboxSkin.GetStyle("elementNameText").normal.textColor = tagColors;
		
		GUI.skin = sandboxSkin;
		Vector2 layoutStart = new Vector2( screenCenter.x - 232, screenCenter.y + 201);
		GUI.DrawTexture( new Rect( layoutStart.x, layoutStart.y, tagAndGraph.width, tagAndGraph.height), tagAndGraph);
		GUILayout.BeginArea( new Rect( layoutStart.x, layoutStart.y, 150, 40));
		GUILayout.BeginVertical();
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical();
		GUILayout.Space(5);
		GUILayout.Label( displayedAtomicWeight.ToString(), "atomicWeightText");
		GUILayout.Label( dispayedAtomicNumber.ToString(), "atomicWeightText");
		GUILayout.EndVertical();
		GUILayout.Label( displayedSymbol, "elementSymbolText");
		GUILayout.BeginVertical();
		GUILayout.Space(5);
		// Zero shows no charge label; otherwise the size comes before the sign, e.g. -2 becomes
		// "2-" and 3 becomes "3+".
		if( displayedIonization != 0)
		{
			string ioniozationString = Mathf.Abs( displayedIonization).ToString();
			if( displayedIonization >0)
			{
				ioniozationString += "+";
			}
			else
			{
				ioniozationString += "-";
			}
			GUILayout.Label( ioniozationString, "ioniozationText");
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
		GUILayout.BeginArea( new Rect( layoutStart.x, layoutStart.y + 40, 150, 26));
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.Label( displyedName, "elementNameText");
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}

	/// <summary>
	/// The shuffle button draws a new random target; the lock toggle sets whether DrawTag mirrors
	/// the nucleus or checks it against the target.
	/// </summary>
	private void DrawLockShuffle()
	{
		GUI.skin = sandboxSkin;
		Vector2 layoutStart = new Vector2( screenCenter.x - 232, screenCenter.y + 201);
		if( GUI.Button( new Rect( layoutStart.x + 155, layoutStart.y +7, 22, 16), string.Empty,"shuffleButton"))
		{
			ShuffleTag();
		}
		
		isLocked = GUI.Toggle(new Rect( layoutStart.x + 155, layoutStart.y +29, 22, 16), isLocked, string.Empty, "lockButton");
	}

	/// <summary>
	/// Draws the decay column only when the current weight is one of the element's common isotopes.
	/// Below the header, it lists each recorded step with its icon, then the current isotope, which
	/// is either marked stable or given a button for its next decay.
	/// </summary>
	private void DrawNuclearDecay()
	{
		Dictionary< int, ChemisrtyElements.DecayType> commonIsotopes = manageNucleus.myElement.GetCommonIsotopes();
		if( !commonIsotopes.ContainsKey( manageNucleus.atomicWeight))
		{
			return;
		}
		ChemisrtyElements.DecayType decay = commonIsotopes[manageNucleus.atomicWeight];
		
		Vector2 startPos = new Vector2( screenCenter.x +300, screenCenter.y - 289);
		GUI.DrawTexture( new Rect( startPos.x, startPos.y, 48, 32), nuclearTextures[0]);
		startPos.y+= 25;
        foreach (string key in decaySeries.Keys)
        {
	        float widthVal = sandboxSkin.GetStyle("labelButton").CalcSize(new GUIContent(key)).x;
			// Centers the label in the 48-pixel column, e.g. a 40-pixel label is shifted 4 pixels
			// right.
			float offset = 0.5f * ( 48 - widthVal);
		    GUI.Label( new Rect( startPos.x + offset, startPos.y, widthVal, 18), key,"labelButton");
		    startPos.y+= 18;
		    Texture2D nuclearTexture = null;
		    switch( decaySeries[ key])
		    {
			    case ChemisrtyElements.DecayType.alphaDecay:
				    nuclearTexture = nuclearTextures[1];
				    break;
				case ChemisrtyElements.DecayType.betaDecay_gamma:
					nuclearTexture = nuclearTextures[2];
					break;
			    case ChemisrtyElements.DecayType.alphaDecay_gamma:
				    nuclearTexture = nuclearTextures[3];
				    break;
				case ChemisrtyElements.DecayType.betaDecay:
					nuclearTexture = nuclearTextures[4];
					break;
			    case ChemisrtyElements.DecayType.protonEmission:
				    nuclearTexture = nuclearTextures[5];
				    break;
			    case ChemisrtyElements.DecayType.electronCapture:
				    nuclearTexture = nuclearTextures[6];
				    break;
		    }
		    if( nuclearTexture != null)
		    {
			    GUI.DrawTexture( new Rect( startPos.x, startPos.y, 48, 16), nuclearTexture);
			    startPos.y+= 17;
		    }

        }

		string temp = manageNucleus.myElement.elementSymbol + "-"+manageNucleus.atomicWeight;
		float width = sandboxSkin.GetStyle("labelButton").CalcSize( new GUIContent( temp)).x;
		float offset2 = 0.5f * ( 48 - width);
	    GUI.Label( new Rect( startPos.x + offset2, startPos.y, width, 18), temp,"labelButton");
	    startPos.y+= 18;
		// A stable isotope shows only the texture; other types get a button styled after the decay
		// that calls DoDecay.
		if( decay == ChemisrtyElements.DecayType.stable)
		{
			GUI.DrawTexture( new Rect( startPos.x, startPos.y, 48, 16), nuclearTextures[7]);
		}
		else
		{
			string style = string.Empty;
			switch( decay)
			{
				case ChemisrtyElements.DecayType.alphaDecay:
					style = "alphaDecay";
					break;
				case ChemisrtyElements.DecayType.betaDecay_gamma:
					style = "betaDecay_gamma";
					break;
				case ChemisrtyElements.DecayType.alphaDecay_gamma:
					style = "alphaDecay_gamma";
					break;
				case ChemisrtyElements.DecayType.betaDecay:
					style = "betaDecay";
					break;
				case ChemisrtyElements.DecayType.protonEmission:
					style = "positronEmission";
					break;
				case ChemisrtyElements.DecayType.electronCapture:
					style = "electronCapture";
					break;
			}
			if(GUI.Button( new Rect( startPos.x, startPos.y, 48, 24), string.Empty, style))
			{
				DoDecay( decay);
			}
		}

	}
}

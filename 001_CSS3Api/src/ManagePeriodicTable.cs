/*
 * Builds a periodic table scene from a text asset. Awake deserializes a list of TableBlock records
 * from XML, clones one prefab block per record, and remembers the block-to-record pairing in
 * blockDict. Group toggles hide or show blocks by element category through UpdateShownGroups.
 * Trend toggles go through UpdateTrends, which keeps at most one trend on, scales the chosen
 * property across all elements to a 0..1 range and writes it to each block. Update tracks the
 * block under the mouse only while a trend is on. ReadTxtFile is a separate import path that
 * parses tab-separated text and writes the XML through SerializeDataFile.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

/// <summary>
/// Manages the periodic table. Loads data from xml and instantiates blocks
/// </summary>
public class ManagePeriodicTable : MonoBehaviour
{
    /// <summary>
    /// DesearlizeData reads this as an XML list of TableBlock, while ReadTxtFile reads it as
    /// tab-separated lines, so its format must match whichever path runs.
    /// </summary>
    public TextAsset dataFile;
    /// <summary>
    /// Cloned once per record in Awake; this class then drives each clone's atomicNumber,
    /// isEnabled, percent and currentVal.
    /// </summary>
    public PtBlockManager ptBlockPrefab;

    /// <summary>
    /// The currently Shown trend
    /// </summary>
    ShownTrend showTrend;
	/// <summary>
	/// Records in file order; DesearlizeData replaces the list wholesale, and the Show methods scan
	/// it to find each property's min and max.
	/// </summary>
	List<TableBlock> blocks = new List<TableBlock>();
	/// <summary>
	/// Filled in Awake and iterated whenever per-block values are written; keys are distinct
	/// clones, so duplicate records still each get their own block.
	/// </summary>
	Dictionary<PtBlockManager, TableBlock> blockDict = new Dictionary<PtBlockManager, TableBlock>();
	
	/// <summary>
	/// Set by the raycast in Update, or null when the ray hits nothing; while no trend is selected
	/// Update returns early and this keeps its last value.
	/// </summary>
	PtBlockManager mouseOverBlock;
    /// <summary>
    /// Read and write access to mouseOverBlock; a value set here is replaced on the next frame
    /// while a trend is active.
    /// </summary>
    public PtBlockManager mouserOverBlock
    {
        get { return mouseOverBlock; }
        set { mouseOverBlock = value; }
    }
	
	#region serializer data
    /// <summary>
    /// A serializable class that holds position and atomic number
    /// </summary>
	public class TableBlock {
		/// <summary>
		/// Key into ChemisrtyElements.elementLookup; a negative value marks a block with no
		/// element, and every loop that reads element data skips it.
		/// </summary>
		public int atomicNumber;
		/// <summary>
		/// Applied as the clone's local position under this object's transform in Awake.
		/// </summary>
		public Vector3 position;
		/// <summary>
		/// Becomes the clone's GameObject name; ReadTxtFile never sets it, so records it builds
		/// serialize without one.
		/// </summary>
		public string name;
	}
	#endregion	
	
	#region shown trend stuff
    /// <summary>
    /// Enumerator of all the possible trend
    /// </summary>
	enum ShownTrend {
		/// <summary>
		/// The state in which IsTrendSelected returns false and Update skips its raycast.
		/// </summary>
		none,
		chemicalActivity,
		size,
		numberOfValence,
        atomicNumber,
        radius,
        ionizationEnergy,
        electronNegativity,
        electronAffinity,
        meltingpoint,
        boilingPoint,
        atomicWeight
	}
	
	#region ShownElements
	// Shown Elemnts
	bool _showAlkaliMetal = true;
    /// <summary>
    /// Every group property follows this pattern: a changed value is stored and UpdateShownGroups
    /// reruns over all blocks, while setting the same value does nothing; all groups start shown.
    /// </summary>
    public bool showAlkaliMetal {
		get { return _showAlkaliMetal; }
		set { 
			if(value != _showAlkaliMetal) {
				_showAlkaliMetal = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showAlkalineMetal = true;
    public bool showAlkalineMetal {
		get { return _showAlkalineMetal; }
		set { 
			if(value != _showAlkalineMetal) {
				_showAlkalineMetal = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showLanthanides = true;
    public bool showLanthanides {
		get { return _showLanthanides; }
		set { 
			if(value != _showLanthanides) {
				_showLanthanides = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showActinides = true;
    public bool showActinides {
		get { return _showActinides; }
		set { 
			if(value != _showActinides) {
				_showActinides = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showTransitionMetal = true;
    public bool showTransitionMetal {
		get { return _showTransitionMetal; }
		set { 
			if(value != _showTransitionMetal) {
				_showTransitionMetal = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showOtherMetal = true;
    public bool showOtherMetal {
		get { return _showOtherMetal; }
		set { 
			if(value != _showOtherMetal) {
				_showOtherMetal = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showMetalloid = true;
    public bool showMetalloid {
		get { return _showMetalloid; }
		set { 
			if(value != _showMetalloid) {
				_showMetalloid = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showNonMetal = true;
    public bool showNonMetal {
		get { return _showNonMetal; }
		set { 
			if(value != _showNonMetal) {
				_showNonMetal = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showHalogens = true;
    public bool showHalogens {
		get { return _showHalogens; }
		set { 
			if(value != _showHalogens) {
				_showHalogens = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showNobelGas = true;
    public bool showNobelGas {
		get { return _showNobelGas; }
		set { 
			if(value != _showNobelGas) {
				_showNobelGas = value;
				UpdateShownGroups();
			}
		}
	}
	bool _showUnknowns = true;
    public bool showUnknowns {
		get { return _showUnknowns; }
		set { 
			if(value != _showUnknowns) {
				_showUnknowns = value;
				UpdateShownGroups();
			}
		}
	}
	#endregion ShownElements
	
	#region ShownTrend	
	bool _chemicalActivity;
    /// <summary>
    /// Every trend property calls UpdateTrends only on a change; because UpdateTrends resets all
    /// trend flags, turning one on turns the others off, and turning the active one off returns to
    /// none.
    /// </summary>
    public bool chemicalActivity {
		get { return _chemicalActivity; }
		set { 
			if(value != _chemicalActivity) {
				_chemicalActivity = value;
				UpdateTrends(ShownTrend.chemicalActivity);
			}
		}
	}
	bool _size;
    public bool size {
		get { return _size; }
		set { 
			if(value != _size) {
				_size = value;
				UpdateTrends(ShownTrend.size);
			}
		}
	}

	bool _numberOfValence;
    public bool numberOfValence {
		get { return _numberOfValence; }
		set { 
			if(value != _numberOfValence) {
				_numberOfValence = value;
				UpdateTrends(ShownTrend.numberOfValence);
			}
		}
	}

	bool _atomicNumber;
    public bool atomicNumber {
		get { return _atomicNumber; }
		set { 
			if(value != _atomicNumber) {
				_atomicNumber = value;
				UpdateTrends(ShownTrend.atomicNumber);
			}
		}
	}

	bool _atomicWeight;
    public bool atomicWeight {
		get { return _atomicWeight; }
		set { 
			if(value != _atomicWeight) {
				_atomicWeight = value;
				UpdateTrends(ShownTrend.atomicWeight);
			}
		}
	}

	bool _radius;
    public bool radius {
		get { return _radius; }
		set { 
			if(value != _radius) {
				_radius = value;
				UpdateTrends(ShownTrend.radius);
			}
		}
	}

	bool _ionizationEnergy;
    public bool ionizationEnergy {
		get { return _ionizationEnergy; }
		set { 
			if(value !=_ionizationEnergy) {
				_ionizationEnergy = value;
				UpdateTrends(ShownTrend.ionizationEnergy);
			}
		}
	}

	bool _electronegativity;
    public bool electronegativity {
		get { return _electronegativity; }
		set { 
			if(value != _electronegativity) {
				_electronegativity = value;
				UpdateTrends(ShownTrend.electronNegativity);
			}
		}
	}

	bool _electronAffinity;
    public bool electronAffinity {
		get { return _electronAffinity; }
		set { 
			if(value != _electronAffinity) {
				_electronAffinity = value;
				UpdateTrends(ShownTrend.electronAffinity);
			}
		}
	}

	bool _meltingPoint;
    public bool meltingPoint {
		get { return _meltingPoint; }
		set { 
			if(value != _meltingPoint) {
				_meltingPoint = value;
				UpdateTrends(ShownTrend.meltingpoint);
			}
		}
	}
	bool _boilingPoint;
    public bool boilingPoint {
		get { return _boilingPoint; }
		set { 
			if(value != _boilingPoint) {
				_boilingPoint = value;
				UpdateTrends(ShownTrend.boilingPoint);
			}
		}
	}
	#endregion ShownTrend
 
    /// <summary>
    /// Determines whether a trend is selected.
    /// </summary>
    /// <returns><c>true</c> if this instance is trend selected; otherwise, <c>false</c>.</returns>
    public bool IsTrendSelected()
    {
        // Any member other than none counts as selected.
        if (showTrend == ShownTrend.none)
            return false;
        return true;
    }
	#endregion
	
	
	#region main Monobehaviour stuff
	
	/// <summary>
	/// Runs every frame but skips the raycast entirely when no trend is shown.
	/// </summary>
	void Update() {
        if (!IsTrendSelected())
			return;
		// The ray starts at the current camera through the mouse, and its length is capped at that
		// camera's far clip plane.
		Ray ray = MainCamera.current.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if(Physics.Raycast(ray, out hit, MainCamera.current.farClipPlane)) {
			// GetComponent returns null when the hit object has no PtBlockManager, so hovering
			// over any other collider also clears the hovered block.
			mouseOverBlock = hit.transform.GetComponent<PtBlockManager>();
		}
		else {
			mouseOverBlock = null;
		}
	}
	#endregion	
	
	/// <summary>
	/// A block is enabled when at least one of its element's category flags matches an enabled
	/// group, so an element in several categories stays visible while any of them is on; for
	/// example, with only showHalogens off, a block flagged only as a halogen is hidden.
	/// </summary>
	void UpdateShownGroups () {
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			// Blocks with negative numbers are never looked up and keep whatever isEnabled they
			// already had.
			if(block.atomicNumber < 0)
				continue;
			bool show = false;
			ChemisrtyElements.Element element = ChemisrtyElements.elementLookup[block.atomicNumber];
			if(_showAlkaliMetal && element.isAlkaliMetal) show = true;
			if(_showAlkalineMetal && element.isAlkalineMetal) show = true;
			if(_showLanthanides && element.isLanthanide) show = true;
			if(_showActinides && element.isActinides) show = true;
			if(_showTransitionMetal && element.isTransitionMetal) show = true;
			if(_showOtherMetal && element.isOtherMetal) show = true;
			if(_showMetalloid && element.isMetalloid) show = true;
			if(_showNonMetal && element.isNonMetal) show = true;
			if(_showHalogens && element.isHalogen) show = true;
			if(_showNobelGas && element.isNobelGas) show = true;
			if(_showUnknowns && element.isUnknown) show = true;
			key.isEnabled = show;
		}
	}
	
	/// <summary>
	/// Clears all eleven trend flags first, so after the chosen Show method sets its own flag back
	/// to true, only that flag is on.
	/// </summary>
	void UpdateTrends (ShownTrend clickedTrend) {
		_boilingPoint = false;
		_meltingPoint = false;
		_electronAffinity = false;
		_electronegativity = false;
		_chemicalActivity = false;
		_ionizationEnergy = false;
		_radius = false;
		_atomicNumber = false;
		_numberOfValence = false;
		_size = false;
		_atomicWeight = false;
		// Choosing the trend already shown toggles it off: showTrend returns to none and every
		// block, including those with negative numbers, gets percent -1, the same value the Show
		// methods use for missing data.
		if(clickedTrend == showTrend) {
			showTrend = ShownTrend.none;
			foreach(PtBlockManager key in blockDict.Keys)
 { 
				key.percent = -1f;
			}
			return;
		}
		switch (clickedTrend) {
		case ShownTrend.boilingPoint:
			ShowBoiling ();
			break;
		case ShownTrend.meltingpoint:
			ShowMelting ();
			break;
		case ShownTrend.electronAffinity:
			ShowElectronAffinity ();
			break;
		case ShownTrend.electronNegativity:
			ShowElectronNegativity ();
			break;
		case ShownTrend.chemicalActivity:
			ShowChemicalActivity ();
			break;
		case ShownTrend.ionizationEnergy:
			ShowIonizationEnergy ();
			break;
		case ShownTrend.radius:
			ShowRadius ();
			break;
		case ShownTrend.atomicNumber:
			ShowAtomicNumber ();
			break;
		case ShownTrend.numberOfValence:
			ShowValence ();
			break;
		case ShownTrend.size:
			ShowSize ();
			break;
		case ShownTrend.atomicWeight:
			ShowWeight ();
			break;
		}
		// Stored after the Show call, so the next call with this same trend takes the toggle-off
		// branch above.
		showTrend = clickedTrend;
	}
	
	/// <summary>
	/// Every Show method uses this two-pass pattern: the first pass finds min and max of the
	/// property, ignoring negative atomic numbers and negative values as missing data; the second
	/// pass writes percent = (value - min) / (max - min) and the raw value to currentVal. With
	/// boiling points 100, 300 and 500, min is 100 and max is 500, so 300 gives (300 - 100) / 400 =
	/// 0.5.
	/// </summary>
	void ShowBoiling () {
		_boilingPoint = true;
		// Seeds min and max from the first valid value, so the 0f starting values never pull min
		// below the real data.
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float boilingPoint = ChemisrtyElements.elementLookup[block.atomicNumber].boilingPoint;
			if(boilingPoint < 0f)
				continue;
			if(firstTime) {
				min = boilingPoint;
				max = boilingPoint;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, boilingPoint);
				max = Mathf.Max(max, boilingPoint);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float boilingPoint = ChemisrtyElements.elementLookup[block.atomicNumber].boilingPoint;
			// A missing value gets percent -1 and skips the currentVal write.
			if(boilingPoint < 0f) {
				key.percent = -1f;
				continue;
			}
			key.percent = (boilingPoint - min) / (max - min);
			key.currentVal = boilingPoint;
		}
	}
	
	/// <summary>
	/// Same two-pass scaling as ShowBoiling, applied to chemicalActivity, with negative activity
	/// values treated as missing.
	/// </summary>
	void ShowChemicalActivity () {
		_chemicalActivity = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float chemicalActivity = ChemisrtyElements.elementLookup[block.atomicNumber].chemicalActivity;
			if(chemicalActivity < 0f)
				continue;
			if(firstTime) {
				min = chemicalActivity;
				max = chemicalActivity;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, chemicalActivity);
				max = Mathf.Max(max, chemicalActivity);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float chemicalActivity = ChemisrtyElements.elementLookup[block.atomicNumber].chemicalActivity;
			if(chemicalActivity < 0f) {
				key.percent = -1f;
				continue;
			}
			key.percent = (chemicalActivity - min) / (max - min);
			key.currentVal = chemicalActivity;
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to meltingPoint; writing currentVal before percent here has no
	/// effect on the result.
	/// </summary>
	void ShowMelting () {
		_meltingPoint = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float meltingPoint = ChemisrtyElements.elementLookup[block.atomicNumber].meltingPoint;
			if(meltingPoint < 0f)
				continue;
			if(firstTime) {
				min = meltingPoint;
				max = meltingPoint;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, meltingPoint);
				max = Mathf.Max(max, meltingPoint);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float meltingPoint = ChemisrtyElements.elementLookup[block.atomicNumber].meltingPoint;
			if(meltingPoint < 0f) {
				key.percent = -1f;
				continue;
			}
			key.currentVal = meltingPoint;
			key.percent = (meltingPoint - min) / (max - min);
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to electronAffinity; any negative affinity is dropped from the
	/// range and shown as -1.
	/// </summary>
	void ShowElectronAffinity () {
		_electronAffinity = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float electronAffinity = ChemisrtyElements.elementLookup[block.atomicNumber].electronAffinity;
			if(electronAffinity < 0f)
				continue;
			if(firstTime) {
				min = electronAffinity;
				max = electronAffinity;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, electronAffinity);
				max = Mathf.Max(max, electronAffinity);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float electronAffinity = ChemisrtyElements.elementLookup[block.atomicNumber].electronAffinity;
			if(electronAffinity < 0f) {
				key.percent = -1f;
				continue;
			}
			key.currentVal = electronAffinity;
			key.percent = (electronAffinity - min) / (max - min);
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to electronegativity, which sets the _electronegativity flag
	/// that UpdateTrends cleared.
	/// </summary>
	void ShowElectronNegativity () {
		_electronegativity = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float electronnegativity = ChemisrtyElements.elementLookup[block.atomicNumber].electronegativity;
			if(electronnegativity < 0f)
				continue;
			if(firstTime) {
				min = electronnegativity;
				max = electronnegativity;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, electronnegativity);
				max = Mathf.Max(max, electronnegativity);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float electronnegativity = ChemisrtyElements.elementLookup[block.atomicNumber].electronegativity;
			if(electronnegativity < 0f) {
				key.percent = -1f;
				continue;
			}
			key.currentVal = electronnegativity;
			key.percent = (electronnegativity - min) / (max - min);
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to ionizationEnergy.
	/// </summary>
	void ShowIonizationEnergy () {
		_ionizationEnergy = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float ionizationEnergy = ChemisrtyElements.elementLookup[block.atomicNumber].ionizationEnergy;
			if(ionizationEnergy < 0f)
				continue;
			if(firstTime) {
				min = ionizationEnergy;
				max = ionizationEnergy;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, ionizationEnergy);
				max = Mathf.Max(max, ionizationEnergy);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float ionizationEnergy = ChemisrtyElements.elementLookup[block.atomicNumber].ionizationEnergy;
			if(ionizationEnergy < 0f) {
				key.percent = -1f;
				continue;
			}
			key.percent = (ionizationEnergy - min) / (max - min);
			key.currentVal = ionizationEnergy;
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to radius.
	/// </summary>
	void ShowRadius () {
		_radius = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float radius = ChemisrtyElements.elementLookup[block.atomicNumber].radius;
			if(radius < 0f)
				continue;
			if(firstTime) {
				min = radius;
				max = radius;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, radius);
				max = Mathf.Max(max, radius);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float radius = ChemisrtyElements.elementLookup[block.atomicNumber].radius;
			if(radius < 0f) {
				key.percent = -1f;
				continue;
			}
			key.percent = (radius - min) / (max - min);
			key.currentVal = radius;
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to the element's own atomicNumber; if the valid numbers span 1
	/// to 118, element 60 gets (60 - 1) / 117, about 0.504.
	/// </summary>
	void ShowAtomicNumber () {
		_atomicNumber = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float atomicNumber = ChemisrtyElements.elementLookup[block.atomicNumber].atomicNumber;
			if(atomicNumber < 0f)
				continue;
			if(firstTime) {
				min = atomicNumber;
				max = atomicNumber;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, atomicNumber);
				max = Mathf.Max(max, atomicNumber);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float atomicNumber = ChemisrtyElements.elementLookup[block.atomicNumber].atomicNumber;
			if(atomicNumber < 0f) {
				key.percent = -1f;
				continue;
			}
			key.percent = (atomicNumber - min) / (max - min);
			key.currentVal = atomicNumber;
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to numberOfValence; if the counts span 1 to 8, a count of 4
	/// gets (4 - 1) / 7, about 0.43.
	/// </summary>
	void ShowValence () {
		_numberOfValence = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float valence = ChemisrtyElements.elementLookup[block.atomicNumber].numberOfValence;
			if(valence < 0f)
				continue;
			if(firstTime) {
				min = valence;
				max = valence;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, valence);
				max = Mathf.Max(max, valence);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float valence = ChemisrtyElements.elementLookup[block.atomicNumber].numberOfValence;
			if(valence < 0f) {
				key.percent = -1f;
				continue;
			}
			key.percent = (valence - min) / (max - min);
			key.currentVal = valence;
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to size.
	/// </summary>
	void ShowSize () {
		_size = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float size = ChemisrtyElements.elementLookup[block.atomicNumber].size;
			if(size < 0f)
				continue;
			if(firstTime) {
				min = size;
				max = size;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, size);
				max = Mathf.Max(max, size);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float size = ChemisrtyElements.elementLookup[block.atomicNumber].size;
			if(size < 0f) {
				key.percent = -1f;
				continue;
			}
			key.percent = (size - min) / (max - min);
			key.currentVal = size;
		}
	}
	
	/// <summary>
	/// Same two-pass scaling applied to atomicWeight.
	/// </summary>
	void ShowWeight () {
		_atomicWeight = true;
		bool firstTime = true;
		float min = 0f;
		float max = 0f;
		foreach(TableBlock block in blocks) {
			if(block.atomicNumber < 0)
				continue;
			float atomicWeight = ChemisrtyElements.elementLookup[block.atomicNumber].atomicWeight;
			if(atomicWeight < 0f)
				continue;
			if(firstTime) {
				min = atomicWeight;
				max = atomicWeight;
				firstTime = false;
			}
			else {
				min = Mathf.Min(min, atomicWeight);
				max = Mathf.Max(max, atomicWeight);
			}
		}
		foreach(PtBlockManager key in blockDict.Keys) {
			TableBlock block = blockDict[key];
			if(block.atomicNumber < 0)
				continue;
			float atomicWeight = ChemisrtyElements.elementLookup[block.atomicNumber].atomicWeight;
			if(atomicWeight < 0f) {
				key.percent = -1f;
				continue;
			}
			key.percent = (atomicWeight - min) / (max - min);
			key.currentVal = atomicWeight;
		}
	}
	
	/// <summary>
	/// Deserializes before the loop so blocks is filled before any clone is made; each record then
	/// gets its own clone and a blockDict entry, which later toggles use to find the record behind
	/// each block.
	/// </summary>
	void Awake () {
		DesearlizeData();
		foreach (TableBlock block in blocks) {
			PtBlockManager newBlock = (PtBlockManager)Instantiate(ptBlockPrefab);
			// The parent is set before localPosition, so the record's position is taken relative
			// to this object.
			newBlock.transform.parent = transform;
			newBlock.transform.localPosition = block.position;
			blockDict.Add(newBlock, block);
			// Copied as is, including negative numbers for blocks with no element.
			newBlock.atomicNumber = block.atomicNumber;
			newBlock.gameObject.name = block.name;
		}
	}
	
	/// <summary>
	/// Column 0 of each tab-separated line is the atomic number and column 10 is a comma-separated
	/// x,y,z position; a line with 6 in column 0 and 1,2,0 in column 10 becomes atomicNumber 6 at
	/// (1, 2, 0). Each line also creates a visible clone that is not added to blockDict.
	/// </summary>
	void ReadTxtFile() {
		using(StringReader reader = new StringReader(dataFile.text))
		{
			string line;
			while ((line = reader.ReadLine()) != null) {
				string[] split = line.Split('\t');
				// A non-numeric field throws FormatException and a line with fewer than eleven
				// columns throws IndexOutOfRangeException, which stops the import before anything
				// is written.
				int atomicNumber = int.Parse(split[0]);
				string[] vectorValues = split[10].Split(',');
				// float.Parse uses the current culture, so the decimal separator in the file must
				// match it.
				Vector3 position = new Vector3(float.Parse(vectorValues[0]), float.Parse(vectorValues[1]), float.Parse(vectorValues[2]));
				TableBlock block = new TableBlock();
				block.atomicNumber = atomicNumber;
				block.position = position;
				blocks.Add(block);
				GameObject newBlock = ((PtBlockManager)Instantiate(ptBlockPrefab)).gameObject;
				newBlock.transform.parent = transform;
				newBlock.transform.localPosition = position;
			}
		}
		// Runs once after every line is read, so the XML holds all records in file order.
		SerializeDataFile();
	}
	
	/// <summary>
	/// Writes blocks as indented XML to a fixed path under Application.dataPath; StreamWriter
	/// overwrites an existing file and throws if the folder does not exist.
	/// </summary>
	void SerializeDataFile () {
		var serializer = new XmlSerializer(typeof(List<TableBlock>));

        var settings = new XmlWriterSettings();
        settings.Indent = true;
		string path = Application.dataPath + "/Chemistry/Data/ptBlockData.xml";
		// Logs the target path to the Unity console.
		print(path);
		using(TextWriter writer = new StreamWriter(path))
		{
			// The inner using disposes the XmlWriter first, flushing its output before the
			// StreamWriter closes.
			using(var xmlWriter = XmlWriter.Create(writer, settings))
			{
				serializer.Serialize(xmlWriter, blocks);
			}
		}	
	}
	
	/// <summary>
	/// Clears blocks before reading, so if deserialization throws, the list is left empty and Awake
	/// creates no blocks.
	/// </summary>
	void DesearlizeData () {
		blocks.Clear();
		XmlReaderSettings settings = new XmlReaderSettings();
		var serializer = new XmlSerializer(typeof(List<TableBlock>));
		using(StringReader textReader = new StringReader(dataFile.text))
        {
            using(XmlReader xmlReader = XmlReader.Create(textReader, settings))
            {
            	// The serializer expects the same root and element names that SerializeDataFile
            	// writes, so its output reads back here unchanged.
            	blocks = (List<TableBlock>)serializer.Deserialize(xmlReader);
            }
        }
	}
}

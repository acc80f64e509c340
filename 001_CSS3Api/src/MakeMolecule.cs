/*
 * Builds a 3D molecule when the scene starts, from an XML text asset. Awake deserializes the asset
 * into the nested Molecule, Atoms and Bonds classes, then spawns one prefab for each supported
 * atom and one bond prefab for each bond whose ends match spawned atoms. Atoms must be placed
 * first, because bond ends are found by comparing coordinates with the spawned atoms' positions.
 * All spawned objects are parented to this object.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

public class MakeMolecule : MonoBehaviour {
	public TextAsset moleculeData;
	public GameObject[] atomPrefabs;
	public GameObject[] bondPrefabs;
	
	private List<GameObject> myAtoms = new List<GameObject>();
	private List<GameObject> myBonds = new List<GameObject>();
	
	private Molecule myMolecule;
	
	void Awake(){
		ReadMoleculeData();
		BuildMolecule();
		Debug.Log("Molecule");
	}
	
	void ReadMoleculeData(){
		XmlSerializer serializer = new XmlSerializer(typeof(Molecule));
		XmlReaderSettings settings = new XmlReaderSettings();
		using (StringReader textReader = new StringReader(moleculeData.text)){
			using(XmlReader xmlReader = XmlReader.Create(textReader,settings)){
				myMolecule = (Molecule)serializer.Deserialize(xmlReader);
			}
		}	
	}
	
	void BuildMolecule(){
		// Atomic numbers map to fixed prefab slots (1→0, 6→1, 7→2, 8→3, 16→4, 15→5, 11→6), so
		// atomPrefabs needs seven entries; any other number is logged and skipped.
		foreach(Atoms.Atom atom in myMolecule.atoms.atoms){
				GameObject newAtom = null;
				if(atom.atomicNumber==1){
					newAtom = (GameObject) Instantiate(atomPrefabs[0]);
				}else if (atom.atomicNumber==6){
					newAtom = (GameObject) Instantiate(atomPrefabs[1]);
				}else if(atom.atomicNumber==7){
					newAtom = (GameObject) Instantiate(atomPrefabs[2]);
				}else if(atom.atomicNumber==8){
					newAtom = (GameObject) Instantiate(atomPrefabs[3]);
				}else if(atom.atomicNumber==16){
					newAtom = (GameObject) Instantiate(atomPrefabs[4]);
				}else if(atom.atomicNumber==15){
					newAtom = (GameObject) Instantiate(atomPrefabs[5]);
				}else if(atom.atomicNumber==11){
					newAtom = (GameObject) Instantiate(atomPrefabs[6]);
				}else{
					Debug.Log("Atom not found! " +atom.atomicNumber);
					continue;
				}
					
			newAtom.transform.position = atom.position; 
			// Scale is proportional to the radius, e.g. radius 2 gives a uniform scale of 0.7.
			newAtom.transform.localScale = 0.35f * atom.radius * Vector3.one;
			newAtom.transform.parent = transform;
			newAtom.name = atom.name;
			myAtoms.Add(newAtom);
			}
				
			foreach(Bonds.Bond bond in myMolecule.bonds.bonds){
				GameObject startObject = null;
				GameObject endObject = null;
				// An end matches any atom within 0.1 units; if several atoms match, the last one
				// in myAtoms wins.
				foreach(GameObject go in myAtoms){
					if(Vector3.Distance(bond.start, go.transform.position)<0.1){ startObject = go; }
					if(Vector3.Distance(bond.finish, go.transform.position)<0.1){ endObject = go; }
				}
				// Bonds touching a skipped or unmatched atom are dropped.
				if(startObject == null || endObject == null){ continue; }
				GameObject newBond = (GameObject)Instantiate(bondPrefabs[0]);
				DrawMolecularBond bondDraw = newBond.GetComponent<DrawMolecularBond>();
				bondDraw.bondCount = bond.bondCount;
				
				// SetObjects must come before OrientBond, which reads the stored references.
				bond.SetObjects(startObject, endObject, bondDraw);
				bond.OrientBond();
				
				
				newBond.transform.parent = transform; 
				myBonds.Add(newBond);
			}

	}
	
	#region XML Structure
	
	/// <summary>
	/// XmlSerializer fills these public fields by matching element names.
	/// </summary>
	public class Molecule {
		public string name;
		public Bonds bonds;
		public Atoms atoms;
	}
	
	public class Bonds {
		public List<Bond> bonds = new List<Bond>(); 
		
		public class Bond{
			public Vector3 start;
			public Vector3 finish;
			public int bondCount;
			
			private GameObject _startObject;
			private GameObject _endObject;
			private DrawMolecularBond _myBond;
			
			public void SetObjects(GameObject firstObj, GameObject secondObj, DrawMolecularBond bond){
				_startObject = firstObj;
				_endObject = secondObj;
				_myBond = bond;
			
			}
			
			public void OrientBond(){
				_myBond.transform.position = _startObject.transform.position;
				_myBond.transform.LookAt(_endObject.transform);
				// Length is the distance between the atom centres, e.g. atoms at (0,0,0) and
				// (0,0,1.5) give 1.5.
				_myBond.length = Vector3.Distance(_startObject.transform.position,_endObject.transform.position);
			}
		}
	}
	
	 
	public class Atoms {
		public List<Atom> atoms = new List<Atom>();
		
		public class Atom{
			public string name;
			public int atomicNumber;
			public Vector3 position;
			public float radius;
		}
	}
	
	#endregion
}

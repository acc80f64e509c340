/*
 * Loads the element table from an XML TextAsset in Awake into a static list. It then indexes the
 * elements by atomic number and builds each element's map from isotope weight to decay type.
 * Because the list and lookup are static, every instance and caller shares one table, rebuilt
 * whenever an instance wakes. SerializeDataFile writes the list back out as indented XML.
 * ReadDataFile builds the list from tab-separated rows instead.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using UnityEngine;

public class ChemisrtyElements : MonoBehaviour
{

    public static List<Element> elements = new List<Element>();
    /// <summary>
    /// Filled in Awake; Dictionary.Add throws if two elements share an atomicNumber.
    /// </summary>
    public static Dictionary<int, Element> elementLookup = new Dictionary<int, Element>();
    public TextAsset datafile;

    /// <summary>
    /// XmlSerializer stores enum values by member name, so renaming a member breaks existing data
    /// files.
    /// </summary>
    public enum DecayType
    {
        alphaDecay,
        betaDecay_gamma,
        alphaDecay_gamma,
        spontaneousFission,
        betaDecay,
        protonEmission,
        electronCapture,
        stable
    }

    void Awake()
    {
        // Must run before the loop, since the lookups are built from the freshly deserialized
        // elements.
        DesearlizeData();
        elementLookup.Clear();
        foreach(Element e in elements)
        {
            elementLookup.Add(e.atomicNumber, e);
            // Each deserialized Element is new, so its isotope map starts empty here.
            e.MakeIsotopeLookup();
        }
    }

    void SerializeDataFile()
    {
        var serializer = new XmlSerializer(typeof(List<Element>));
        var settings = new XmlWriterSettings();
        settings.Indent = true;
        // Overwrites the file under the project's data folder. Element.isotopeLookup is private,
        // so only the isotope list is written.
        string path = Application.dataPath + "/Chemistry/Data/elementData.xml";
        Debug.Log(path);
        using (TextWriter writer = new StreamWriter(path))
        using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
          serializer.Serialize(xmlWriter, elements);
    }

    void DesearlizeData()
    {
        // Empties the previous list object only; the Deserialize call assigns a new list, so code
        // still holding the old reference sees it empty.
        elements.Clear();
        var serializer = new XmlSerializer(typeof(List<Element>));
        var settings = new XmlReaderSettings();
        using (StringReader stringReader = new StringReader(datafile.text))
        using (XmlReader xmlReader = XmlReader.Create(stringReader, settings))
            elements = (List<Element>)serializer.Deserialize(xmlReader);
    }

    /// <summary>
    /// Expects at least 25 tab-separated columns per line and skips columns 1, 4, 5 and 23. A short
    /// line or non-numeric field throws, and float.Parse uses the current culture. Flags are true
    /// for any value above 0. Colour and isotopes are left at defaults.
    /// </summary>
    void ReadDataFile()
    {
        elements.Clear();
        using (StringReader reader = new StringReader(datafile.text))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] data = line.Split('\t');
                Debug.Log(data[0]);
                Element e = new Element();
                e.elementName = data[0];
                e.elementGroup = int.Parse(data[2]);
                e.elementPeriod = int.Parse(data[3]);
                e.elementSymbol = data[6];
                e.atomicWeight = float.Parse(data[7]);
                if (int.Parse(data[8]) > 0)
                {
                    e.isAlkaliMetal = true;
                }
                else
                {
                    e.isAlkaliMetal = false;
                }
                if (int.Parse(data[9]) > 0)
                {
                    e.isNobelGas = true;
                }
                else
                {
                    e.isNobelGas = false;
                }
                if (int.Parse(data[10]) > 0)
                {
                    e.isMainGroupElement = true;
                }
                else
                {
                    e.isMainGroupElement = false;
                }
                if (int.Parse(data[11]) > 0)
                {
                    e.isInnerTransGroupElement = true;
                }
                else
                {
                    e.isInnerTransGroupElement = false;
                }
                if (int.Parse(data[12]) > 0)
                {
                    e.isTransitionMetal = true;
                }
                else
                {
                    e.isTransitionMetal = false;
                }
                e.chemicalActivity = float.Parse(data[13]);
                e.size = float.Parse(data[14]);
                e.numberOfValence = int.Parse(data[15]);
                e.numberOfENotInLastShell = int.Parse(data[16]);
                e.radius = float.Parse(data[17]);
                e.ionizationEnergy = float.Parse(data[18]);
                e.electronegativity = float.Parse(data[19]);
                e.electronAffinity = float.Parse(data[20]);
                e.meltingPoint = float.Parse(data[21]);
                e.boilingPoint = float.Parse(data[22]);
                e.atomicNumber = int.Parse(data[24]);
                elements.Add(e);
            }
        }
    }

    public class Element
    {
        public string elementName;
        public int elementGroup;
        public int elementPeriod;
        public string elementSymbol;
        public float atomicWeight;
        public bool isAlkaliMetal;
        public bool isAlkalineMetal;
        public bool isLanthanide;
        public bool isActinides;
        public bool isTransitionMetal;
        public bool isOtherMetal;
        public bool isMetalloid;
        public bool isNonMetal;
        public bool isNobelGas;
        public bool isMainGroupElement;
        public bool isInnerTransGroupElement;
        public bool isHalogen;
        public bool isUnknown;
        public float chemicalActivity;
        public float size;
        public int numberOfValence;//number of valence electrons
        public int numberOfENotInLastShell;//number of electrons not in the last shell
        public float radius;
        public float ionizationEnergy;
        public float electronegativity;
        public float electronAffinity;
        public float meltingPoint;
        public float boilingPoint;
        public int atomicNumber;
        public Color color;
        /// <summary>
        /// Source data for isotopeLookup; only the list round-trips through XML.
        /// </summary>
        public List<CommonIsotope> isotopes = new List<CommonIsotope>();
        Dictionary<int, DecayType> isotopeLookup = new Dictionary<int, DecayType>();

        /// <summary>
        /// Not idempotent: calling it twice on one element throws, because the map is never cleared
        /// and Add rejects duplicate weights.
        /// </summary>
        public void MakeIsotopeLookup()
        {
            foreach(CommonIsotope c in isotopes)
            {
                isotopeLookup.Add(c.weight, c.decayType);
            }
        }

        /// <summary>
        /// Returns the element's own dictionary, not a copy, so callers' changes affect the
        /// element. It stays empty until MakeIsotopeLookup has run.
        /// </summary>
        public Dictionary<int, DecayType> GetCommonIsotopes()
        {
            return isotopeLookup;
        }
    }

    /// <summary>
    /// One isotope's mass number (weight) and its decay mode, used as the isotopeLookup key and
    /// value.
    /// </summary>
    public class CommonIsotope
    {
        public int weight;
        public DecayType decayType;
    }

}

/*
 * Loads a label database from an XML TextAsset into LabelInfo records and two lookups, one keyed
 * by lower-cased English text and one by frame. It can also write the records back out in the same
 * element layout. Each label element carries an English attribute, a frame child and translation
 * children tagged with a language. Labels that share an English text are gathered into one
 * LookupInfo, which GetFrameFromTerm uses to reject ambiguous terms. ReadAndApplyTxt adds
 * translations from a tab-separated file to the loaded records through AddToAllLabels. The lookups
 * stay empty until ReadLabelsDB has filled them.
 */
using UnityEngine;
using System.IO;
using System.Xml;
using System.Text;

using System.Collections.Generic;
using System;


using System.Text.RegularExpressions;



public class LabelsDB : MonoBehaviour
{
	
	public TextAsset labelDB_xml;
    /// <summary>
    /// Matches runs of two or more whitespace characters; for example, "Left  \n ventricle" becomes
    /// "Left ventricle" after the replace and Trim.
    /// </summary>
    private static readonly Regex trimmer = new Regex(@"\s\s+");

	private List<LabelInfo> allLabels = new List<LabelInfo>();
    /// <summary>
    /// Keys are lower-cased English labels, and one key can hold several labels that share the same
    /// text.
    /// </summary>
    public Dictionary<string, LookupInfo> lookupLabelsByEnglish = new Dictionary<string, LookupInfo>();
    public Dictionary<int, LabelInfo> lookupLabelByFrame = new Dictionary<int, LabelInfo>();


    /// <summary>
    /// One entry per distinct lower-cased label, in the order each was first read.
    /// </summary>
    private List<string> englishTerms = new List<string>();

	// Use this for initialization
	void Awake()
	{
	}


	void ReadLabelsDB()
	{

		string labelsAsString = labelDB_xml.text;
		
		try
		{
			// The text is turned back into UTF-8 bytes so XmlDocument.Load can read it as a stream
			// from position 0.
			byte[] byteArray = Encoding.UTF8.GetBytes(labelsAsString);
			MemoryStream stream = new MemoryStream(byteArray);
			stream.Flush();
			stream.Position = 0;
			
			XmlDocument doc = new XmlDocument();
			// With no resolver, external DTDs and entities are not fetched while loading.
			doc.XmlResolver = null;
			doc.Load(stream);
			
			allLabels.Clear();
			
			XmlNodeList labelList = doc.GetElementsByTagName("label");
            Debug.Log(labelList.Count);
			foreach (XmlNode labelNode in labelList)
			{
				
				LabelInfo thisLabel = new LabelInfo();
                thisLabel.englishLabel = labelNode.Attributes["English"].Value;
                thisLabel.englishLabel = trimmer.Replace(thisLabel.englishLabel, @" ").Trim();

                foreach (XmlNode lookup in labelNode.ChildNodes)
                {
                    if (lookup.Name == "frame")
                    {
                        // TryParse leaves frame at 0 when the frame element holds no valid
                        // integer.
                        int.TryParse(lookup.InnerText, out thisLabel.frame);
                    }
                    else if (lookup.Name == "translation")
                    {
                        thisLabel.translations.Add(new TranslationInfo(lookup.Attributes["language"].Value, lookup.InnerText.Trim())); 
                    }
                }

                // cache the label by English translation
                string lowerCaseLabel = thisLabel.englishLabel.ToLower();
                LookupInfo existingLookupInfo;
                // A repeated English label is added to the existing LookupInfo and is not added to
                // englishTerms a second time.
                if(lookupLabelsByEnglish.TryGetValue(lowerCaseLabel, out existingLookupInfo))
                {
                    existingLookupInfo.AddInfo(thisLabel);
                } else
                {
                    lookupLabelsByEnglish.Add(lowerCaseLabel, new LookupInfo(thisLabel));
                    englishTerms.Add(lowerCaseLabel);
                }


                // cache the label by frame number
                lookupLabelByFrame.Add(thisLabel.frame, thisLabel);
                allLabels.Add(thisLabel);
			}

			
		}
		catch (XmlException ex)
		{
			LogManager.AddError(ex.ToString(), "LabelsDB");
		}
	}



    public void WriteLabelsDB()
    {
        try
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;

            // The relative path resolves against the process's working directory.
            XmlWriter writer = XmlWriter.Create(@"./Assets/Translations/labelsDB_out.xml", settings);
            
            writer.WriteStartElement("labelsDB");


            foreach (LabelInfo l in allLabels)
            {
                writer.WriteStartElement("label");
                writer.WriteAttributeString("English", l.englishLabel);
                writer.WriteElementString("frame", l.frame.ToString());
                
                foreach (TranslationInfo t in l.translations)
                {
                    writer.WriteStartElement("translation");
                    writer.WriteAttributeString("language", t.language);
                    writer.WriteValue(t.translatedLabel);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            writer.WriteEndElement(); // end labelsDB
            writer.Close();
        }
        catch (Exception ex)
        {
            LogManager.AddError(ex.ToString(), "LabelsDB");
        }
    }

    /// <summary>
    /// Takes the frame from column 0 and the translation from column 2; the English text in column
    /// 1 is not read.
    /// </summary>
    public void ReadAndApplyTxt()
    {
        string file = @"C:\cs3d language work\unicode docs as txt\arabic.txt";
        string language = "Arabic";
        int csFrame;
        string csTranslation;

        int frameIndex = 0;
        int translationIndex = 2;


        using (TextReader textReader = File.OpenText(file))
        {
            string text;
            while ((text = textReader.ReadLine()) != null)
            {
                string[] separatedLine = text.Split('\t');
                csFrame = int.Parse(separatedLine[frameIndex]);
                csTranslation = separatedLine[translationIndex];

                AddToAllLabels(csFrame, language, csTranslation);
            } 
        }
    }


    /// <summary>
    /// Scans the labels in order and appends the translation to the first one with a matching
    /// frame, even when that language already has an entry; if no label matches, it logs a warning.
    /// </summary>
    void AddToAllLabels(int frame, string languageName, string translation)
    {
        foreach (LabelInfo l in allLabels)
        {
            if (l.frame == frame)
            {
                l.translations.Add(new TranslationInfo(languageName, translation));

                return;
            }
        }

        // did not find a match;
        LogManager.AddWarning(frame + " not found", "LabelsDB");
    }

    public List<string> GetEnglishTerms()
    {
        return this.englishTerms;
    }

    /// <summary>
    /// Strips a trailing " r" or " l" after lower-casing, so "Femur R" is looked up as "femur". It
    /// returns -1 for an unknown label or for a label shared by more than one record.
    /// </summary>
    public int GetFrameFromTerm(string term)
    {
        string searchTerm = term.ToLower();

        // Some poorly named terms are copied from one model to the other, and have ' l' and 'r' tacked to the end.
        // Remove those here.
        if (searchTerm.EndsWith(" r") || searchTerm.EndsWith(" l"))
            searchTerm = searchTerm.Substring(0, searchTerm.Length - 2);

        LookupInfo li;
        if (!lookupLabelsByEnglish.TryGetValue(searchTerm, out li))
        {
            return -1;
        }

        if (li.labels.Count > 1)
        {
            //this is a duplicate term
            return -1;
        }

        return li.labels[0].frame;
    }



    /// <summary>
    /// Scans linearly and compares trimmed lower-case text without collapsing inner spaces; it
    /// returns the first match, or null.
    /// </summary>
    public LabelInfo FindLabelFromEnglish(string englishTerm)
    {

        foreach (LabelInfo l in allLabels)
        {
            if (l.englishLabel.ToLower().Trim() == englishTerm.ToLower().Trim())
            {
                return l;
            }
        }

        return null;
    }
}

/// <summary>
/// Groups every LabelInfo with the same lower-cased English text; englishLabel keeps the casing of
/// the first label added.
/// </summary>
public class LookupInfo
{
    public string englishLabel;
    public List<LabelInfo> labels = new List<LabelInfo>();

    public LookupInfo(LabelInfo labelInfo)
    {
        this.englishLabel = labelInfo.englishLabel;
        this.labels.Add(labelInfo);
    }

    public void AddInfo(LabelInfo labelInfo)
    {
        this.labels.Add(labelInfo);
    }

}

public class LabelInfo
{
    public int frame;
    public string englishLabel;
    public List<TranslationInfo> translations = new List<TranslationInfo>();
}

/// <summary>
/// One language's text for a label, written back as a translation element by WriteLabelsDB.
/// </summary>
public class TranslationInfo
{
    public string language;
    public string translatedLabel;

    public TranslationInfo(string lang, string label)
    {
        this.language = lang;
        this.translatedLabel = label;
    }
}

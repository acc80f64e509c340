/*
 * Runs a Unity IMGUI screen that moves term translations between the term list held by
 * CSTermManager and tab-separated files in an export folder and an import folder under the user's
 * documents. Start loads the term list, builds the selectable languages and creates the folders.
 * OnGUI runs every frame and draws a language list, three action buttons, an optional list of
 * import files and an optional message box. Exports write one frame/English/translation row per
 * term. Imports match rows back to terms by frame and English label, then save the list through
 * CSTermManager. The button handlers set displayInputFiles and displayMessage, which OnGUI reads
 * to show or hide those panels.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


public class ImportExport : MonoBehaviour {

    /// <summary>
    /// Assigned to GUI.skin at the start of every OnGUI pass.
    /// </summary>
    public GUISkin skinToUse;
    public GUIStyle languageName;

    /// <summary>
    /// While true, OnGUI draws the centred message box until its Okay button is clicked.
    /// </summary>
    private bool displayMessage = false;
    private bool displayInputFiles = false;
    /// <summary>
    /// Index into languageStrings chosen in the selection grid; checkingSelLanguageInt keeps the
    /// previous pass's value so a change can be detected.
    /// </summary>
    private int selLanguageInt = 0;
    private int checkingSelLanguageInt = 0;
    private string[] languageStrings;

    private string folderPath;
    private string exportPath;
    private string importPath;

    private string messageToDisplay = string.Empty;
    /// <summary>
    /// Holds bare file names, not full paths; ImportFile gets importPath prepended when a name is
    /// clicked.
    /// </summary>
    private List<string> languageFilesForInput = new List<string>();

	// Use this for initialization
	void Start () {
        PathManager.GetPaths_Dev();
        // A failed load is only logged, and Start carries on with whatever availableLanguages and
        // csTerms hold.
        if (!CSTermManager.GetTermListFromLocalFile())
        {
            Debug.Log("Term list failed to load from local file.");
        }

        // English is left out of the list because every export already writes it as the second
        // column.
        List<string> strings = new List<string>();
        foreach (string s in CSTermManager.availableLanguages)
        {
            if (s != "English")
                strings.Add(s);
        }
        languageStrings = strings.ToArray();

        // Builds the folder tree Cyber Science Terms/export and Cyber Science Terms/import under
        // the documents folder, creating each folder only when it does not exist.
        folderPath = PathManager.userDocuments + PathManager.pathSlash + "Cyber Science Terms";
        if (!System.IO.Directory.Exists(folderPath))
            System.IO.Directory.CreateDirectory(folderPath);

        exportPath = folderPath + PathManager.pathSlash + "export";
        if (!System.IO.Directory.Exists(exportPath))
            System.IO.Directory.CreateDirectory(exportPath);

        importPath = folderPath + PathManager.pathSlash + "import";
        if (!System.IO.Directory.Exists(importPath))
            System.IO.Directory.CreateDirectory(importPath);
	}
	
	// Update is called once per frame
	void Update () {
	}

    void OnGUI()
    {
        GUI.skin = skinToUse;

        GUILayout.BeginArea(new Rect(0, 0, 200, Screen.height));
        // The height cap counts all available languages, English included, at 25 px each, so the
        // grid has one row's worth of spare space.
        selLanguageInt =  GUILayout.SelectionGrid(selLanguageInt,
                                                languageStrings ,
                                                1, 
                                                GUILayout.MaxHeight(25*CSTermManager.availableLanguages.Count) );


        // if we've changed our language selection hide the panel for selecting input files
        if(selLanguageInt != checkingSelLanguageInt)
        {
            // The listed files were matched against the previous language's name, so the list is
            // hidden until the import button is pressed again.
            displayInputFiles = false;
            checkingSelLanguageInt = selLanguageInt;
        }

        GUILayout.EndArea();

        GUILayout.BeginArea(new Rect(200, 0, 215, 150));
        // GUILayout.Button returns true only in the pass where it is clicked, so each export runs
        // once per click.
        if (GUILayout.Button("Export all " + languageStrings[selLanguageInt] + " terms to an Excel file",
                            GUILayout.Height(50)))
        {
            ExportLanguage(languageStrings[selLanguageInt]);
        }
        if (GUILayout.Button("Export any terms missing from " + languageStrings[selLanguageInt] + " to an Excel file",
                            GUILayout.Height(50)))
        {
            ExportMissing_MinusDupes(languageStrings[selLanguageInt]);
        }
        if (GUILayout.Button("Import into " + languageStrings[selLanguageInt] + " from a text file",
                            GUILayout.Height(50)))
        {
            FindFilesToImport(languageStrings[selLanguageInt]);
        }
        GUILayout.EndArea();

        if (displayInputFiles)
        {
            GUILayout.BeginArea(new Rect(415, 0, 300, Screen.height));
            foreach (string s in languageFilesForInput)
            {
                if (GUILayout.Button(s, GUILayout.Height(25)))
                {
                    ImportFile(languageStrings[selLanguageInt], importPath + PathManager.pathSlash + s);
                }
            }
            GUILayout.EndArea();
        }

        if (displayMessage)
        {
            // Centres a 600x150 box; on a 1920x1080 screen its top-left corner is (660, 465).
            GUILayout.BeginArea(new Rect((Screen.width / 2) - 300, (Screen.height / 2) - 75, 600, 150), string.Empty , "Box");
            GUILayout.Label(messageToDisplay);
            GUILayout.FlexibleSpace();
            if(GUILayout.Button("Okay", GUILayout.MaxHeight(30)))
            {
                displayMessage = false;
            }
            GUILayout.EndArea();
        }
    }


    void ExportLanguage(string language)
    {
        // Produces names such as French_AllCurrentTerms_ plus a ten-digit timestamp and .xls; the
        // content is plain tab-separated text.
        string filePath = exportPath + PathManager.pathSlash + language.Trim() + "_AllCurrentTerms_" + GetTimestamp() + ".xls";
        Debug.Log(filePath);
        System.IO.StreamWriter outFile = new System.IO.StreamWriter(filePath);

        string thisLine = string.Empty;

        // write header
        outFile.WriteLine("Frame\tEnglish\t" + language);

        // do export list
        foreach(CSTerm csTerm in CSTermManager.csTerms)
        {
            thisLine = string.Empty;

            string term;
            // Arabic is read through GetOriginalArabicLabel, and every other language through
            // GetTermForLanguage.
            if (language == "Arabic")
                term = csTerm.GetOriginalArabicLabel();
            else
                term = csTerm.GetTermForLanguage(language);

            // A row is written only when a translation exists and differs from the English label,
            // ignoring case and surrounding spaces; for example, English "Aorta" with translation
            // "aorta " is skipped.
            if (term.Length > 0)
                    if (csTerm.defaultLabel.Trim().ToLower() != term.Trim().ToLower())
                        thisLine = csTerm.frame + "\t" + csTerm.defaultLabel + "\t" + term;

            if(thisLine.Length > 0)
                outFile.WriteLine(thisLine);

        }
        // Disposing flushes and closes the writer, so the file is complete before the message
        // shows its path.
        outFile.Dispose();
        DisplayMessage("File written to: \n\r" + filePath + 
                        "\n\rThe encoding may need to be manually changed to Little Endian in a text editor.");
    }
    
    
    /// <summary>
    /// Writes one row for each term with an empty translation, leaving the third column blank to be
    /// filled in, and shows no message when it finishes.
    /// </summary>
    void ExportMissing(string language)
    {
        string filePath = exportPath + PathManager.pathSlash + language.Trim() + "_MissingTerms_" + GetTimestamp() + ".xls";
        Debug.Log(filePath);
        System.IO.StreamWriter outFile = new System.IO.StreamWriter(filePath);

        string thisLine = string.Empty;

        // write header
        outFile.WriteLine("Frame\tEnglish\t" + language );

        // do export list
        foreach (CSTerm csTerm in CSTermManager.csTerms)
        {
            thisLine = string.Empty;

            string term;
            if (language == "Arabic")
                term = csTerm.GetOriginalArabicLabel();
            else
                term = csTerm.GetTermForLanguage(language);

            if (term.Length == 0)
                thisLine = csTerm.frame + "\t" + csTerm.defaultLabel + "\t";

            if (thisLine.Length > 0)
                outFile.WriteLine(thisLine);

        }
        outFile.Dispose();
    }

    /// <summary>
    /// Same output as ExportMissing, except that a term is dropped when its English label resolves
    /// to a different term's frame, so a label shared across frames produces at most the one row
    /// for that frame.
    /// </summary>
    void ExportMissing_MinusDupes(string language)
    {
        string filePath = exportPath + PathManager.pathSlash + language.Trim() + "_MissingTerms_" + GetTimestamp() + ".xls";
        Debug.Log(filePath);
        System.IO.StreamWriter outFile = new System.IO.StreamWriter(filePath);

        string thisLine = string.Empty;

        // write header
        outFile.WriteLine("Frame\tEnglish\t" + language );

        // do export list
        foreach (CSTerm csTerm in CSTermManager.csTerms)
        {
            thisLine = string.Empty;
            string term;

            if (language == "Arabic")
                term = csTerm.GetOriginalArabicLabel();
            else
                term = csTerm.GetTermForLanguage(language);

            if (term.Length == 0)
            {
                // A term is kept when the lookup gives -1 or its own frame; any other frame means
                // the label belongs to another term.
                int frameForTerm = CSTermManager.GetFrameFromTerm(csTerm.defaultLabel);
                if (frameForTerm != -1 && frameForTerm != csTerm.frame)
                    continue;

                thisLine = csTerm.frame + "\t" + csTerm.defaultLabel + "\t";
            }
            if (thisLine.Length > 0)
                outFile.WriteLine(thisLine);

        }
        outFile.Dispose();
    }
    
    
    void FindFilesToImport(string language)
    {
        // remove any previous entries;
        languageFilesForInput.Clear();
        displayInputFiles = false;

        // check for files in import folder to see what might be available
        System.IO.DirectoryInfo d = new System.IO.DirectoryInfo(importPath);
        // Searches only the top level of the import folder for .txt files, keeping names that
        // contain the language case-insensitively; for example, "arabic_batch2.txt" matches
        // "Arabic".
        foreach (System.IO.FileInfo file in d.GetFiles("*.txt"))
        {
            string fileName = file.Name;

            if (fileName.ToLower().Contains(language.ToLower()))
            {
                languageFilesForInput.Add(fileName);
            }
        }

        if (languageFilesForInput.Count > 0)
        {
            displayInputFiles = true;
        } else
        {
            DisplayMessage("No file names found in:\n\r" + importPath + "\n\rthat contain the string '" + language + "'");
        }
        
    }

    /// <summary>
    /// Expects lines of frame, English and translation separated by tabs; any columns beyond the
    /// third are ignored.
    /// </summary>
    void ImportFile(string language, string file)
    {
        int frame;
        string csEnglish;
        string csLanguage;
        int linesModified = 0;
        int linesMissed = 0;

        using (System.IO.TextReader textReader = System.IO.File.OpenText(file))
        {
            string text;
            while ((text = textReader.ReadLine()) != null)
            {
                string[] separatedLine = text.Split('\t');
                // Catches short lines and a non-numeric first column; the header an export writes
                // ("Frame\tEnglish\t...") lands here and counts as one issue.
                if (separatedLine.Length < 3 || !int.TryParse(separatedLine[0], out frame))
                {
                    Debug.Log("Skipping unreadable line: " + text);
                    linesMissed++;
                    continue;
                }
                csEnglish = separatedLine[1];
                csLanguage = separatedLine[2];

                CSTerm csTerm = CSTermManager.GetTermByFrame(frame);

                if (csTerm == null)
                {
                    Debug.Log("Term not found for Frame number: " + frame);
                    linesMissed++;
                    continue;
                }

                // An English mismatch is logged and skipped but not added to linesMissed, so the
                // reported issue count leaves these rows out.
                if (csEnglish.ToLower().Trim() != csTerm.defaultLabel.ToLower().Trim()) 
                {
                    Debug.Log("Frame: " + csTerm.frame + " English didn't match: " +  csEnglish + "  -  " + csTerm.defaultLabel);
                    continue;
                }

                csTerm.SetTermForLanguage(language, csLanguage);
                linesModified++;
            }
        }

        DisplayMessage("Updated terms for " + language + " using:\n\r" + 
                        file + "\n\rThere were " + linesModified + " modifications and " + linesMissed + " issues.");
        // Saves the term list once, after the whole file, even when no line was applied.
        CSTermManager.SerializeOutTermList();
        displayInputFiles = false;
    }

    private string GetTimestamp()
    {
        // Ten digits: month, day, hour, minute and second, with no year. Two exports of the same
        // kind in the same second share a name, and the StreamWriter overwrites the earlier file.
        return DateTime.Now.ToString("MMddHHmmss");
    }

    /// <summary>
    /// Replaces any message still showing; only one message is kept.
    /// </summary>
    void DisplayMessage(string message)
    {
        messageToDisplay = message;
        displayMessage = true;
    }


    /// <summary>
    /// Reads a fixed file with the same three-column layout and adds each row as a new term with an
    /// Arabic translation; linesMissed stays zero here.
    /// </summary>
    void ReadAndApplySoftwareTerms()
    {
        int frame;
        string csEnglish;
        string csLanguage;
        string language = "Arabic";
        int linesModified = 0;
        int linesMissed = 0;

        using (System.IO.TextReader textReader = System.IO.File.OpenText("C:\\Users\\jdoe\\Desktop\\arabic_soft_terms.txt"))
        {
            string text;
            while ((text = textReader.ReadLine()) != null)
            {
                string[] separatedLine = text.Split('\t');
                frame = int.Parse(separatedLine[0]);
                csEnglish = separatedLine[1];
                csLanguage = separatedLine[2];

                // A fresh dictionary per line holds the single language-to-translation pair for
                // AddNewTerm.
                Dictionary<string, string> terms = new Dictionary<string, string>();
                terms.Add(language,csLanguage);
                CSTermManager.AddNewTerm(csEnglish, terms);
                linesModified++;
            }
        }

        DisplayMessage("Updated terms. There were " + linesModified + " modifications and " + linesMissed + " issues.");
        CSTermManager.SerializeOutTermList();
        Debug.Log("done");
    }
}

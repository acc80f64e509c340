using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Manages available languages and the current selected language.
/// </summary>
public static class LanguageManager
{
    /// <summary>
    /// The current primary language.
    /// </summary>
    public static string primaryLanguage = "English";
    private static string lastUserSelectedLanguage = "English";

    /// <summary>
    /// The current language for the software.
    /// </summary>
    public static string softwareLanguage = "English";

    /// <summary>
    /// The set of available languages.
    /// </summary>
    public static List<string> availableLanguages = new List<string>();
    private static List<ObjectLabel> objectLabels = new List<ObjectLabel>();

    /// <summary>
    /// Resets the languages.
    /// </summary>
    public static void ResetLanguages()
    {
        availableLanguages.Clear();
        objectLabels.Clear();
        primaryLanguage = "English";
    }

    /// <summary>
    /// Switchs to the selected language. Each translate object will update to match the new language.
    /// </summary>
    public static void SwitchToSelectedLanguage()
    {
        SwitchPrimaryLanguage(lastUserSelectedLanguage);
    }
    /// <summary>
    /// Switchs to the selected language. Each translate object will update to match the new language.
    /// </summary>
    public static void SwitchPrimaryLanguage(string switchTo)
    {
        if (!availableLanguages.Contains(switchTo))
        {
            LogManager.AddWarning("Language " + switchTo + " is not available", "LanguageManager");
            lastUserSelectedLanguage = "English";
            return;
        }

        primaryLanguage = switchTo;
        lastUserSelectedLanguage = primaryLanguage; // remember the last selected language so it is used on the next log-in
    }

    /// <summary>
    /// Adds to available languages.
    /// </summary>
    /// <param name="languageName">Language name.</param>
    public static void AddToAvailableLanguages(string languageName)
    {
        if (!availableLanguages.Contains(languageName))
            availableLanguages.Add(languageName);
    }

    public static void InitializeLabels()
    {
        foreach (GameObject go in CSModelManager.children.Values)
        {
            InitializeLabel(go);
        }
    }

    public static void InitializeLabel(GameObject go)
    {
        bool includeZeros = false;

        if (go.GetComponent<ObjectLabel>() != null)
        {
            //has already been labelled
            return;
        }

        ObjectLabel newLabel = go.AddComponent<ObjectLabel>();
        string translatedLabel = string.Empty;
        char chrStr;
        foreach (char chr in go.name)
        {
            chrStr = chr;
            int charAsInt = System.Convert.ToInt32(chrStr);
            if (charAsInt < 48)//20 to 47 is a group of nums seperators, we don't want any of those except spaces
            {
                if (translatedLabel.Length > 0 && translatedLabel[translatedLabel.Length - 1] != ' ')
                {
                    //if the last character isn't a space i.e. it's actually something, add a space
                    translatedLabel += " ";
                }
            }
            else if (charAsInt < 58)//ignore numbers on the ends of labels
            {
                if (includeZeros)//but keep them if they're in the middle
                {
                    translatedLabel += chrStr;
                }
            }
            else if (charAsInt < 65)//58 to 64 is another separator group
            {
                if (translatedLabel.Length > 0 && translatedLabel[translatedLabel.Length - 1] != ' ')
                {
                    //if the last character isn't a space i.e. it's actually something, add a space
                    translatedLabel += " ";
                }
            }
            else if (charAsInt < 91)//65 to 90 are the uppercase alphabet, these are fine
                translatedLabel += chrStr;
            else if (charAsInt < 97)//91 to 96 is a separator, but this is a little different in that we want to seperate "CamelCase" etc.
            {
                if (translatedLabel.Length > 0 && translatedLabel[translatedLabel.Length - 1] != ' ')
                {
                    //if the last character isn't a space i.e. it's actually something, add a space
                    translatedLabel += " ";
                }
            }
            else if (charAsInt < 123)//97-122 are lowercase alphabet, but we want to capitalize those and seperate words with cases like 'PositionX'
            {
                if (translatedLabel.Length == 0)
                {
                    //start the label with a capital letter
                    translatedLabel += chrStr.ToString().ToUpper();
                    continue;
                }
                if (translatedLabel[translatedLabel.Length - 1] == ' ')
                {
                    //start the first word with a capital letter
                    translatedLabel += chrStr.ToString().ToUpper();
                }
                else
                    translatedLabel += chrStr;
            }
        }

        translatedLabel = translatedLabel.Trim();
        newLabel.defaultLabel = translatedLabel;
        newLabel.translationFrame = -1;
    }
}

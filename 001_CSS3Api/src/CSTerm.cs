using UnityEngine;
using System;
using System.Collections.Generic;

public class CSTerm
{
	public int frame;
	public string defaultLabel; // just stores what the default label for the term is in whatever the authored language happens to be
	
	// the list of alternate languages / translations
	// these are cached to the dictionary lookupTermByLanguage for faster access
	/// <remarks>
	/// Note that the XmlSerializer can't handle having a Dictionary as a public variable
	/// so we have to break it into a List of *TermTranslations that then get cached in a dictionary
	/// </remarks>
	public List<CSTermTranslation> translations = new List<CSTermTranslation>();
		
	Dictionary<string, string> lookupTermByLanguage = new Dictionary<string, string>(); 
	// this is a cache for quick lookup in c# code.
	
	// for the xml serializer this class has to have a default constructor
	public CSTerm()
	{
		frame = -1;
		defaultLabel = string.Empty;
	}
	
	public CSTerm(int myFrame, string myDefaultLabel)
	{
		frame = myFrame;
		defaultLabel = myDefaultLabel;
	}
	
	public CSTerm(int myFrame, string myDefaultLabel, Dictionary<string, string> myTranslations)
	{
		frame = myFrame;
		defaultLabel = myDefaultLabel;
		
		// store all of the translations in the list of translations
		foreach(KeyValuePair<string, string> kvp in myTranslations)
		{
			translations.Add(new CSTermTranslation(kvp.Key, kvp.Value));	
		}
		
	}
	
	public string GetCurrentTerm()
	{
		string labelRet = defaultLabel;
	
		// if the cached lookup dictionary doesn't equal the number of fields in the
		// translations, then we need to build it:
		if(lookupTermByLanguage.Count != translations.Count)
		{
			BuildLookupDictionary();
		}
		
		// check for alias:
		int aliasFrame = CSTermManager.GetFrameFromTerm(defaultLabel);
		if(aliasFrame != -1 && aliasFrame != this.frame)
		{
			CSTerm aliasTerm = CSTermManager.GetTermByFrame(aliasFrame);
			string newLabel = aliasTerm.GetTermForLanguage(CSTermManager.currentLanguage);
			if(newLabel.Length == 0)
			{
				labelRet = defaultLabel;
			}
			else
			{
				labelRet = newLabel;
			}
		}
		else
		// try to use the cache to return a value, otherwise use the default language
		if(lookupTermByLanguage.TryGetValue(CSTermManager.currentLanguage, out labelRet))
		{
			if(CSTermManager.currentLanguage == "Arabic")
			{
				labelRet = PersianRenderer.RenderStr(labelRet); // returns a mirrored string
				
				// check for punctuation:
				labelRet = Utilities.CheckAndFixArabicString(labelRet);
			}
		}
		else
		{
			// this should only happen if no translation exists for the current language
			labelRet = defaultLabel;
		}
		
		if(CSTermManager.currentLanguage!="Arabic" && !string.IsNullOrEmpty(labelRet))
		{
			// capitalize the first letter of the label:
			labelRet = Char.ToUpper(labelRet[0]) + labelRet.Substring(1, labelRet.Length-1);
		}
		return labelRet;
	}
	
	public string GetTermForLanguage(string languge)
	{
		string returnString = string.Empty;
		if(lookupTermByLanguage.Count != translations.Count)
		{
			BuildLookupDictionary();
		}
		if(lookupTermByLanguage.TryGetValue(languge, out returnString))
		{
			if( languge == "Arabic" )
			{
				returnString = PersianRenderer.RenderStr(returnString); // returns a mirrored string
				
				// check for punctuation:
				returnString = Utilities.CheckAndFixArabicString(returnString);
			}
			return returnString;
		}
		else
		{
			return string.Empty;
		}
	}
	
	public string GetOriginalArabicLabel()
	{
		string stringRet = string.Empty;
		if(lookupTermByLanguage.Count != translations.Count)
		{
			BuildLookupDictionary();
		}
		
		if(lookupTermByLanguage.TryGetValue("Arabic", out stringRet))
		{
			return stringRet;
		}
		else{
			return String.Empty;
		}
	}
	
	public void SetTermForLanguage(string language, string term)
	{
		foreach(CSTermTranslation translation_iter in translations)
		{
			if(translation_iter.language == language)
			{
				translation_iter.term = term;
				BuildLookupDictionary();
				return;
			}
		}
		translations.Add(new CSTermTranslation(language, term));
		BuildLookupDictionary();
	}
	
	private void BuildLookupDictionary()
	{
		lookupTermByLanguage.Clear();
		foreach(CSTermTranslation translation_iter in translations)
		{
			lookupTermByLanguage.Add(translation_iter.language, translation_iter.term);
		}
	}
}

public class CSTermTranslation
{
	public string language;
	public string term;
	public CSTermTranslation()
	{
		language = string.Empty;
		term = string.Empty;
	}
	
	public CSTermTranslation(string iLanguage, string iTerm)
	{
		language = iLanguage;
		term = iTerm;
	}
}

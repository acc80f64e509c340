/*
 * Holds one saved item's manifest entry: its name and version, display text with translation frame
 * numbers, a thumbnail with background color, and a searchable keyword list. The thumbString and
 * thumbColorString properties turn the private Texture2D and Color into text and back: a base64
 * PNG and four comma-separated floats. Setting those strings rebuilds the private state, and
 * reading them re-encodes it. GetKeywords and HadKeyword only see keywords after MakeKeywordList
 * has built the list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

public class CSData_ManifestItem {
	public CSData_ManifestItem(){}
	
	public string dataName;
	public int majorVersion;
	public int minorVersion;
	public bool isPublic;
	public string title;
	public int titleTranslationFrame;
	public string disc;
	public int discTranslationFrame;
	public string catagory;
	public int catagoryTranslationFrame;
	public string modelName;
	public string tagList;
	
	private Texture2D thumbnail;
	private Color thumbColor;
	private string _thumbString;
	private string _thumbColorString;
	
	private List<string> myKeyWordList = new List<string>();
	

	// The filename the CSData is saved as : "dataNamel.majorVersion.minorVersion"
	private string _filename; 
	public string filename {
		set { _filename = value;}
		get {
			// The getter always rebuilds the name from the current fields, so an assigned value is
			// overwritten on the next read; for example, dataName "tree" with version 1.3 gives
			// "tree.1.3".
			_filename = dataName + "." + majorVersion.ToString() + "." + minorVersion.ToString();
			return _filename;
		}
	}
	
	// this string will hold the thumbnail in string form when saved out to the file
	public string thumbString{
		set {
			_thumbString = value;
			// An empty string clears the thumbnail, so the getter then returns an empty string
			// again.
			if(_thumbString.Length>0){
				thumbnail = StringToTexture(_thumbString);
			}
			else{
				thumbnail = null;
			}
		}
		get {
			// Each read re-encodes the texture to PNG, so the string always matches the current
			// pixels.
			if(thumbnail == null){
				_thumbString = string.Empty;
			}
			else{
				_thumbString = TextureToString(thumbnail);
			}
			return _thumbString;
		}
	}
	
	public string thumbColorString{
		set {
			_thumbColorString = value;
			// An empty string resets the color to white.
			if(_thumbColorString.Length>0) thumbColor = StringToColor(_thumbColorString);
			else thumbColor = Color.white;
		}
		get {
			_thumbColorString = ColorToString(thumbColor);
			return _thumbColorString;
		}
	}

	public Texture2D GetMyThumbnail(){
		return thumbnail;
	}
	
	public void SetMyThumbnail(Color[] pixels, Color thumbBGColor){
		if(thumbnail == null){
			// A new texture is 128x128, so pixels must then hold 16384 colors; an existing texture
			// keeps its size, which may differ if it came from thumbString.
			thumbnail = new Texture2D(128,128); // Thumbnails should always be 128 x 128
		}
		thumbnail.SetPixels(pixels);
		// Apply commits the SetPixels changes to the texture.
		thumbnail.Apply();
		thumbColor = thumbBGColor;
	}
	
	public Color GetMyColor(){
		return thumbColor;
	}
	
	public string[] GetKeywords(){
		return myKeyWordList.ToArray();
	}
	
	public void MakeKeywordList(){
		List<string> skipWords = PopulateSkipWords();
		myKeyWordList.Clear();
		
		// Category and the full title go in unchanged, without lowercasing or duplicate checks,
		// while single title words are lowercased; "Oak Tree" yields "Oak Tree", "oak" and "tree".
		// Empty pieces from doubled spaces match the "" skip word and are dropped.
		myKeyWordList.Add(catagory);
		myKeyWordList.Add(title);
		string[] splitTitle = title.Split(' ');
		foreach(string word in splitTitle){
			string _lowerCase = word.ToLower();
			if(myKeyWordList.Contains(_lowerCase)==false && skipWords.Contains(_lowerCase)==false){
				myKeyWordList.Add(_lowerCase);
			}
		}

		// get title translations, add them to the list if they haven't already been added
		CSTerm titleTerm = CSTermManager.GetTermByFrame(titleTranslationFrame);
		if(titleTerm != null){
			foreach(CSTermTranslation translation in titleTerm.translations){
				if(myKeyWordList.Contains(translation.term)==false && skipWords.Contains(translation.term)==false){
					myKeyWordList.Add(translation.term);
				}
			}
		}

		// get catagory translations, add them to the list if they haven't already been added
		CSTerm catTerm = CSTermManager.GetTermByFrame(catagoryTranslationFrame);
		if(catTerm != null){
			foreach(CSTermTranslation translation in catTerm.translations){
				if(myKeyWordList.Contains(translation.term)==false && skipWords.Contains(translation.term)==false){
					myKeyWordList.Add(translation.term);
				}
			}
		}
		
		// split the taglist into words and add them to the list if they haven't already been added
		string[] splitTags = tagList.Split(' ');
		foreach(string tag in splitTags){
			string _lowerCase = tag.ToLower();
			if(myKeyWordList.Contains(_lowerCase)==false && skipWords.Contains(_lowerCase)==false){
				myKeyWordList.Add(_lowerCase);
			}
		}
	}
	
	/// <summary>
	/// This is an exact, case-sensitive match against the list built by MakeKeywordList.
	/// </summary>
	public bool HadKeyword(string keyword){
		return myKeyWordList.Contains(keyword);
	}
	
	private List<string> PopulateSkipWords(){
		List<string> _skipWords = new List<string>();
		_skipWords.Add("And");
		_skipWords.Add("Of");
		_skipWords.Add("The");
		_skipWords.Add("Is");
		_skipWords.Add("An");
		_skipWords.Add("A");
		_skipWords.Add("");
		return _skipWords;
	}
	
	private string ColorToString(Color color){
		// Invariant culture keeps '.' as the decimal mark, so the commas stay unambiguous; opaque
		// white becomes "1,1,1,1".
		string _strRep = color.r.ToString(System.Globalization.CultureInfo.InvariantCulture);
		_strRep += ",";
		_strRep += color.g.ToString(System.Globalization.CultureInfo.InvariantCulture);
		_strRep += ",";
		_strRep += color.b.ToString(System.Globalization.CultureInfo.InvariantCulture);
		_strRep += ",";
		_strRep += color.a.ToString(System.Globalization.CultureInfo.InvariantCulture);
		return _strRep;
	}
	
	private Color StringToColor(string str){
		Color _tmpColor = Color.white;
		// Parts are read in r, g, b, a order, the order ColorToString writes them.
		string[] split = str.Split(',');
		_tmpColor.r = float.Parse(split[0], System.Globalization.CultureInfo.InvariantCulture);
		_tmpColor.g = float.Parse(split[1], System.Globalization.CultureInfo.InvariantCulture);
		_tmpColor.b = float.Parse(split[2], System.Globalization.CultureInfo.InvariantCulture);
		_tmpColor.a = float.Parse(split[3], System.Globalization.CultureInfo.InvariantCulture);
		return _tmpColor;
	}
	
	private string TextureToString(Texture2D tex){
		byte[] pngBytes = tex.EncodeToPNG();
		string texString64 = System.Convert.ToBase64String(pngBytes);
		return texString64;
	}
	
	private Texture2D StringToTexture(string str){
		byte[] pngBytes = System.Convert.FromBase64String(str);	
		// The 4x4 size is only a starting size; LoadImage resizes the texture to the PNG's own
		// dimensions.
		Texture2D tex = new Texture2D(4,4);
		tex.LoadImage(pngBytes);
		return tex;
	}
}

/*
 * Parses a text font descriptor at Start and renders strings into new textures using its glyph
 * atlas pages. Each line's first token selects its kind: info and common set font-wide values,
 * page loads an atlas texture from Resources, char adds a glyph keyed by character code, and
 * kerning adds a pair entry. StringToDictionary splits the rest of each line into key=value pairs
 * and passes them to the matching constructor. RenderStringToTexture needs Start to have run
 * first, since it reads the common line height and atlas height and looks glyphs up by code.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class CustomFontRenderer : MonoBehaviour {

    public TextAsset fontParameters;

    /// <summary>
    /// Font-wide settings from the info line; missing keys keep their defaults, and a malformed
    /// number makes int.Parse or float.Parse throw.
    /// </summary>
    class FontInfo {
        string face;
        int size;
        int bold;
        int italic;
        string charset;
        int unicode;
        int stretchH;
        int smooth;
        int aa;
        Vector4 padding;
        Vector2 spacing;

        public FontInfo(Dictionary<string, string> infoKeys) {

            string val;

            if (infoKeys.TryGetValue("face", out val)) {
                // Drops the first and last characters, the surrounding quotes: "Arial" becomes
                // Arial.
                face = val.Substring(1, val.Length - 2);
            }
            if (infoKeys.TryGetValue("size", out val)) {
                size = int.Parse(val);
            }
            if (infoKeys.TryGetValue("bold", out val)) {
                bold = int.Parse(val);
            }
            if (infoKeys.TryGetValue("italic", out val)) {
                italic = int.Parse(val);
            }
            if (infoKeys.TryGetValue("charset", out val)) {
                charset = val;
            }
            if (infoKeys.TryGetValue("unicode", out val)) {
                unicode = int.Parse(val);
            }
            if (infoKeys.TryGetValue("smooth", out val)) {
                smooth = int.Parse(val);
            }
            if (infoKeys.TryGetValue("aa", out val)) {
                aa = int.Parse(val);
            }
            // Padding holds four comma-separated numbers, and spacing holds two.
            if (infoKeys.TryGetValue("padding", out val)) {
                string[] padArray = val.Split(',');
                padding = new Vector4(float.Parse(padArray[0]), float.Parse(padArray[1]),
                                        float.Parse(padArray[2]), float.Parse(padArray[3]));
            }
            if (infoKeys.TryGetValue("spacing", out val)) {
                string[] spcArray = val.Split(',');
                spacing = new Vector2(float.Parse(spcArray[0]), float.Parse(spcArray[1]));
            }
        }

    }
    
    /// <summary>
    /// Values from the common line: lineHeight sets the rendered texture's height, and scaleH, the
    /// atlas height, is used to flip glyph rows.
    /// </summary>
    class FontCommon {
        public int lineHeight;
        public int baseVal;
        public int scaleW;
        public int scaleH;
        public int pages;
        public int packed;

        public FontCommon(Dictionary<string, string> infoKeys) {
            string val;
            if (infoKeys.TryGetValue("lineHeight", out val)) {
                lineHeight = int.Parse(val);
            }
            if (infoKeys.TryGetValue("base", out val)) {
                baseVal = int.Parse(val);
            }
            if (infoKeys.TryGetValue("scaleW", out val)) {
                scaleW = int.Parse(val);
            }
            if (infoKeys.TryGetValue("scaleH", out val)) {
                scaleH = int.Parse(val);
            }
            if (infoKeys.TryGetValue("pages", out val)) {
                pages = int.Parse(val);
            }
            if (infoKeys.TryGetValue("packed", out val)) {
                packed = int.Parse(val);
            }
        }

    }

    /// <summary>
    /// One glyph: its rectangle in the atlas page (x and y from the top-left as the descriptor
    /// gives them, plus width and height), where to place it relative to the pen (xOffset,
    /// yOffset), how far to move the pen afterwards (xAdvance) and which page holds it.
    /// </summary>
    class FontChar {
        public int id;
        public int x;
        public int y;
        public int width;
        public int height;
        public int xOffset;
        public int yOffset;
        public int xAdvance;
        public int page;
        public int chnl;

        public FontChar(Dictionary<string, string> infoKeys) {
            string val;
            if (infoKeys.TryGetValue("id", out val)) {
                id = int.Parse(val);
            }
            if (infoKeys.TryGetValue("x", out val)) {
                x = int.Parse(val);
            }
            if (infoKeys.TryGetValue("y", out val)) {
                y = int.Parse(val);
            }
            if (infoKeys.TryGetValue("width", out val)) {
                width = int.Parse(val);
            }
            if (infoKeys.TryGetValue("height", out val)) {
                height = int.Parse(val);
            }
            if (infoKeys.TryGetValue("xoffset", out val)) {
                xOffset = int.Parse(val);
            }
            if (infoKeys.TryGetValue("yoffset", out val)) {
                yOffset = int.Parse(val);
            }
            if (infoKeys.TryGetValue("xadvance", out val)) {
                xAdvance = int.Parse(val);
            }
            if (infoKeys.TryGetValue("page", out val)) {
                page = int.Parse(val);
            }
            if (infoKeys.TryGetValue("chnl", out val)) {
                chnl = int.Parse(val);
            }
        }
    }

    /// <summary>
    /// Pair adjustment of offset pixels between the characters with codes first and second.
    /// </summary>
    class Kerning {
        public int first;
        public int second;
        public int offset;
        public Kerning(Dictionary<string, string> infoKeys) {
            string val;
            if (infoKeys.TryGetValue("first", out val)) {
                first = int.Parse(val);
            }
            if (infoKeys.TryGetValue("second", out val)) {
                second = int.Parse(val);
            }
            if (infoKeys.TryGetValue("offset", out val)) {
                offset = int.Parse(val);
            }            
        }
    }

    FontInfo fontInfo;
    FontCommon fontCommon;
    Dictionary<int, Texture2D> pages = new Dictionary<int, Texture2D>();
    Dictionary<int, FontChar> charLookup = new Dictionary<int, FontChar>();
    List<Kerning> kerning = new List<Kerning>();

    Texture2D debugTexture;

    /// <summary>
    /// The first pass picks glyphs and sums their advances to size the texture; characters missing
    /// from the font fall back to '?', or are dropped if '?' is missing too.
    /// </summary>
    public Texture2D RenderStringToTexture(string s) {

        List<FontChar> allChars = new List<FontChar>();
        Vector2 texSize = new Vector2(0, fontCommon.lineHeight);

        foreach (char c in s) {
            FontChar fontChar = null;
            if (charLookup.TryGetValue(c, out fontChar)) {
                allChars.Add(fontChar);
                texSize.x += fontChar.xAdvance;
            }
            else {
                Debug.Log("Could not find " + c);
                if (charLookup.TryGetValue('?', out fontChar)) {
                    allChars.Add(fontChar);
                    texSize.x += fontChar.xAdvance;
                }
            }
        }

        // Width is at least 1, so an empty string still gives a 1 by lineHeight texture.
        Texture2D texOut = new Texture2D(Mathf.Max(1, (int)texSize.x), (int)texSize.y, TextureFormat.ARGB32, false);
        Color[] texPixels = texOut.GetPixels();
        // Starts fully transparent white, so only glyph pixels show.
        for (int i = 0; i < texPixels.Length; i++) {
            texPixels[i] = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }
        texOut.SetPixels(texPixels);

        Vector2 writePos = Vector2.zero;

        foreach (FontChar fc in allChars) {
            Texture2D charTexture = pages[fc.page];
            for (int x = 0; x < fc.width; x++) {
                for (int y = 0; y < fc.height; y++) {
                    int readX = x + fc.x;
                    // Descriptor rows count from the top while Texture2D rows count from the
                    // bottom, so both reads and writes flip: with scaleH 256, fc.y 10 and y 0 the
                    // read row is 245; with lineHeight 32, yOffset 4 and y 0 the write row is 27.
                    int readY = fontCommon.scaleH - 1 - (fc.y + y);
                    Color readPixel = charTexture.GetPixel(readX, readY);
                    int writeX = (int)writePos.x + x + fc.xOffset;
                    int writeY = (int)fontCommon.lineHeight - 1 - ((int)writePos.y + y + fc.yOffset);
                    texOut.SetPixel(writeX, writeY, readPixel);
                }
            }
            // Only the advance moves the pen; xOffset shifts just this glyph.
            writePos.x += fc.xAdvance;
        }

        // Apply uploads the SetPixel changes so the texture can be drawn.
        texOut.Apply();

        return texOut;
    }

    /// <summary>
    /// Splits on single spaces and then on '='; tokens that do not form exactly one key=value pair,
    /// such as the leading line tag or the empty tokens left by double spaces, are skipped. A
    /// repeated key makes Dictionary.Add throw.
    /// </summary>
    Dictionary<string, string> StringToDictionary(string s) {

        string[] parameterStrings = s.Split(' ');

        Dictionary<string, string> keyValDict = new Dictionary<string, string>();

        foreach (string s2 in parameterStrings) {
            string[] keyval = s2.Split('=');
            if (keyval.Length != 2) {
                continue;
            }
            keyValDict.Add(keyval[0], keyval[1]);
        }

        return keyValDict;

    }

    void Start() {
        using (StringReader reader = new StringReader(fontParameters.text)) {
            string line;
            while ((line = reader.ReadLine()) != null) {
                string[] parameterStrings = line.Split(' ');

                // Lines with any other first token are ignored.
                switch (parameterStrings[0]) {
                    case "info":
                        fontInfo = new FontInfo(StringToDictionary(line));
                        break;
                    case "common":
                        fontCommon = new FontCommon(StringToDictionary(line));
                        break;
                    case "page":
                        AddPage(StringToDictionary(line));
                        break;
                    case "char":
                        AddChar(StringToDictionary(line));
                        break;
                    case "kerning":
                        kerning.Add(new Kerning(StringToDictionary(line)));
                        break;
                }
            }
        }
    }

    void AddChar(Dictionary<string, string> infoKeys) {
        FontChar fc = new FontChar(infoKeys);
        // A repeated glyph id makes Add throw, which ends the parse in Start.
        charLookup.Add(fc.id, fc);
    }

    /// <summary>
    /// Loads a page only when both id and file are present. The quoted file name loses its first
    /// character and everything from its last period to form a Resources path: "font_0.png" gives
    /// font_0. A name without a period is used unchanged, quotes included. A repeated id makes Add
    /// throw.
    /// </summary>
    void AddPage(Dictionary<string, string> infoKeys) {
        string val;
        int id = -1;

        Texture2D pageTexture = null;

        if (infoKeys.TryGetValue("id", out val)) {
            id = int.Parse(val);
        }
        if (infoKeys.TryGetValue("file", out val) && id != -1) {
            int lastPeriod = val.LastIndexOf(".");
            if (lastPeriod >= 0) {
                val = val.Substring(1, lastPeriod - 1);
            }
            pageTexture = (Texture2D)Resources.Load(val, typeof(Texture2D));
            if (pageTexture == null) {
                Debug.Log("Cannot find front texture. Make sure " + val + " is in a Resources folder");
            }
            else {
                pages.Add(id, pageTexture);
            }
        }
    }

}

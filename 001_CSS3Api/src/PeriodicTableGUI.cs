/*
 * Draws a periodic-table control panel anchored to the lower-right screen corner. It has two inset
 * columns of toggles: element trends on the left and element groups on the right. Each toggle
 * writes straight into the ManagePeriodicTable component on the same object. A gradient legend
 * beside the columns marks the hovered block's value. ySub is shared state: Update turns it into
 * the panel's screen position each frame, and the header button's MinimizeMaximize coroutine
 * animates it to slide the panel down or up. Start needs a DrawInfoWindow in the scene, whose
 * stdSkin supplies the header skin.
 */
using UnityEngine;
using System.Collections;

public class PeriodicTableGUI : MonoBehaviour
{
    public GUISkin stdSkin;
    public GUISkin lowerRightSkin;

    private GUISkin masterSkin;

    public Texture2D gradientOn;
    public Texture2D gradientOff;
    public Texture2D indicator;

    public Vector2 offset;
    public Vector2 size;

    private ManagePeriodicTable managePeriodicTable;

    private Vector2 guiSize = new Vector2(383, 277);
    /// <summary>
    /// The panel starts far off-screen until Start computes its real corner position.
    /// </summary>
    private Vector2 guiPosition = new Vector2(5000, 5000);

    /// <summary>
    /// This is how many pixels of the 277-pixel panel hang below the screen's bottom edge, less the
    /// panel height. On a 768-pixel screen, 10 puts the top at 501 (panel open), and 269 puts it at
    /// 760 (collapsed, with only the header tab showing above it).
    /// </summary>
    public float ySub = 10;



    private void Awake()
    {
        managePeriodicTable = GetComponent<ManagePeriodicTable>();
    }

    private void Start()
    {
        // The x position makes the panel overhang the right edge by 8 pixels.
        guiPosition = new Vector2(Screen.width - guiSize.x + 8, Screen.height - (guiSize.y - 10));

        DrawInfoWindow drawInfoWindow = (DrawInfoWindow)FindObjectOfType(typeof(DrawInfoWindow));
        masterSkin = drawInfoWindow.stdSkin;
    }

    private void Update()
    {
        // The position is recomputed every frame so that screen resizes and the ySub animation
        // both take effect.
        guiPosition = new Vector2(Screen.width - guiSize.x + 8, Screen.height - (guiSize.y - ySub));
    }

    /// <summary>
    /// The All and None buttons use this to set all eleven group flags at once. The trend flags are
    /// left alone.
    /// </summary>
    void SetAllGroups(bool state)
    {
        managePeriodicTable.showAlkaliMetal = state;
        managePeriodicTable.showAlkalineMetal = state;
        managePeriodicTable.showLanthanides = state;
        managePeriodicTable.showActinides = state;
        managePeriodicTable.showTransitionMetal = state;
        managePeriodicTable.showOtherMetal = state;
        managePeriodicTable.showMetalloid = state;
        managePeriodicTable.showNonMetal = state;
        managePeriodicTable.showHalogens = state;
        managePeriodicTable.showNobelGas = state;
        managePeriodicTable.showUnknowns = state;
    }


    void OnGUI()
    {
        //this is the full gui rectangle
        Rect guiRect = new Rect(guiPosition.x, guiPosition.y, guiSize.x, guiSize.y);

        // A higher depth draws this GUI behind other OnGUI scripts with lower depth.
        GUI.depth = 10;
        GUI.skin = masterSkin;

        // The header tab sits 15 pixels above the panel top and 228 pixels in from its left edge.
        // It is drawn with the master skin taken from DrawInfoWindow.
        GUILayout.BeginArea(new Rect(guiRect.x + 228, guiRect.y - 15, 170, 30),
            GUI.skin.GetStyle ("Box"));
        GUILayout.Space(3);
        if (GUILayout.Button("Periodic Table", "TextButton"))
        {
            // Each click toggles the panel between its open and collapsed positions.
            StartCoroutine(MinimizeMaximize());
        }
        GUILayout.EndArea();

        // The backing box uses lowerRightSkin, while all the column contents use stdSkin.
        GUI.skin = lowerRightSkin;
        GUI.Box(guiRect, string.Empty);
        GUI.skin = stdSkin;

        DrawGroupButtons(guiRect);
        DrawTrends(guiRect);
        DrawGradient(guiRect);

        // The panel area, shifted up 6 pixels, is reported to MouseOverGUI on every GUI pass.
        Rect checkRect = new Rect(guiRect.x, guiRect.y - 6, guiRect.width, guiRect.height);
        MouseOverGUI.CheckRectangle(checkRect);
    }


    /// <summary>
    /// When any trend is selected, this draws the coloured gradient. If the hovered block also has
    /// a value, it adds an indicator and the value text to the left of the gradient. Otherwise it
    /// draws the grey gradient.
    /// </summary>
    void DrawGradient(Rect guiRect)
    {
        if (managePeriodicTable.IsTrendSelected())
        {
            GUI.DrawTexture(new Rect(guiRect.x + 11, guiRect.y + 18, gradientOn.width, gradientOn.height), gradientOn);

            if (managePeriodicTable.mouserOverBlock != null)
            {
                // A negative percent, such as PtBlockManager's default of -1, means the block has
                // no value, so nothing is marked.
                if (managePeriodicTable.mouserOverBlock.percent >= 0)
                {
                    // This maps percent 0..1 onto the gradient from bottom to top. For example, 0
                    // gives 243, 1 gives 10 and 0.5 gives 126.5, all offsets from the panel top.
                    float yPos = 243 - managePeriodicTable.mouserOverBlock.percent * 233;
                    GUI.DrawTexture(new Rect(guiRect.x - 5, guiRect.y + yPos, indicator.width, indicator.height), 
                        indicator);

                    string displayVal = managePeriodicTable.mouserOverBlock.currentVal.ToString();
                    Vector2 textSize = stdSkin.GetStyle("Header3").CalcSize(new GUIContent(displayVal));

                    // The label is placed so that its right edge ends 5 pixels left of the panel
                    // and its top sits 2 pixels above the indicator's.
                    GUI.Label(new Rect(guiRect.x - textSize.x - 5, guiRect.y + yPos - 2, textSize.x, textSize.y),
                        displayVal, "Header3");
                }
            }
        }
        else
        {
            GUI.DrawTexture(new Rect(guiRect.x + 11, guiRect.y + 18, gradientOff.width, gradientOff.height), gradientOff);
        }        
    }



    /// <summary>
    /// Builds the right column, 200 pixels into the panel and 163 by 243 in size. Each label is
    /// looked up through CSTermManager by a numeric ID and the current language, with the English
    /// text passed alongside.
    /// </summary>
    void DrawGroupButtons(Rect guiRect)
    {
        GUILayout.BeginArea(new Rect(guiRect.x + 200, guiRect.y + 18, 163, 243), string.Empty, "InsetBox");

        // The Header3 style is copied so that the Arabic font change does not alter the shared
        // skin style.
        GUIStyle style = new GUIStyle(GUI.skin.GetStyle("Header3"));

        if (CSTermManager.currentLanguage == "Arabic")
        {
            style.fontStyle = FontStyle.Normal;
        }

        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4712, CSTermManager.currentLanguage, "Element Groups"), style);

        // GUILayout.Toggle returns the new state, and assigning it back applies the user's click
        // to ManagePeriodicTable in the same GUI pass.
        managePeriodicTable.showAlkaliMetal = GUILayout.Toggle(managePeriodicTable.showAlkaliMetal, 
                CSTermManager.GetLabelFromFrameAndLanguage(4713, CSTermManager.currentLanguage, "Alkali Metals"));

        managePeriodicTable.showAlkalineMetal = GUILayout.Toggle(managePeriodicTable.showAlkalineMetal,
                CSTermManager.GetLabelFromFrameAndLanguage(4714, CSTermManager.currentLanguage, "Alkaline Earth Metals"));

        managePeriodicTable.showLanthanides = GUILayout.Toggle(managePeriodicTable.showLanthanides,
                CSTermManager.GetLabelFromFrameAndLanguage(4715, CSTermManager.currentLanguage, "Lanthanides"));

        managePeriodicTable.showActinides = GUILayout.Toggle(managePeriodicTable.showActinides,
                CSTermManager.GetLabelFromFrameAndLanguage(4716, CSTermManager.currentLanguage, "Actinides"));

        managePeriodicTable.showTransitionMetal = GUILayout.Toggle(managePeriodicTable.showTransitionMetal,
                CSTermManager.GetLabelFromFrameAndLanguage(4717, CSTermManager.currentLanguage, "Transition Metals"));

        managePeriodicTable.showOtherMetal = GUILayout.Toggle(managePeriodicTable.showOtherMetal,
                CSTermManager.GetLabelFromFrameAndLanguage(4718, CSTermManager.currentLanguage, "Post-transition Metals"));

        managePeriodicTable.showMetalloid = GUILayout.Toggle(managePeriodicTable.showMetalloid,
                CSTermManager.GetLabelFromFrameAndLanguage(4719, CSTermManager.currentLanguage, "Metalloids"));

        managePeriodicTable.showNonMetal = GUILayout.Toggle(managePeriodicTable.showNonMetal,
                CSTermManager.GetLabelFromFrameAndLanguage(4720, CSTermManager.currentLanguage, "Other Non-Metals"));

        managePeriodicTable.showHalogens = GUILayout.Toggle(managePeriodicTable.showHalogens,
                CSTermManager.GetLabelFromFrameAndLanguage(4721, CSTermManager.currentLanguage, "Halogens"));

        managePeriodicTable.showNobelGas = GUILayout.Toggle(managePeriodicTable.showNobelGas,
                CSTermManager.GetLabelFromFrameAndLanguage(4722, CSTermManager.currentLanguage, "Noble Gas"));

        managePeriodicTable.showUnknowns = GUILayout.Toggle(managePeriodicTable.showUnknowns,
                CSTermManager.GetLabelFromFrameAndLanguage(4723, CSTermManager.currentLanguage, "Unknown Properties"));

        // Flexible space pushes the All/None row to the bottom of the column.
        GUILayout.FlexibleSpace();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4791, CSTermManager.currentLanguage, "All")))
        {
            SetAllGroups(true);
        }
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4792, CSTermManager.currentLanguage, "None")))
        {
            SetAllGroups(false);
        }
        GUILayout.EndHorizontal();

        GUILayout.EndArea();
    }
    /// <summary>
    /// Builds the left column, 32 pixels into the panel and the same size as the group column, with
    /// one toggle for each of the eleven trend flags. Whether only one trend can be active at a
    /// time is not decided here.
    /// </summary>
    void DrawTrends(Rect guiRect)
    {
        GUILayout.BeginArea(new Rect(guiRect.x + 32, guiRect.y + 18, 163, 243), string.Empty, "InsetBox");

        GUIStyle style = new GUIStyle(GUI.skin.GetStyle("Header3"));

        if (CSTermManager.currentLanguage == "Arabic")
        {
            style.fontStyle = FontStyle.Normal;
        }

        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4700, CSTermManager.currentLanguage, "Element Trends"), style);

        managePeriodicTable.boilingPoint = GUILayout.Toggle(managePeriodicTable.boilingPoint, 
                CSTermManager.GetLabelFromFrameAndLanguage(4701, CSTermManager.currentLanguage, "Boiling Point"));
        
        managePeriodicTable.meltingPoint = GUILayout.Toggle(managePeriodicTable.meltingPoint, 
                CSTermManager.GetLabelFromFrameAndLanguage(4702, CSTermManager.currentLanguage, "Melting Point"));
        
        managePeriodicTable.electronAffinity = GUILayout.Toggle(managePeriodicTable.electronAffinity, 
                CSTermManager.GetLabelFromFrameAndLanguage(4703, CSTermManager.currentLanguage, "Electron Affinity"));
        
        managePeriodicTable.electronegativity = GUILayout.Toggle(managePeriodicTable.electronegativity, 
                CSTermManager.GetLabelFromFrameAndLanguage(4704, CSTermManager.currentLanguage, "Electronegativity"));
        
        managePeriodicTable.chemicalActivity = GUILayout.Toggle(managePeriodicTable.chemicalActivity,
                CSTermManager.GetLabelFromFrameAndLanguage(4705, CSTermManager.currentLanguage, "Chemical Activity"));
        
        managePeriodicTable.ionizationEnergy = GUILayout.Toggle(managePeriodicTable.ionizationEnergy, 
                CSTermManager.GetLabelFromFrameAndLanguage(4706, CSTermManager.currentLanguage, "Ionization Energy"));
        
        managePeriodicTable.radius = GUILayout.Toggle(managePeriodicTable.radius, 
                CSTermManager.GetLabelFromFrameAndLanguage(4707, CSTermManager.currentLanguage, "Atomic Radius"));
        
        managePeriodicTable.atomicNumber = GUILayout.Toggle(managePeriodicTable.atomicNumber, 
                CSTermManager.GetLabelFromFrameAndLanguage(4708, CSTermManager.currentLanguage, "Atomic Number"));
        
        managePeriodicTable.numberOfValence = GUILayout.Toggle(managePeriodicTable.numberOfValence, 
                CSTermManager.GetLabelFromFrameAndLanguage(4709, CSTermManager.currentLanguage, "Valence Electron"));
        
        managePeriodicTable.size = GUILayout.Toggle(managePeriodicTable.size, 
                CSTermManager.GetLabelFromFrameAndLanguage(4710, CSTermManager.currentLanguage, "Size"));
        
        managePeriodicTable.atomicWeight = GUILayout.Toggle(managePeriodicTable.atomicWeight, 
                CSTermManager.GetLabelFromFrameAndLanguage(4711, CSTermManager.currentLanguage, "Atomic Weight"));

        GUILayout.FlexibleSpace();    

        GUILayout.EndArea();
    }


    /// <summary>
    /// Slides the panel between open (ySub 10) and collapsed (ySub 269) over 0.25 seconds with a
    /// linear blend, advancing once per frame. The target is chosen from the current ySub. For
    /// example, a value of 100 caught mid-slide is above 10, so it heads back to 10.
    /// </summary>
    IEnumerator MinimizeMaximize()
    {
        float duration = 0.25f;
        float currentTime = 0;
        float startHeight = ySub;
        float endHeight = (ySub <= 10) ? 269 : 10;

        // The last step inside the loop can land short of the target because time advances in
        // frame-sized steps.
        while (currentTime <= duration)
        {
            float currentPercent = currentTime / duration;
            ySub = Mathf.Lerp(startHeight, endHeight, currentPercent);

            currentTime += Time.deltaTime;
            yield return null;
        }

        // Snaps to the exact target after the loop, since the final blend step may not reach it.
        ySub = endHeight;
    }
    
}

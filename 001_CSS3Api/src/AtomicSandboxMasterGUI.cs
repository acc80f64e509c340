/*
 * Drives the lower-right periodic-table panel that lets the user add atoms to the sandbox and
 * lists the atoms already placed. Start loads the mini-table squares from XML, and OnGUI draws the
 * panel from guiPosition and ySub, storing each square's screen rect as it goes. Update hit-tests
 * the mouse against those rects to highlight one square, and a press starts ListenForClickOnPT,
 * which hands the atomic number to ManageAtomSandbox on a clean click. The panel slides between
 * hidden, docked and shown through coroutines that own guiPosition while guiState is moving.
 * Update re-anchors guiPosition to the screen edge in every other state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

public class AtomicSandboxMasterGUI : MonoBehaviour
{
    public GUISkin stdSkin;
    public GUISkin lowerRightSkin;
    GUISkin masterSkin;
    public GUISkin atomicSkin;
    public TextAsset miniPTData;
    public Texture2D whiteSquare;
    public Texture2D highSquare;
    public Texture2D miniPT;
    public Vector2 offset;
    public Vector2 size;
    /// <summary>
    /// Replaced wholesale by ReadData in Start, so entries set in the Inspector do not survive.
    /// </summary>
    public List<MiniPTIndicators> miniPTSquares = new List<MiniPTIndicators>();
    /// <summary>
    /// One clickable cell of the mini periodic table. XmlSerializer fills only the public fields
    /// (pos, atomicNumber, neighbour indices); selection, highlight and rect are runtime state.
    /// </summary>
    public class MiniPTIndicators
    {
        public Vector2 pos;
        public int atomicNumber;
        bool _isSelected;
        bool _isHigh;
        Rect _myRect;
        public int neighbor_down = -1;
        public int neighbor_up = -1;
        public int neighbor_left = -1;
        public int neighbor_right = -1;
        public bool IsSelected() { return _isSelected; }
        public void SetIsSelected(bool selected) { _isSelected = selected; }
        public bool IsHigh() { return _isHigh; }
        public void SetIsHigh(bool high) { _isHigh = high; }
        public void SetMyRect(Rect r) { _myRect = r; }
        /// <summary>
        /// _myRect is written by DrawMiniPT during OnGUI, so Update tests against the layout from
        /// the previous GUI pass.
        /// </summary>
        public bool MouseOverMe(Vector2 mPos)
        {
            if(_myRect.Contains(mPos))
            {
                return true;
            }
            return false;
        }
    }
    ManageAtomSandbox manageAtomSandbox;
    enum GuiState { shown,hidden,docked,moving};
    GuiState guiState = GuiState.hidden;
    Vector2 scrollBarPos = new Vector2();
    Vector2 guiSize = new Vector2(198, 358);
    /// <summary>
    /// Far off-screen until Start places the panel at its hidden position.
    /// </summary>
    Vector2 guiPosition = new Vector2(5000, 5000);
    /// <summary>
    /// Vertical inset used for the shown position; MinimizeMaximize animates it between 10
    /// (expanded) and guiSize.y - 8 (collapsed).
    /// </summary>
    public float ySub = 10;

    /// <summary>
    /// Returns early if the panel is already hidden. Otherwise it starts an eased slide;
    /// MoveGUIToDoceked and MoveGUIToShown behave the same way for their states.
    /// </summary>
    public void MoveGUIToHidden()
    {
        if(guiState == GuiState.hidden)
        {
            return;
        }
        StartCoroutine(TransitionGUI(GuiState.hidden));
    }

    public void MoveGUIToDoceked()
    {
        if (guiState == GuiState.docked)
        {
            return;
        }
        StartCoroutine(TransitionGUI(GuiState.docked));
    }

    public void MoveGUIToShown()
    {
        if (guiState == GuiState.shown)
        {
            return;
        }
        StartCoroutine(TransitionGUI(GuiState.shown));
    }

    /// <summary>
    /// Eases guiPosition from where it is now to the target state's position over half a second.
    /// Setting guiState to moving stops Update from snapping the position while the slide runs.
    /// </summary>
    IEnumerator TransitionGUI(GuiState finalState)
    {
        Vector2 initialPos = guiPosition;
        Vector2 finalVector = Vector2.zero;
        switch(finalState)
        {
            case GuiState.docked:
                // x pins the panel's right edge just past the screen edge, e.g. width 1920 gives
                // 1920 - 198 + 8 = 1730. Docked leaves a 13-pixel strip visible, hidden puts the
                // top at the bottom edge, and shown lifts it by 348.
                finalVector = new Vector2(Screen.width - guiSize.x + 8, Screen.height - 13);

                break;
            case GuiState.hidden:
                finalVector = new Vector2(Screen.width - guiSize.x + 8, Screen.height );
                break;
            case GuiState.shown:
                finalVector = new Vector2(Screen.width - guiSize.x + 8, Screen.height - (guiSize.y - 10));
                break;
        }
        AnimationCurve crv = AnimationCurve.EaseInOut(0, 0, 1, 1);
        float totalTime = .5f;
        float deltaTime = 0;
        guiState = GuiState.moving;
        while(deltaTime<totalTime)
        {
            // Yields before the first step, so the first frame after the call still shows the old
            // position.
            yield return null;
            Vector2 cPos = Vector2.Lerp(initialPos,finalVector,crv.Evaluate(deltaTime/ totalTime));

            // x is reset every frame so a screen resize during the slide keeps the panel on the
            // right edge.
            cPos.x = Screen.width - guiSize.x + 8 ;

            guiPosition = cPos;
            deltaTime += Time.deltaTime;
        }
        // Snaps to the exact target, since the eased step may stop short of t = 1.
        guiPosition = finalVector;
        guiState = finalState;
    }

    void Start()
    {
        ReadData();
        // Needs ManageAtomSandbox on the same GameObject and a DrawInfoWindow in the scene;
        // masterSkin comes from the latter.
        manageAtomSandbox = GetComponent<ManageAtomSandbox>();
        guiPosition = new Vector2(Screen.width - guiSize.x + 8, Screen.height );
        DrawInfoWindow dra = (DrawInfoWindow)FindObjectOfType(typeof(DrawInfoWindow));
        masterSkin = dra.stdSkin;
    }

    void Update()
    {
        // Flips y because Input.mousePosition is measured from the bottom, while GUI rects are
        // measured from the top.
        Vector2 mPos = new Vector2((Input.mousePosition.x), Screen.height - (Input.mousePosition.y));
        MiniPTIndicators over = null;
        foreach(MiniPTIndicators m in miniPTSquares)
        {
            // Only the first square under the cursor is highlighted and clickable; every other
            // square gets its highlight cleared.
            if(m.MouseOverMe(mPos) && over == null)
            {
                over = m;
                m.SetIsHigh(true);
                if(Input.GetMouseButtonDown(0))
                {
                    StartCoroutine(ListenForClickOnPT(over));
                }
            } else
            {
                m.SetIsHigh(false);
            }
        }
        switch (guiState)
        {
            case GuiState.docked:
                guiPosition = new Vector2(Screen.width - guiSize.x + 8, Screen.height - 13);
                break;
            case GuiState.hidden:
                guiPosition = new Vector2(Screen.width - guiSize.x + 8, Screen.height);
                break;
            case GuiState.shown:
                // The shown position uses the live ySub, so this also applies the
                // minimise/maximise animation.
                guiPosition = new Vector2(Screen.width - guiSize.x + 8, Screen.height - (guiSize.y - ySub));
                break;
        }
    }

    /// <summary>
    /// Treats a press as a click only if the pointer travels at most 5 pixels in total before
    /// release. Once the summed per-frame distance exceeds 5, the selection is cancelled and
    /// nothing is added.
    /// </summary>
    IEnumerator ListenForClickOnPT(MiniPTIndicators over)
    {
        Vector2 previousMouse = Input.mousePosition;
        float mouseMovement = 0;
        over.SetIsSelected(true);
        while(Input.GetMouseButton(0))
        {
            mouseMovement += Vector2.Distance(previousMouse, Input.mousePosition);
            if(mouseMovement >5)
            {
                over.SetIsSelected(false);
                yield break;
            }
            previousMouse = Input.mousePosition;
            yield return null;
        }
        // Reached once the button is released; the atom is added on release, not on press.
        manageAtomSandbox.AddAnAtom(over.atomicNumber);
        over.SetIsSelected(false);
    }

    void ReadData()
    {
        var serializer = new XmlSerializer(typeof(List<MiniPTIndicators>));
        var settings = new XmlReaderSettings();
        using (StringReader stringReader = new StringReader(miniPTData.text))
        using (XmlReader xmlReader = XmlReader.Create(stringReader, settings))
            miniPTSquares = (List<MiniPTIndicators>)serializer.Deserialize(xmlReader);
    }

    void OnGUI()
    {
        GUI.depth = 10;
        Rect guiRect = new Rect(guiPosition.x, guiPosition.y, guiSize.x, guiSize.y);
        GUI.skin = masterSkin;
        // The title tab sits 15 pixels above the panel and is drawn in every state, so it stays
        // reachable while docked or hidden.
        GUILayout.BeginArea(new Rect(guiRect.x +41 , guiRect.y - 15, 170, 30),GUI.skin.GetStyle("Box"));
        GUILayout.Space(3);
        if(GUILayout.Button("Periodic Table","TextButton"))
        {
            StartCoroutine(MinimizeMaximize());
        }
        GUILayout.EndArea();

        GUI.skin = lowerRightSkin;
        GUI.Box(guiRect, "");
        // Hidden and docked panels draw only the frame; contents appear while shown or mid-slide.
        if (guiState == GuiState.docked || guiState == GuiState.hidden)
        {
            return;
        }
        GUI.skin = stdSkin;
        DrawMiniPT(guiRect);
        DrawCurrentAtoms(guiRect);
        if (GUI.Button(new Rect(guiRect.x + 12, guiRect.y + 321, 167, 25),CSTermManager.GetLabelFromFrameAndLanguage(4724,CSTermManager.currentLanguage, "Clear All")))
        {
            manageAtomSandbox.DeleteAllAtoms();
        }
        MouseOverGUI.CheckRectangle(guiRect);
    }

    void DrawMiniPT(Rect guiRect)
    {
        Vector2 miniPTBoxPos = new Vector2(guiRect.x + 48, guiRect.y + 29);
        GUI.Box(new Rect(guiRect.x+15, guiRect.y+21, 161, 66), "", "InsetBox");
        GUI.DrawTexture(new Rect(miniPTBoxPos.x, miniPTBoxPos.y, miniPT.width, miniPT.height), miniPT);
        foreach (MiniPTIndicators m in miniPTSquares)
        {
            // Each square is a 6x6 rect offset from the mini-table texture's top-left corner.
            // Storing it here feeds Update's hit test.
            Rect r = new Rect(miniPTBoxPos.x + m.pos.x, miniPTBoxPos.y + m.pos.y, 6, 6);
            m.SetMyRect(r);
            // Selection takes priority over highlight; unselected, unhighlighted squares draw
            // nothing over the texture.
            if (m.IsSelected() == true)
            {
                GUI.DrawTexture(r, whiteSquare);
            } else if (m.IsHigh() == true)
            {
                GUI.DrawTexture(r, highSquare);
            }
        }
    }

    void DrawCurrentAtoms(Rect guiRect)
    {
        Vector2 atomicBoxPosition = new Vector2(guiRect.x + 15, guiRect.y + 95);
        // Content height reserves 52 pixels per atom plus 10, e.g. 3 atoms give 166. Atoms skipped
        // below still count toward this height.
        scrollBarPos = GUI.BeginScrollView(new Rect(atomicBoxPosition.x, atomicBoxPosition.y, 161, 220), scrollBarPos, new Rect(0, 0, 0, manageAtomSandbox.currentAtoms.Count * 52 + 10));
        GUI.skin = atomicSkin;
        float dX = 5.0f;
        foreach (ManageNucleus atom in manageAtomSandbox.currentAtoms)
        {
            if(atom.myElement == null)
            {
                Debug.Log("here");
                continue;
            }
            GUI.BeginGroup(new Rect(5, dX, 140, 50));
            if (GUI.Button(new Rect(0, 0, 140, 47), ""))
            {
                StartCoroutine(manageAtomSandbox.FocusOnAtom(atom));
            }
            Vector2 tSize = atomicSkin.GetStyle("elementSymbolText").CalcSize(new GUIContent(atom.myElement.elementSymbol));
            // Centres the element symbol in the 140-wide button. Mass and proton count are
            // right-aligned against the symbol's left edge, and the charge sits at its right edge.
            float xSub = 0.5f * (140 - tSize.x);
            GUI.Label(new Rect(xSub, -2, tSize.x, tSize.y),atom.myElement.elementSymbol, "elementSymbolText");
            tSize = atomicSkin.GetStyle("atomicWeightText").CalcSize(new GUIContent(atom.atomicWeight.ToString()));
            GUI.Label(new Rect(xSub - tSize.x, 5, tSize.x, tSize.y), atom.atomicWeight.ToString(), "atomicWeightText");
            tSize = atomicSkin.GetStyle("atomicWeightText").CalcSize(new GUIContent(atom.protonCount.ToString()));
            GUI.Label(new Rect(xSub - tSize.x, 22, tSize.x, tSize.y), atom.protonCount.ToString(), "atomicWeightText");
            if(atom.ionization != 0)
            {
                // The sign goes after the magnitude, e.g. ionization -2 shows as "2-".
                string ioniText = Mathf.Abs(atom.ionization).ToString();

                if (atom.ionization > 0)
                {
                    ioniText += "+";
                } else
                {
                    ioniText += "-";
                }
                tSize = atomicSkin.GetStyle("ioniozationText").CalcSize(new GUIContent(ioniText));
                GUI.Label(new Rect(140 - xSub, 5, tSize.y, tSize.y), ioniText, "ioniozationText");
            }
            GUI.EndGroup();
            dX += 52;
        }
        GUI.EndScrollView();
        // Restores the skin that OnGUI set before DrawCurrentAtoms, since atomicSkin was switched
        // in for the list.
        GUI.skin = stdSkin;
    }

    /// <summary>
    /// Over 0.25 s, toggles ySub between 10 and guiSize.y - 8 = 350. At 350 the shown panel sits
    /// only 8 pixels above the screen bottom. A click mid-animation starts from the current ySub
    /// and picks its direction by whether ySub is still at most 10.
    /// </summary>
    IEnumerator MinimizeMaximize()
    {
        float duration = .25f;
        float currentTime = 0;
        float startHeight = ySub;
        float endHeight;
        if (ySub <= 10)
        {
            endHeight = guiSize.y - 8;
        }
        else
        {
            endHeight = 10;
        }
        while (currentTime <= duration)
        {
            float currentPercent = currentTime / duration;
            ySub = Mathf.Lerp(startHeight, endHeight, currentPercent);
            currentTime += Time.deltaTime;
            yield return null;
        }
        ySub = endHeight;
    }
}

/*
 * Draws a scrollable log window that hangs below the log icon of the upper-right dock, and opens
 * or closes it with a short scale-and-fade animation whenever LogManager.showLog changes. Update
 * watches that flag and starts PopOut or ShrinkIn. Each of these sets guiState, reports the open
 * state to the dock and runs InterpolateGUIVariables, which tweens the scale and colour fields
 * that OnGUI reads every frame. OnGUI lists the log items newest first, colours each by its type,
 * and offers Save and Close buttons.
 */
using System.Collections;
using System.Xml.Serialization;
using UnityEngine;

public class DrawLog : MonoBehaviour {
	public GUISkin stdSkin;

    /// <summary>
    /// The popping and shrinking states keep Update from starting a second animation while one is
    /// still running.
    /// </summary>
    private enum GuiState { hidden, popping, shrinking, shown };

    private Rect actualWindowRect;

    /// <summary>
    /// These starting values equal the hidden target used by ShrinkIn, so the first PopOut grows
    /// from one tenth size while fading in from transparent.
    /// </summary>
    private Vector2 guiScaleVector = new Vector2(0.1f, 0.1f);
    private Vector2 guiScalePos = Vector2.zero;
    private Color guiColor = new Color(1, 1, 1, 0);

    private AnimationCurve scaleCurve;

    private GuiState guiState;

    private DrawUpperRightDock rightDock;

    private Vector2 scrollPos;

    private void Awake()
    {
        rightDock = GetComponent<DrawUpperRightDock>(); // Always on the same GameObject;

        scaleCurve = AnimationCurve.EaseInOut(0, 0, 1.0f, 1.0f);
    }
    private void Update()
    {
        if(guiState == GuiState.hidden && LogManager.showLog)
        {
            StartCoroutine(PopOut());
        }
        else if(guiState == GuiState.shown && !(LogManager.showLog))
        {
            StartCoroutine(ShrinkIn());
        }
    }

    private IEnumerator PopOut()
    {
        guiState = GuiState.popping;

        rightDock.SetLogState(true);

        yield return StartCoroutine(InterpolateGUIVariables(Vector2.one, Color.white)); // We go upto full size

        guiState = GuiState.shown;
    }

    private IEnumerator ShrinkIn()
    {
        // While the log is locked, the window stays shown. Update then retries this coroutine
        // every frame until the lock is lifted or showLog turns true again.
        if(LogManager.lockLog)
        {
            yield break;
        }

        guiState = GuiState.shrinking;

        rightDock.SetLogState(false);

        yield return StartCoroutine(InterpolateGUIVariables(new Vector2(0.1f, 0.1f), new Color(1, 1, 1, 0)));

        guiState = GuiState.hidden;
    }

    private IEnumerator InterpolateGUIVariables(Vector2 finalSize, Color finalColor)
    {
        float time = 0.0f;
        float duration = 0.25f;

        // The tween starts from whatever values the previous tween left behind.
        Vector2 initialSize = guiScaleVector;
        Color initialColor = guiColor;

        guiScalePos = new Vector2(rightDock.GetLogIconCenter(), 23f);

        // Time is added after the yield, so the first frame uses percent 0 and the last frame
        // stays below 1. The snap after the loop lands the exact target. At 60 fps this is about
        // 15 frames.
        while(time < duration)
        {
            float percent = time / duration;

            guiScaleVector = Vector2.Lerp(initialSize, finalSize, scaleCurve.Evaluate(percent));
            guiColor = Color.Lerp(initialColor, finalColor, scaleCurve.Evaluate(percent));

            yield return null ;
            time += Time.deltaTime;
        }

        guiScaleVector = finalSize;
        guiColor = finalColor;
    }

    private void OnGUI()
    {
		if(guiState == GuiState.hidden)
        {
            return;
        }

		GUI.skin = stdSkin;
		GUI.depth = 8;

        // The pivot is the icon centre, so the window appears to grow out of the dock icon.
        GUIUtility.ScaleAroundPivot(guiScaleVector, guiScalePos);

        GUI.color = guiColor;

        Vector2 iconCenter = new Vector2(rightDock.GetLogIconCenter(), 23);
		// For an icon at x 900, the window spans x 640 to 940 with its top at y 33. That puts the
		// icon 40 px in from the right edge, where the tick box below bridges the gap.
		actualWindowRect = new Rect( iconCenter.x - 260, iconCenter.y + 10, 300, 500);

		GUI.Box(actualWindowRect, string.Empty);
        GUI.Box(new Rect(iconCenter.x - 12, iconCenter.y, 24, 13), string.Empty, "box_upperTick");

        Rect fixedWindowRect = new Rect(actualWindowRect.x + 10, actualWindowRect.y + 10, actualWindowRect.width - 20, actualWindowRect.height - 15);

        GUILayout.BeginArea(fixedWindowRect);

        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4769, CSTermManager.currentLanguage, "Log"), "title");

        GUILayout.Space(10);

        scrollPos = GUILayout.BeginScrollView(scrollPos);

        // Walking backwards puts the newest entries at the top.
        for(int i = LogManager.logList.Count - 1; i >= 0; i--)
        {
            LogManager.LogItem currentItem = LogManager.logList[i];

            // Any other type keeps the current colour. That is guiColor for the first item and
            // white for the items after it.
            if(currentItem.type == "Log Item")
            {
                GUI.color = Color.green;
            }
			else if (currentItem.type == "Warning")
            {
                GUI.color = Color.yellow;
            }
            else if(currentItem.type == "Error")
            {
                GUI.color = Color.red;
            }

            // Discription
            GUILayout.Label(currentItem.disc);

            // After this reset, the following items and the buttons draw in opaque white.
            GUI.color = Color.white;

            GUILayout.BeginHorizontal();
            GUILayout.Space(10);
            GUILayout.Label(currentItem.owner, "SubtleText");
            GUILayout.EndHorizontal();
        }

        GUILayout.FlexibleSpace();
        GUILayout.EndScrollView();

        GUILayout.BeginHorizontal();
        if(GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4545, CSTermManager.currentLanguage, "Save Log")) == true)
        {
            // The default folder is sent before the save window is opened.
            SendMessage("SetPath", PathManager.userDocuments);
            SendMessage("SaveFileWindow");
        }
        // The Close button is hidden while the log is locked, which matches ShrinkIn refusing to
        // close.
        if (!(LogManager.lockLog) && GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4546, CSTermManager.currentLanguage, "Close")) == true)
        {
            LogManager.showLog = false;
        }
        GUILayout.EndHorizontal();

        GUILayout.EndArea();

        // Check MouseInside
        MouseOverGUI.CheckRectangle(this.actualWindowRect);
    }

    private void SaveFile(string pathToFile)
    {
        LogManager.WriteLog(pathToFile);
        LogManager.AddLogItem("Saving log to: " + pathToFile, "DrawLog");
    }

    private void CheckMouseOverGUI(Rect thisRect)
    {
		MouseOverGUI.CheckRectangle(thisRect);
    }
}

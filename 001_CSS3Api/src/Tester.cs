/*
 * Lets a user type text and see it run through PersianRenderer in a chosen number mode. The input
 * and the rendered output sit in side-by-side text areas, re-rendered on every GUI pass.
 */
using UnityEngine;
using System;
public class Tester : MonoBehaviour
{
    public GUISkin mySkin;

    private PersianRenderer.NumberMode numbermode;
    private Vector2 LogicScroll;
    private Vector2 renderScroll;
    private string logicStr = "Type Your Text Here";
    private string renderStr=string.Empty;
    void OnGUI()
    {
        GUI.skin = mySkin;

        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height));
        GUILayout.BeginHorizontal();
        GUILayout.BeginVertical();

        GUILayout.Label("Number mode: " + numbermode.ToString(), GUILayout.MaxWidth(100));
        // The slider's float is truncated to int, so 0 to below 1 selects mode 0, 1 to below 2
        // selects mode 1, and only the far end gives 2.
        numbermode = (PersianRenderer.NumberMode)(int)GUILayout.VerticalSlider((int)numbermode, 0, 2, GUILayout.MaxHeight(50));

        GUILayout.EndVertical();

        #region input
        GUILayout.BeginVertical();

        logicStr = GUILayout.TextArea(logicStr);

        #endregion

        #region render
        renderStr = PersianRenderer.RenderStr(logicStr, numbermode);

        GUILayout.TextArea(renderStr);

        #endregion

        GUILayout.EndHorizontal();
        GUILayout.EndVertical();
        GUILayout.EndArea();
    }
}

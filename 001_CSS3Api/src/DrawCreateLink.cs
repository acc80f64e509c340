/*
 * Shows a small popup window holding a shareable web-player link for a content item, and can
 * request a short URL for it. Callers queue entries with ShowCreateLinkGUI, which enables the
 * component. Update then pops the next entry out at its anchor, animating scale and alpha, and
 * shrinks the window when the user clicks outside it. A short-link request runs
 * WebSession.GetShortUrl and polls its static flags. It then stores the result on the content and,
 * when a web session directory exists, posts it through NotifyGAE. showSpinner and _error carry
 * the request state into OnGUI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DrawCreateLink : MonoBehaviour {
    public GUISkin stdSkin;
    /// <summary>
    /// The window starts at 10% scale and fully transparent. InterpolateGUIVariables animates
    /// between this state and full size, fully opaque.
    /// </summary>
    private Vector2 guiScaleVector = new Vector2(.1f, .1f);
    /// <summary>
    /// This is the scaling pivot. PopOut sets it to the entry's anchor, so the window grows out of
    /// that point.
    /// </summary>
    private Vector2 guiScalePos = Vector2.zero;
    private Color guiColor = new Color(1f, 1f, 1f, 0f);
    Rect actualWindowRect;
    AnimationCurve scaleCurve;
    List<CreateLinkEntry> queue = new List<CreateLinkEntry>();
    CreateLinkEntry currentLinkEntry;
    private Vector2 rootPos = Vector2.zero;
    /// <summary>
    /// The default is hidden, so the first Update after enabling pops out the first queued entry.
    /// </summary>
    GuiState guiState;
    SessionManager sessionManager;
    private string _error = string.Empty;
    private bool showSpinner;
    private float spinnerValue;
    Vector2 scrollbarRect;

    void Awake() {
        scaleCurve = AnimationCurve.EaseInOut(0f, 0f, 1f, 1f);
    }

    void OnGUI() {
        GUI.skin = stdSkin;
        // Higher depth values draw behind lower ones, so this window sits beneath GUI using a
        // depth below 7.
        GUI.depth = 7;
        // The scale applies to everything drawn after this call in this pass, including both boxes
        // and the layout area.
        GUIUtility.ScaleAroundPivot(guiScaleVector, guiScalePos);
        GUI.color = guiColor;

        actualWindowRect = new Rect(rootPos.x, rootPos.y, 400f, 125f);

        GUI.Box(actualWindowRect, string.Empty);
        // A small tick is drawn 13 px to the left of the window and 10 px down, next to the
        // anchor.
        GUI.Box(new Rect(rootPos.x - 13f, rootPos.y + 10f, 13f, 17f), string.Empty, "box_leftTick");

        GUILayout.BeginArea(new Rect(actualWindowRect.x + 10f, actualWindowRect.y + 10f,
                                     actualWindowRect.width - 20f, actualWindowRect.height - 20f));
        // With no current entry, only the empty boxes are drawn.
        if (currentLinkEntry != null && currentLinkEntry.Content != null) {
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4660, 
                CSTermManager.currentLanguage, "Long Link to Public Session: "));
            GUILayout.TextField(BuildWebPlayerLink(currentLinkEntry.Content));
            GUILayout.Space(10f);
            // While _error is set, only the message and an Ok button show. Pressing Ok clears it
            // and returns to the link view.
            if (string.IsNullOrEmpty(_error)) {
                if (!showSpinner) {
                    GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4661, 
                        CSTermManager.currentLanguage, "Short Link to Public Session: "));
                    // Once shorturl is set, the button is replaced by a field showing the short
                    // web-player link.
                    if (!string.IsNullOrEmpty(currentLinkEntry.Content.shorturl)) {
                        GUILayout.TextField(BuildWebPlayerShortLink(currentLinkEntry.Content));
                    } else
                        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4662,
                        CSTermManager.currentLanguage, "Make Short Url"), GUILayout.Height(30f))) {
                        StartCoroutine(GetShortLink(currentLinkEntry.Content));
                    }
                } else {
                    // The returned value is stored and passed back on the next pass, so the
                    // spinner keeps its state between frames.
                    spinnerValue = CSGUIWidgets.DrawSpinner(new Vector2(188f,50.5f), spinnerValue, "Please wait...");
                }
            } else {
                GUILayout.BeginHorizontal();
                GUILayout.Space(10f);
                GUILayout.Label(_error);
                GUILayout.EndHorizontal();
                if (GUILayout.Button("Ok", GUILayout.Height(30f))) {
                    _error = string.Empty;
                }
            }
        }

        GUILayout.FlexibleSpace();
        GUILayout.EndArea();

        MouseOverGUI.CheckRectangle(actualWindowRect);
    }

    void Start() {
        sessionManager = (SessionManager) FindObjectOfType(typeof(SessionManager));
    }

    void Update() {
        // While hidden, each Update starts PopOut. With an empty queue it ends at once. Once an
        // entry is taken, the state becomes popping, so no further PopOut starts.
        if (guiState == GuiState.hidden) {
            StartCoroutine(PopOut());
        } else if (guiState == GuiState.shown) {
            // Only a left click outside the shown window starts ShrinkIn. Clicks during popping or
            // shrinking are ignored.
            if (Input.GetMouseButtonDown(0) && !Utilities.MouseInGuiRect(actualWindowRect)) {
                StartCoroutine(ShrinkIn());
            }
        }
    }

    public bool MouseInGuiRect() {
        return Utilities.MouseInGuiRect(actualWindowRect);
    }

    public void ShowCreateLinkGUI(CSContentView content, Vector2 rootPos) {
        if (content == null) {
            return;
        }

        // The anchor is offset 15 right and 18.5 up. For example, a root of (100, 200) stores
        // (115, 181.5).
        queue.Add(new CreateLinkEntry(content, new Vector2(rootPos.x + 15f, rootPos.y - 18.5f)));

        // This re-enables Update so the entry gets popped out. ShrinkIn disables the component
        // again once the queue is empty.
        enabled = true;
    }

    /// <summary>
    /// Builds the AWS object key from a passed content.
    /// </summary>
    string BuildObjectKey(CSContent content) {
        // Slashes and the dot are added only when missing. For example, s3url "media", filename
        // "a" and extension "png" give "/media/a.png".
        var key = string.Empty;
        if (!content.s3url.StartsWith("/")) {
            key += "/";
        }
        key += content.s3url;
        if (!content.s3url.EndsWith("/")) {
            key += "/";
        }
        key += content.filename;
        if (!content.extension.StartsWith(".")) {
            key += ".";
        }
        key += content.extension;
        return key;
    }

    string BuildLink(CSContentView content) {
        var prefix = "http";
        if (content.ssl) {
            prefix = "https";
        }
        return prefix + "://" + content.fqdn + BuildObjectKey(content);
    }

    string BuildWebPlayerLink(CSContentView content) {
        // The whole content link is URL-escaped so it fits in the query string of the web player
        // URL.
        return (PathManager.webPlayerURL + "?" + WWW.EscapeURL(BuildLink(content)));
    }

    string BuildWebPlayerShortLink(CSContentView content) {
        return (PathManager.webPlayerURL + "?" + WWW.EscapeURL(content.shorturl));
    }

    IEnumerator GetShortLink(CSContentView content) {
        // This is set before the request starts, so the next GUI pass shows the spinner instead of
        // the button.
        showSpinner = true;
        StartCoroutine(WebSession.GetShortUrl(BuildLink(content)));
        yield return null;

        // The static WebSession flags are polled once per frame. An error shows a message through
        // _error and ends the coroutine.
        while (!WebSession.sessionIsReady) {
            if (WebSession.errorWasThrown) {
                _error = "Get Short Link failed!";
                LogManager.AddError("Request for short url failed: " + 
                    WebSession.errorMessage, "DrawCreateLink/GetShortLink");
                showSpinner = false;
                yield break;
            }
            yield return null;
        }

        // A ready session with an empty short URL only hides the spinner, without setting an
        // error.
        if (WebSession.sessionIsReady && !string.IsNullOrEmpty(WebSession.shortUrl)) {
            content.shorturl = WebSession.shortUrl;
            // With a web session directory, the spinner stays until NotifyGAE finishes. Otherwise
            // it hides now.
            if (sessionManager != null && sessionManager.webSessionDir != null) {
                StartCoroutine(NotifyGAE(content));
            } else {
                showSpinner = false;
            }
        } else {
            showSpinner = false;
            yield break;
        }
        LogManager.AddLogItem("Request for short url succeeded",
                              "DrawCreateLink/GetShortLink");
    }

    IEnumerator InterpolateGUIVariables(Vector2 finalSize, Color finalColor) {
        // The values ease over 0.25 s along scaleCurve. The assignments after the loop set the
        // exact end values, since percent stays below 1 inside the loop.
        float time = 0f;
        float duration = 0.25f;

        var initialSize = guiScaleVector;
        var initialColor = guiColor;

        while (time < duration) {
            float percent = time/duration;
            guiScaleVector = Vector2.Lerp(initialSize, finalSize, 
                                          scaleCurve.Evaluate(percent));
            guiColor = Color.Lerp(initialColor, finalColor,
                                 scaleCurve.Evaluate(percent));

            yield return null;

            // Time advances after the yield, so the first frame uses percent 0.
            time += Time.deltaTime;
        }
        guiScaleVector = finalSize;
        guiColor = finalColor;
    }

    IEnumerator NotifyGAE(CSContentView content) {
        var url = PathManager.gaeURL;
        // The base URL and endpoint are joined with exactly one slash. For example, "host" and
        // "/set" give "host/set".
        if (!url.EndsWith("/")) {
            url += "/";
        }

        if (!PathManager.gaeSetEndpoint.StartsWith("/")) {
            url += PathManager.gaeSetEndpoint;
        } else {
            url += PathManager.gaeSetEndpoint.Substring(1);
        }

        var gaecontent = new CSContentViewForGAE(content, sessionManager.webSessionDir.SessionId);
        var setModel = new CSGaeRestApi.SetModelContent(url, gaecontent);

        StartCoroutine(setModel.Post());
        yield return null;
        // If the post fails, the short URL already stored on the content stays, and only the
        // message reports the failed update.
        while (!setModel.PostComplete) {
            if (setModel.ErrorWasThrown) {
                _error = "DB update failed! Link is valid, but is not persisted.";
                LogManager.AddError("Request for short url succeeded but GAE update failed: " +
                                   setModel.ErrorMessage, 
                                   "DrawCreateLink/NotifyGAE");
                Debug.Log("Error: " + setModel.ErrorMessage);
                showSpinner = false;
                yield break;
            }

            yield return null;
        }
        showSpinner = false;
    }

    IEnumerator PopOut() {
        if (queue.Count > 0) {
            currentLinkEntry = queue[0];
            // Both the window origin and the scaling pivot are set to the entry's anchor.
            rootPos = guiScalePos = currentLinkEntry.RootPos;

            // The entry is removed before the animation starts, so the next PopOut takes the
            // following one.
            queue.RemoveAt(0);

            guiState = GuiState.popping;
            yield return StartCoroutine(InterpolateGUIVariables(Vector2.one, Color.white));
            guiState = GuiState.shown;
        }
    }

    IEnumerator ShrinkIn() {
        guiState = GuiState.shrinking;
        yield return
                StartCoroutine(InterpolateGUIVariables(new Vector2(.1f, .1f), new Color(1, 1, 1, 0)));
        guiState = GuiState.hidden;

        // While entries remain, the component stays enabled, and the next Update sees hidden and
        // pops the next entry.
        if (queue.Count == 0) {
            enabled = false;
            currentLinkEntry = null;
        }
    }

    /// <summary>
    /// Update starts nothing in popping or shrinking, so these states keep animations from
    /// overlapping.
    /// </summary>
    private enum GuiState {
        hidden,
        popping,
        shrinking,
        shown
    }

    class CreateLinkEntry {
        public CSContentView Content;
        public Vector2 RootPos;
        public CreateLinkEntry(CSContentView content, Vector2 rootPos) {
            Content = content;
            RootPos = rootPos;
        }
    }
}

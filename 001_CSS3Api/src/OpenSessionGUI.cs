using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class OpenSessionGUI : MonoBehaviour
{
    public GUISkin skin;
    public Texture2D openSessionIcon;
    public Texture2D thumbBG;
    public Texture2D thumbUnderlay;
    public Texture2D thumbOverlay;
    public Texture2D iconDisk;
    public Texture2D iconWWW;
    public Vector2 offset;
    public Vector2 size;
    public SortedList<string, ListItem> availableSesssions = new SortedList<string, ListItem>();

    private SessionManager sessionManager;
    private DrawSessionManager sessionManagerGUI;
    private DrawCreateLink createLinkGUI;
    private GlobalVariables globals;
    private OpenSessionData openSessionData;

    private FocusedDialogShown focusDialog = FocusedDialogShown.none;
    private enum FocusedDialogShown {
        delete, share, import, error, none
    };
    private string errorMessage = string.Empty;
    private Vector2 scrollPos;
    private float listHeight;
    private bool eventsAttached = false;
    private bool listIsPopulated = false;
    private float spinnerValue = 0;
    private bool localItems = true;
    private bool webItems = true;
    private bool csxItems = false;
    private string searchString = string.Empty;
    private ListItem lastPickedItem;
    private float lastPickedItemYPos;

    void Awake()
    {
        sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
        sessionManagerGUI = GetComponent<DrawSessionManager>();
        createLinkGUI = GetComponent<DrawCreateLink>();		
        globals = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;	
		openSessionData = FindObjectOfType(typeof(OpenSessionData)) as OpenSessionData;
		listHeight = 800f;
    }

    void OnDisable()
    {
        // detach event handlers
        if (sessionManager != null && sessionManager.webSessionDir != null) {
            sessionManager.webSessionDir.OnDeleteSessionCompleted -= OnDeleteWebSessionCompleted;
            sessionManager.webSessionDir.OnDeleteSessionFailed -= OnDeleteWebSessionFailed;
            eventsAttached = false;
        }
    }

    void OnEnable()
    {
        // attach event handlers for web session deletion
        if (sessionManager != null && sessionManager.webSessionDir != null) {
            sessionManager.webSessionDir.OnDeleteSessionCompleted += OnDeleteWebSessionCompleted;
            sessionManager.webSessionDir.OnDeleteSessionFailed += OnDeleteWebSessionFailed;
            eventsAttached = true;
        }
    }

    void Update()
    {
        // attach the event handlers if OnEnable could not do it yet
        if (! eventsAttached) {
            OnEnable();
        }
    }

    public void PopulateSessionList()
    {
#if kMacBuild
        string extension = "*.css";
#else
        const string extension = "*.csSession";
#endif

        availableSesssions.Clear();
        searchString = string.Empty;

        if (!PathManager.webPlayer) {
            string[] savedSessions = Directory.GetFiles(PathManager.pathToSessions, extension);

            foreach (string session in savedSessions) {
                // don't list the lastSession although we still need to check it for AppState;
                if (Path.GetFileNameWithoutExtension(session) != "lastSession") {
                    ListItem newItem = ReadSessionInfo_Local(session);
                    if (newItem != null) {
                        newItem.MakeKeywordList();
                        availableSesssions.Add(newItem.GetKey(), newItem);
                    }
                }
            }
        }

        if (sessionManager.webSessionDir != null && sessionManager.webSessionDir.Count > 0) {
            List<WebSessionFile> sessions = sessionManager.webSessionDir.Files;
            foreach (WebSessionFile session in sessions) {
                ListItem newItem = ReadSessionInfo_Web(session);
                if (newItem != null) {
                    newItem.isLocal = false;
                    newItem.isPublic = ! session.CSContentView.secure;
                    newItem.content = session.CSContentView;
                    newItem.isCSX = (newItem.content != null) ? newItem.content.iscsx : false;
                    newItem.MakeKeywordList();
                    availableSesssions.Add(newItem.GetKey(), newItem);
                }
            }
        }
        listIsPopulated = true;
        openSessionData.UpdateLists();
    }

    public IEnumerator PopulateSessionList_Smooth()
    {
        listIsPopulated = false;

#if kMacBuild
        string extension = "*.css";
#else
        const string extension = "*.csSession";
#endif

        availableSesssions.Clear();
        searchString = string.Empty;

        // delay populating in case the last thing we did was upload to the web sessions directory async
        yield return new WaitForSeconds(0.5f);

        if (!PathManager.webPlayer) {
            string[] savedSessions = Directory.GetFiles(PathManager.pathToSessions, extension);

            foreach (string session in savedSessions) {
                yield return null;
                // don't list the lastSession although we still need to check it for AppState;
                if (Path.GetFileNameWithoutExtension(session) != "lastSession") {
                    ListItem newItem = ReadSessionInfo_Local(session);
                    if (newItem != null) {
                        newItem.MakeKeywordList();
                        availableSesssions.Add(newItem.GetKey(), newItem);
                    }
                }
            }
        }

        if (sessionManager.webSessionDir != null && sessionManager.webSessionDir.Count > 0) {
            List<WebSessionFile> sessions = sessionManager.webSessionDir.Files;
            foreach (WebSessionFile session in sessions) {
                yield return null;
                ListItem newItem = ReadSessionInfo_Web(session);
                if (newItem != null) {
                    newItem.isLocal = false;
                    newItem.isPublic = ! session.CSContentView.secure;
                    newItem.content = session.CSContentView;
                    newItem.isCSX = (newItem.content != null) ? newItem.content.iscsx : false;
                    newItem.MakeKeywordList();
                    availableSesssions.Add(newItem.GetKey(), newItem);
                }
            }
        }

        listIsPopulated = true;
        openSessionData.UpdateLists();
    }

    private ListItem ReadSessionInfo_Local(string sessionFilePath)
    {
        ListItem newItem = null;
        try {
            using(StreamReader sr = new StreamReader(sessionFilePath)) {
                CSSession csSession = CSSession.DeserializeStringToCSSession(sr.ReadToEnd());
                newItem = new ListItem(csSession.sessionName, csSession.sessionDiscription,
                                       Path.GetFileName(sessionFilePath), csSession.dataFileName, csSession.tagList);
                CSData_ManifestItem tmpItem;
                if (DataManifest.dataManifestList.TryGetValue(csSession.dataFileName, out tmpItem)) {
                    newItem.myColor = tmpItem.GetMyColor();
                    newItem.catagoryName = tmpItem.catagory;
                    newItem.myThumb = tmpItem.GetMyThumbnail();
                }
            }
        } catch(Exception ex) {
            Debug.Log("Exception caught: " + ex.Message);
        }

        if (newItem != null && newItem.title != string.Empty) {
            return newItem;
        }
        return null;
    }

    private ListItem ReadSessionInfo_Web(WebSessionFile sessionFile)
    {
        ListItem newItem = null;
        try {
            CSContentView content = sessionFile.CSContentView;
            if (content != null) {
                string fileName = content.filename;
                if (!content.extension.StartsWith(".")) {
                    fileName +=  ".";
                }
                fileName += content.extension;
                newItem = new ListItem(sessionFile.Title, content.description, fileName, content.csmodel);
                CSData_ManifestItem tmpItem;
                if (! content.iscsx) {
                    if (DataManifest.dataManifestList.TryGetValue(content.csmodel, out tmpItem)) {
                        newItem.myColor = tmpItem.GetMyColor();
                        newItem.catagoryName = tmpItem.catagory;
                        newItem.myThumb = tmpItem.GetMyThumbnail();
                    }
                } else {
                    // CSX sessions take their color and thumbnail from the CSX manifest
                    if (CSXManifest.CSXManifestList.TryGetValue(content.csmodel, out tmpItem)) {
                        newItem.myColor = tmpItem.GetMyColor();
                        newItem.catagoryName = tmpItem.catagory;
                        newItem.myThumb = tmpItem.GetMyThumbnail();
                    }
                }
            }
        } catch(Exception ex) {
            Debug.Log("Exception caught: " + ex.Message);
        }

        if (newItem != null && !string.IsNullOrEmpty(newItem.title)) {
            return newItem;
        }
        return null;
    }

    public void OpenSessionGUIContent()
    {
        Vector2 baseSize = new Vector2(600, 600);
        GUI.Label(new Rect(0, 5, baseSize.x, 105), new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4526, CSTermManager.currentLanguage,"Open Session") , openSessionIcon), "title");

        // GUI controls to refilter list
        GUI.SetNextControlName("open_searchbar");
        searchString = GUI.TextArea(new Rect(374, 4, 200, 24), searchString);
        // remove newline TextArea lops on at end: fixes bug where focus changes when pushing Enter key
        if (searchString.Length > 0 && searchString[searchString.Length-1] == '\n') {
            searchString = searchString.Substring(0, searchString.Length - 1);
        }
        string focusedName = GUI.GetNameOfFocusedControl();
        if (focusedName == "open_searchbar") {
            if (searchString == "Search") {
                searchString = String.Empty;
            }
            openSessionData.FilterList(searchString);
        } else if (GUI.GetNameOfFocusedControl() != "open_searchbar" &&
                   searchString.Length == 0) {
            searchString = "Search";
        }

        // prevent drawing the list box until we are sure the file list is populated.
        if (!listIsPopulated) {
            spinnerValue = CSGUIWidgets.DrawSpinner(new Vector2(224, 117), spinnerValue, CSTermManager.GetLabelFromFrameAndLanguage(4531, CSTermManager.currentLanguage,"Finding sessions..."));

        } else {
            GUI.Label(new Rect(62, 106, 74, 27), "Show", "Header2");
            GUILayout.BeginArea(new Rect(124, 105, 385, 27), string.Empty, "InsetBox");
            GUILayout.BeginHorizontal();
            if (PathManager.webPlayer) {
                GUI.enabled = false;
                localItems = false;
                localItems = GUILayout.Toggle(localItems, CSTermManager.GetLabelFromFrameAndLanguage(4532, CSTermManager.currentLanguage,"Local Sessions"));
                GUI.enabled = true;
                webItems = GUILayout.Toggle(webItems, CSTermManager.GetLabelFromFrameAndLanguage(4533, CSTermManager.currentLanguage,"Web Sessions"));
                csxItems = GUILayout.Toggle(csxItems, CSTermManager.GetLabelFromFrameAndLanguage(4534, CSTermManager.currentLanguage,"CSX Sessions"));
            } else {
                localItems = GUILayout.Toggle(localItems, CSTermManager.GetLabelFromFrameAndLanguage(4532, CSTermManager.currentLanguage,"Local Sessions"));
                if (globals.userAuthorization == null) {
                    webItems = false;
                    csxItems = false;
                    GUI.enabled = false;
                }
                webItems = GUILayout.Toggle(webItems, CSTermManager.GetLabelFromFrameAndLanguage(4533, CSTermManager.currentLanguage,"Web Sessions"));
                csxItems = GUILayout.Toggle(csxItems, CSTermManager.GetLabelFromFrameAndLanguage(4534, CSTermManager.currentLanguage,"CSX Sessions"));
                GUI.enabled = true;
            }
            GUILayout.EndHorizontal();
            GUILayout.EndArea();

            scrollPos = GUI.BeginScrollView(new Rect(0, 139, baseSize.x - 22, baseSize.y - 161), scrollPos, new Rect(0, 0, baseSize.x - 48, listHeight));
            float contentPosY = 7;

            foreach(string key in availableSesssions.Keys) {

                ListItem curItem = availableSesssions[key];
                if(!openSessionData.sessionsListToDisplay.Contains(curItem)) {
                    continue; // skip this loop
                }

                // don't draw the item picked for a focus dialog, but keep its space
                if (focusDialog != FocusedDialogShown.none && lastPickedItem == curItem) {
                    contentPosY += 111;
                    continue;
                }
                if (! localItems && curItem.isLocal) {
                    continue;
                }
                if (! webItems && !curItem.isLocal && !curItem.isCSX) {
                    continue;
                }
                if (! csxItems && !curItem.isLocal && curItem.isCSX) {
                    continue;
                }

                Color origColor = GUI.color;

                Rect boxBTNRect = new Rect(1, contentPosY, baseSize.x - 36, 110);

                // the delete button sits above the share button at the right edge of the item
                Rect deleteButtonRect = new Rect(boxBTNRect.width - 25, contentPosY + 5, 19, 24);
                Rect shareButtonRect  = new Rect(boxBTNRect.width - 25, contentPosY + 30, 20, 20);

                GUI.Box(boxBTNRect, "", "BlackButtonBG");
             
                if (curItem.isPublic && curItem.content != null) {
                    
                    if (GUI.Button(shareButtonRect, "", "CreateLink")) {
                        lastPickedItem = curItem;
                        Vector2 mousePos = Utilities.MouseInGUICoordinates();
                        if (createLinkGUI != null) {
                            createLinkGUI.ShowCreateLinkGUI(curItem.content, mousePos);
                        }
                    }
                }
                if (! curItem.isCSX) {
                    // CSX files cannot be deleted so do not draw a delete button
                    if (GUI.Button(deleteButtonRect, "", "Trashcan")) {
                        lastPickedItem = curItem;
                        Vector2 mousePos = Utilities.MouseInGUICoordinates();
                        lastPickedItemYPos = mousePos.y - boxBTNRect.height - deleteButtonRect.height;
                        focusDialog = FocusedDialogShown.delete;
                    }
                }
                if(GUI.Button(boxBTNRect, "", "BlackButtonStroke")) {
                    sessionManager.isANewSession = false;
                    sessionManagerGUI.ShowLoadSessionGUI();
                    sessionManager.OpenSession(curItem.filename, curItem.isLocal);
                }

                Rect thumbRect = new Rect(5, 5 + contentPosY, 100, 100);
                Color tmpCol = curItem.myColor;
                tmpCol.a = origColor.a;
                GUI.color = tmpCol;
                GUI.DrawTexture(thumbRect, thumbBG);
                GUI.color = origColor;
                GUI.DrawTexture(thumbRect, thumbUnderlay);
                if (curItem.myThumb != null) {
                    GUI.DrawTexture(thumbRect, curItem.myThumb);
                }
                GUI.DrawTexture(thumbRect, thumbOverlay);

                Rect sourceRect = new Rect(boxBTNRect.x + 10, 12 + contentPosY, 32, 32);
                if (curItem.isLocal) {
                    GUI.Label(sourceRect, iconDisk);
                } else {
                    GUI.Label(sourceRect, iconWWW);
                }
	
                GUI.Label(new Rect(112, contentPosY + 8, boxBTNRect.width - 112, 20), curItem.title, "header1");
                GUI.Label(new Rect(112, contentPosY + 43, boxBTNRect.width - 112, 72), curItem.discription);
                if (curItem.tags.Length > 0) {
                    GUI.Label(new Rect(112, contentPosY + 83, boxBTNRect.width - 112, 20), "Tags: " + curItem.tags);
                }
                contentPosY += 111;
            }
            listHeight = contentPosY;

            GUI.EndScrollView();
        }

        // ensure any focus window is always drawn with full opacity
        GUI.color = Color.white;
        GUI.enabled = true;
        switch(focusDialog) {
        case FocusedDialogShown.delete:
            FocusDialog_Delete();
            break;
        case FocusedDialogShown.error:
            FocusDialog_Error();
            break;
        default:
            break;
        }
    }

    private void FocusDialog_Delete()
    {
        GUILayout.BeginArea(new Rect(175, lastPickedItemYPos + 70, 250, 85), string.Empty, "InsetBox");
        GUILayout.Label("Are you sure you want to delete this session?", "Header2");

        GUILayout.BeginHorizontal(GUILayout.Height(25.0f));
        GUILayout.FlexibleSpace();

        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4544, CSTermManager.currentLanguage,"Cancel"))) {
            focusDialog = FocusedDialogShown.none;
        }
        GUILayout.Space(10);
        if (GUILayout.Button("Delete Session")) {
            focusDialog = FocusedDialogShown.none;
            if(PathManager.webPlayer || ! lastPickedItem.isLocal) {
                if (sessionManager.webSessionDir != null && sessionManager.webSessionDir.Count > 0) {
                    // nothing else gets done until asynch deletion succeeds -> see event handler
                    sessionManager.webSessionDir.Delete(lastPickedItem.filename);
                }
            } else {
                File.Delete(PathManager.pathToSessions + "/" + lastPickedItem.filename);
                PopulateSessionList();
            }
        }

        GUILayout.EndHorizontal();
        GUILayout.EndArea();
    }

    private void FocusDialog_Error()
    {
        float boxWidth = 155;
        float dialogWidth = 450;
        float dialogHeight = 124;

        GUI.BeginGroup(new Rect(0.5f * (600f - dialogWidth), lastPickedItemYPos - 16, dialogWidth, dialogHeight), "", "box");
        GUI.Label(new Rect(25, 15, 404, 21), "Session cannot be deleted because:", "heading1");
        GUI.Label(new Rect(29, 32, 400, 400), errorMessage);
        if (GUI.Button(new Rect(dialogWidth * 0.5f - boxWidth * 0.5f, 85, boxWidth, 30), "OK")) {
            focusDialog = FocusedDialogShown.none;
            PopulateSessionList();
        }
        GUI.EndGroup();
    }

    public bool MouseOverIconButton(Rect btnRect)
    {
        // set the mouse position using new Unity GUI Y origin				
        Vector2 mp = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
        if(btnRect.Contains(mp)) {
            return true;
        }
        return false;
    }

    private void OnDeleteWebSessionCompleted(string filename)
    {
        PopulateSessionList();
    }

    private void OnDeleteWebSessionFailed(string filename, string message)
    {
        errorMessage = message;
        if (errorMessage.Contains("Bad Request")) {
            errorMessage = "Your security credentials have expired.";
        }
        focusDialog = FocusedDialogShown.error;
    }
}

public class ListItem
{
    public string title;
    public string discription;
    public string filename;
    public string dataName;
    public string tags = string.Empty;
    public Texture2D myThumb;
    public string catagoryName = string.Empty;
    public Color myColor = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    public bool isLocal = true;
    public bool isPublic;    // used for web items: tells if the session can be shared or not
    public bool isCSX;
    public CSContentView content;

    private List<string> myKeyWordList = new List<string>();

    public ListItem(string sessionTitle, string sessionDisc, string sessionFilename, string sessionDataName) {
        this.title = sessionTitle;
        this.discription = sessionDisc;
        this.filename = sessionFilename;
        this.dataName = sessionDataName;
    }

    public ListItem(string sessionTitle, string sessionDisc, string sessionFilename, string sessionDataName, string tagsList) {
        this.title = sessionTitle;
        this.discription = sessionDisc;
        this.filename = sessionFilename;
        this.dataName = sessionDataName;
        this.tags = tagsList;
    }

    public string GetKey() {
        return string.Format("{0}_{1}", this.title, System.Guid.NewGuid().ToString());
    }

    public string[] GetKeywords() {
        return myKeyWordList.ToArray();
    }

    public void MakeKeywordList()
    {
        List<string> excludeList = new List<string>() {"and", "of", "the", "is", "an", "a", string.Empty};
        // make sure list is clear for a re-list.
        myKeyWordList.Clear();

        // Get words in title
        string[] titleWords = this.title.Split(' ');
        foreach(string word in titleWords) {
            string workWord = word.ToLower().Trim();
            if(!myKeyWordList.Contains(workWord) &&
               !excludeList.Contains(workWord)) {
                myKeyWordList.Add(workWord);
            }
        }
        // Get Words in Description
        string[] discWords = this.discription.Split(' ');
        foreach(string word in discWords) {
            string workWord = word.ToLower().Trim();
            if(!myKeyWordList.Contains(workWord) &&
               !excludeList.Contains(workWord)) {
                myKeyWordList.Add(workWord);
            }
        }
        // Get Words in Tags
        string[] tagWords = this.tags.Split(',');
        foreach(string word in tagWords) {
            string workWord = word.ToLower().Trim();
            if(!myKeyWordList.Contains(workWord) &&
               !excludeList.Contains(workWord)) {
                myKeyWordList.Add(workWord);
            }
        }
    }

    // Do we have this keyword in the list?
    public bool HadKeyword(string keyword)
    {
        return myKeyWordList.Contains(keyword);
    }
}

/*
 * Checks the data and model manifests against files on disk, downloads the missing files one after
 * another, and separately downloads and launches an application installer. A drawing window reads
 * currentUpdateState, the out-of-date lists, the progress getters and message, and each coroutine
 * moves currentUpdateState on when it finishes. CheckForUpdates fills dataOutOfDate and
 * modelsOutOfDate, and DownloadAllContent then works through them. Every download goes through
 * DownloadFile, which reports back through the shared currentDownloadComplete and
 * currentDownloadProgress fields, so only one download is meant to run at a time. Cancelling
 * passes through two flags: DownloadFile sees cancelDownload and hands it on as
 * cancelDownloadParents to whichever loop is waiting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using System.Collections;

public class UpdateManager : MonoBehaviour
{
    /// <summary>
    /// Phases that drive the update window. Start resets to hidden, CheckForUpdates ends in
    /// showing, and the download coroutines end in message, error or verifyRestart.
    /// </summary>
    public enum updateState
    {
        hidden,
        checking,
        showing,
        downloadingModels,
        downloadingInstaller,
        verifyRestart,
        message,
        error,

    }

    public updateState currentUpdateState;

    private float checkingProgress = 0.0f;
    private string currentDownloadFilename = string.Empty;
    private float currentDownloadProgress = 0.0f;
    private float totalDownloadProgress = 0.0f;
    /// <summary>
    /// Handshake flag. A caller clears it, starts DownloadFile and polls until DownloadFile sets
    /// it, either after a successful write or after a request error.
    /// </summary>
    private bool currentDownloadComplete = false;
    /// <summary>
    /// Set by cancelDownloadAll and read only by DownloadFile while a request is still in progress.
    /// </summary>
    private bool cancelDownload = false;
    /// <summary>
    /// Set by DownloadFile when it aborts, so the coroutine waiting on it also stops instead of
    /// polling currentDownloadComplete forever.
    /// </summary>
    private bool cancelDownloadParents = false;
    public bool errorThrown = false;
    /// <summary>
    /// True only after DownloadLatestInstaller finishes with no failed URL. RunInstallerAndClose
    /// will not launch anything otherwise.
    /// </summary>
    private bool installerReady = false;

    private NewSessionData newSessData;


	public string message = string.Empty;

    //The following variables are accessed by the draw updatewindow
    public List<string> dataOutOfDate = new List<string>();
    public List<string> modelsOutOfDate = new List<string>();
    /// <summary>
    /// URLs whose request returned an error. The list is cleared at the start of each batch or
    /// installer download.
    /// </summary>
    public List<string> filesErroredOut = new List<string>();

    // Use this for initialization
    void Awake()
    {
        newSessData = FindObjectOfType(typeof(NewSessionData)) as NewSessionData;
	}
	
	// Use this for initialization
	void Start () {
        currentUpdateState = updateState.hidden;
	}
	
	// Update is called once per frame
	void Update () {
	}

    #region dataFiles
    /// <summary>
    /// checks the local models folder (or something that's yo be determined) and compares it to the server manifest
    /// </summary>
    /// <returns></returns>
    public IEnumerator CheckForUpdates()
    {
        errorThrown = false;
        yield return null;

        //The following lists are to be consumed by the UpdateWindow drawing
        dataOutOfDate.Clear();
        modelsOutOfDate.Clear();

        int outdatedModels = 0;
        int outdataedDataFiles = 0;


        // Non-public data entries are checked only when Version reports an alpha build. A data
        // file counts as out of date simply by being absent; no versions are compared.
        foreach (var data in DataManifest.dataManifestList.Values)
        {
            //Don't bother if we're not testing for alpha
            if (!Version.IsAlpha() && !data.isPublic)
                continue;


            string dataPath = PathManager.pathToData + PathManager.pathSlash + data.filename + ".csData";
            if (!File.Exists(dataPath))
            {
                outdataedDataFiles++;
                dataOutOfDate.Add(data.filename);

            }

            // Models whose modelName matches this data entry are checked even when the data file
            // itself exists, so a missing model is queued for a data file that is already
            // installed.
            foreach (var model in ModelManifest.modelManifestList.Values)
            {
                if (data.modelName != model.modelName)
                    continue;
				
                string modelPath = PathManager.pathToModels + PathManager.pathSlash + model.filename + ".csModel";
                if (!File.Exists(modelPath))
                {
                    modelsOutOfDate.Add(model.filename);
                    outdatedModels++;
                }
            }
        }

        // No progress is reported while checking; the value jumps straight to 1 when the scan
        // ends.
        checkingProgress = 1.0f;

        yield return null;

        currentUpdateState = updateState.showing;



    }

    public float getCheckingProgress()
    {
        return checkingProgress;
    }

    public float getCurrentDownloadProgress()
    {
        return currentDownloadProgress;
    }

    public float getTotalDownloadProgress()
    {
        return totalDownloadProgress;
    }

    public string getCurrentDownloadFilename()
    {
        return currentDownloadFilename;
    }

    public void cancelDownloadAll()
    {
        cancelDownload = true;
        message = "Download canceled";
        currentUpdateState = updateState.message;
    }


    public IEnumerator DownloadAllContent()
    {
        filesErroredOut.Clear();

        // The method only warns here and carries on, so an empty run still ends in the message
        // state.
        if (dataOutOfDate.Count + modelsOutOfDate.Count < 1)
            LogManager.AddWarning("Trying to download content when there's no content available", "UpdateManager/DownloadAllContent");

        int totalDownloads = 0;
        int completedDownloads = 0;

        // All data files together count as one unit of totalDownloads, and each model counts as
        // one unit. With 3 data files and 2 models, totalDownloads is 3.
        if (dataOutOfDate.Count > 0)
            totalDownloads += 1;

        totalDownloads += modelsOutOfDate.Count;


        //Download all the new data files
        int dataDownloadsComplete = 0;
        foreach (var currentDataFile in dataOutOfDate)
        {
            currentDownloadComplete = false;
            // StartCoroutine runs DownloadFile up to its first yield before returning, so the
            // request already exists when the filename for the window is set.
            StartCoroutine(DownloadFile(PathManager.distributionURL + "/cs_data/" + currentDataFile + ".csData", PathManager.pathToData + PathManager.pathSlash + currentDataFile + ".csData"));
            currentDownloadFilename = currentDataFile + ".csData";

            //Wait until the download file is complete before going to the next one
            while (!currentDownloadComplete)
            {

                // The data phase fills only the first unit. With 3 data files, 3 units, one file
                // done and the current one at 0.5, progress is (1 + 0.5) / 3 / 3 ≈ 0.17.
                totalDownloadProgress = (((float)dataDownloadsComplete + currentDownloadProgress) / dataOutOfDate.Count) / totalDownloads;


                // The flag is cleared before leaving so that a later batch can run.
                // cancelDownloadAll has already switched the state to message.
                if (cancelDownloadParents)
                {
                    cancelDownloadParents = false;
                    yield break;
                }
                
                
                yield return null;
            }

            dataDownloadsComplete++;


        }

        if (dataOutOfDate.Count > 0)
            completedDownloads += 1;


        //Download all the new model files
        foreach (var currentModelFile in modelsOutOfDate)
        {
            currentDownloadComplete = false;

            StartCoroutine(DownloadFile(PathManager.distributionURL + "/cs_models/" + currentModelFile + ".csModel", PathManager.pathToModels + PathManager.pathSlash + currentModelFile + ".csModel"));
            
			
			currentDownloadFilename = currentModelFile + ".csModel";

            //Wait until the download file is complete before going to the next one
            while (!currentDownloadComplete)
            {

                // Continuing the example: with the data unit done and the first model at 0.5,
                // progress is (1 + 0.5) / 3 = 0.5.
                totalDownloadProgress = ((float)completedDownloads + currentDownloadProgress) / totalDownloads;

                if (cancelDownloadParents)
                {
                    cancelDownloadParents = false;
                    yield break;
                }
                yield return null;
            }

            completedDownloads++;
            
        }
        currentDownloadFilename = string.Empty;

        message = "The download process is complete";

        currentUpdateState = updateState.message;


    }

    private IEnumerator DownloadFile(string url, string localPath)
    {

        // This only clears errorThrown. Within this file, only the installer path sets it again.
        errorThrown = false;
        currentDownloadComplete = false;
        LogManager.AddLogItem("Downloading file from:" + url, "UpdateManager/DownloadFile");
        WWW www = new WWW(url);
        while (!www.isDone)
        {

            currentDownloadProgress = www.progress;

            // A cancel is noticed only while the request is running. Once isDone is true, the file
            // is written regardless.
            if (cancelDownload)
            {
                cancelDownload = false;
                cancelDownloadParents = true;
                yield break;
            }


            //Keep reporting the progress
            yield return null;
        }

        // The download is marked complete even on error so that the waiting loop moves on. The
        // failed URL stays in filesErroredOut for the caller.
        if (www.error != null)
        {
            LogManager.AddError("DownloadFile WWW failed: " + www.error, "UpdateManager/DownloadFile");

            filesErroredOut.Add(url);
            currentDownloadComplete = true;

            yield break;
        }

        try
        {
            // FileMode.Create overwrites any existing file at the path. A write failure is only
            // logged, and currentDownloadComplete is still set afterwards.
            using (FileStream stream = new FileStream(localPath, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                stream.Write(www.bytes, 0, www.bytes.Length);
            }

        }
        catch
        {
            LogManager.AddWarning("Could not write bytes locally", "UpdateManager/DownloadFile");
        }

        LogManager.AddLogItem("Seccessfully downloaded file and saved it to: " + localPath, "UpdateManager");
        currentDownloadComplete = true;



    }
    #endregion

    # region Installer and Update

    /// <summary>
    /// Download the latest installer from the download manifest. The URL and local paths are managed by the version manager
    /// </summary>
    /// <returns></returns>
    public IEnumerator DownloadLatestInstaller()
    {
        installerReady = false;
        errorThrown = false;

        yield return null;
        // Version supplies both the remote URL and the local destination. Either being empty stops
        // the coroutine in the error state before anything is requested.
        string url = Version.GetInstallerUrl();
        string path = Version.GetLocalInstallerPath();
        filesErroredOut.Clear();

        if (url == string.Empty)
        {
            LogManager.AddError("The URL of the latest installer was empty", "UpdateManager/DownloadLatestInstallerAndUpdate");
            errorThrown = true;
            currentUpdateState = updateState.error;
            yield break;
        }

        if (path == string.Empty)
        {
            LogManager.AddError("The local path of the latest installer was empty", "UpdateManager/DownloadLatestInstallerAndUpdate");
            errorThrown = true;
            currentUpdateState = updateState.error;
            yield break;
        }


        currentDownloadComplete = false;
        StartCoroutine(DownloadFile(url, path));

        //Wait until the download file is complete before going to the next one
        while (!currentDownloadComplete)
        {

            if (cancelDownloadParents)
            {
                cancelDownloadParents = false;
                yield break;
            }
            yield return null;
        }



        // DownloadFile reports a failed request only through this list, so its count decides
        // between the error and verifyRestart states.
        if (filesErroredOut.Count > 0)
        {
            errorThrown = true;
            currentUpdateState = updateState.error;
            yield break;
        }

        installerReady = true;
        currentUpdateState = updateState.verifyRestart;

    }

    public IEnumerator RunInstallerAndClose()
    {
        bool processStarted = false;

        yield return null;

        // Without a finished download, no process is launched and the user gets a message instead.
        if (installerReady)
        {

            try
            {
                Process p = new Process();
                p.StartInfo.FileName = Version.GetLocalInstallerPath();
                // Process.Start returns whether a new process was started. An exception leads to
                // the error state instead.
                processStarted = p.Start();
                
            }
            catch (Exception e)
            {

                LogManager.AddError(e.Message, "UpdateManager/RunInstallerAndClose");
                errorThrown = true;
                currentUpdateState = updateState.error;

            }


        }

        else
        {
            LogManager.AddError("Wasn't able to run the installer", "UpdateManager/RunInstallerAndClose");
            message = "The installer wasn't downloaded correctly.";
            currentUpdateState = updateState.message;
        }

        // The application quits one frame after the installer process starts.
        if (processStarted)
        {
            yield return null;
            Application.Quit();
        }

        else
        {
            LogManager.AddError("Wasn't able to run the installer", "UpdateManager/RunInstallerAndClose");
            message = "The installer wasn't started correctly.";
            currentUpdateState = updateState.message;
        }
    }
    #endregion



}

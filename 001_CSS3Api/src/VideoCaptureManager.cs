/*
 * Finds an external screen-recording program on Windows or macOS players and controls it by
 * launching it as a separate process with command-line arguments. Start runs detection once and
 * stores the executable path that every later launch uses. When nothing is found the path stays
 * empty, and on Windows starting a Process with an empty file name throws, which the catch blocks
 * log. Recording state lives only in currentlyRecording, which follows this class's own start and
 * stop calls rather than the external program. DownloadAndRunVideoCaptureInstaller fetches a
 * platform-specific installer, saves it, runs it, and reports through downloadState and
 * installerDownloadProgress.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using UnityEngine;
using System.Collections;

public class VideoCaptureManager : MonoBehaviour 
{
    /// <summary>
    /// Set after a launch with recording arguments and cleared after any stop launch. Nothing reads
    /// the external program's real state.
    /// </summary>
    private bool currentlyRecording = false;

    private string videoCaptureExePath = string.Empty;

    /// <summary>
    /// Public so that a UI can poll download progress (0 to 1) and the outcome while the coroutine
    /// runs.
    /// </summary>
    public float installerDownloadProgress = 0.0f;
    public DownloadState downloadState;
	
	void Start () 
    {
        // Other platforms, the editor included, skip detection, so the path stays empty.
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            DetectVideoCapture_Windows();
        }
        else if (Application.platform == RuntimePlatform.OSXPlayer)
        {
            DetectVideoCapture_Mac();
        }
	}

    public bool DetectVideoCapture_Windows()
    {
        // Scans each installed-program entry under the machine-wide uninstall registry key. It
        // matches publisher and display name without regard to case and accepts the first entry
        // whose install folder holds the expected executable.
        var software_key = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall");
        foreach (string keyName in software_key.GetSubKeyNames())
        {
            var item = software_key.OpenSubKey(keyName);
            
            if (item != null)
            {
                foreach (string name in item.GetValueNames())
                {
                    var publisher = Convert.ToString(item.GetValue("Publisher"));
                    if (!publisher.Equals("NCH Software", StringComparison.OrdinalIgnoreCase)) 
                        continue;
                    
                    var displayName = Convert.ToString(item.GetValue("DisplayName"));
                    if (!displayName.Equals("Debut Video Capture Software", StringComparison.OrdinalIgnoreCase)) 
                        continue;
                    
                    var installLocation = Convert.ToString(item.GetValue("InstallLocation"));
                    var exePath = installLocation + "\\debut.exe";
                    if (File.Exists(exePath))
                    {
                        videoCaptureExePath = exePath;

                        return true;

                    }
                }
            }
        }
        return false;
    }

    public bool DetectVideoCapture_Mac()
    {
        // On macOS the application is a bundle directory, so Directory.Exists tests it and the
        // bundle path itself is stored.
        string path = "/Applications/Debut.app";

        if (Directory.Exists(path))
        {

            videoCaptureExePath = path;
            return true;
        }

        return false;
    }

    public string GetVideoCaptureExePath()
    {
        return videoCaptureExePath;
    }

    public void checkAndRemoveFullscreen()
    {
        if (Screen.fullScreen)
        {
            // Every launch calls this first, so the app switches to a window at the current
            // resolution before the external program opens.
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, false);
        }
    }




    public bool StartVideoCapture()
    {
        checkAndRemoveFullscreen();
        try
        {
            Process p = new Process();
            p.StartInfo.FileName = GetVideoCaptureExePath();
            // The launched process is not kept. Stopping works by launching the same executable
            // again with -stop.
            p.StartInfo.Arguments = "-device screen -record -ms 100";
            p.Start();
        }
        catch (Exception e)
        {
            LogManager.AddError(e.Message,"VideoCaptureManager/StartVideoCapture"); 
            UnityEngine.Debug.Log("catch");
            return false;

        }

        // This is reached only if Process.Start did not throw.
        currentlyRecording = true;
        return true;
    }





    public bool LaunchVideoCaptureSoftware()
    {

        checkAndRemoveFullscreen();

        try
        {
            if (Application.platform == RuntimePlatform.OSXPlayer)
            {
                // The bundle is opened through the open command: -a names the application, -n asks
                // for a new instance, and everything after --args is passed to the application.
                string args = "-a '" + GetVideoCaptureExePath() + "' -n --args --no-first-run";

                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("open", args) { UseShellExecute = false });

            }

            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                Process p = new Process();
                p.StartInfo.FileName = GetVideoCaptureExePath();
                p.Start();
            }

        }
        catch (Exception e)
        {
            LogManager.AddError(e.Message, "VideoCaptureManager/LaunchVideoCapture");
            return false;
        }

        return true;


    }

    public void StopVideoCapture()
    {
        try
        {
            Process p = new Process();
            p.StartInfo.FileName = GetVideoCaptureExePath();
            p.StartInfo.Arguments = "-stop";
            p.Start();
        }
        catch (Exception e)
        {
            LogManager.AddError(e.Message, "VideoCaptureManager/StopVideoCapture"); 
        }

        // The flag is cleared even when the stop launch threw, so the next toggle will try to
        // start recording.
        currentlyRecording = false;
    }

    /// <summary>
    /// Sends -stop, waits four frames, then launches the program again with -play.
    /// </summary>
    private IEnumerator StopAndPlayClip()
    {

        try
        {
            Process p = new Process();
            p.StartInfo.FileName = GetVideoCaptureExePath();
            p.StartInfo.Arguments = "-stop";
            p.Start();
        }
        catch (Exception e)
        {
            LogManager.AddError(e.Message, "VideoCaptureManager/StopVideoCapture-stop"); 
        }

        currentlyRecording = false;

        //wait
        yield return null; yield return null; yield return null; yield return null;

        try
        {
            Process p = new Process();
            p.StartInfo.FileName = GetVideoCaptureExePath();
            p.StartInfo.Arguments = "-play";
            p.Start();
        }
        catch (Exception e)
        {
            LogManager.AddError(e.Message, "VideoCaptureManager/StopVideoCapture-play"); 
        }

    }
    
    

    /// <summary>
    /// The choice depends only on the local flag, so a recording started or stopped outside this
    /// class is not reflected.
    /// </summary>
    public void ToggleVideoCapture()
    {
        if (currentlyRecording)
            StopVideoCapture();
        else
            StartVideoCapture();
    }

    public bool IsCurrentlyRecording()
    {
        return currentlyRecording;
    }

    public IEnumerator DownloadAndRunVideoCaptureInstaller()
    {
        
        // Both stay empty for unsupported platforms, which leave before any request is made.
        string url = string.Empty;
        string localPath = string.Empty;

        //Test for windows
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            url = PathManager.distributionURL + "/cs_sims/debutsetup.exe";
            localPath = PathManager.userApplicationData + PathManager.pathSlash + "debutsetup.exe";
        }

        //Test for mac
        else if (Application.platform == RuntimePlatform.OSXPlayer)
        {
            url = PathManager.distributionURL + "/cs_sims/Debut_i.dmg";
            localPath = PathManager.userApplicationData + PathManager.pathSlash + "Debut_i.dmg";

        }


        else 
        {
			// Other platforms end the coroutine without changing downloadState.
			yield break;
           
        }

        downloadState = DownloadState.downloading;
        LogManager.AddLogItem("Downloading file from:" + url, "VideoCaptureManager/DownloadAndRunVideoCaptureInstaller");
        WWW www = new WWW(url);

        while (!www.isDone)
        {
            installerDownloadProgress = www.progress;
            yield return null;

        }

        if (www.error != null)
        {
            LogManager.AddError("DownloadFile WWW failed: " + www.error, "VideoCaptureManager/DownloadAndRunVideoCaptureInstaller");                

            downloadState = DownloadState.error;
            yield break;
        }

        try
        {
            // FileMode.Create overwrites any earlier installer at the same path.
            using (FileStream stream = new FileStream(localPath, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                stream.Write(www.bytes, 0, www.bytes.Length);
            }

        }
        catch
        {
            // Unlike the content downloads in UpdateManager, a write failure here ends the
            // coroutine in the error state.
            LogManager.AddWarning("Could not write bytes locally", "VideoCaptureManager/DownloadAndRunVideoCaptureInstaller");                
            downloadState = DownloadState.error;
            yield break;
        }

        yield return null;

        LogManager.AddLogItem("Seccessfully downloaded file and saved it to: " + localPath, "VideoCaptureManager/DownloadAndRunVideoCaptureInstaller");                
        yield return null;

		try
        {
            // On Windows the saved file is run directly. Otherwise it is handed to the open
            // command with the same arguments used for launching the recorder.
            if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                Process p = new Process();
                p.StartInfo.FileName = localPath;
                p.Start();
            }
            else
            {
                string args = "-a '" + localPath + "' -n --args --no-first-run";
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("open", args){ UseShellExecute = false });
            }

        }
        catch (Exception e)
        {
			LogManager.AddError(e.Message, "VideoCaptureManager/DownloadAndRunVideoCaptureInstaller");
            downloadState = DownloadState.error;
            yield break;
        }

        // The state becomes complete only once the installer launch returned without an exception.
        downloadState = DownloadState.complete;
        
    }

}

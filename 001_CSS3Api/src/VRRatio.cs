/*
 * Compares the aspect ratio of the ZSCore display size with the monitor's resolution at scene
 * start. When they differ by 0.22 or more, it overwrites Settings.xml in a cytaVio folder under
 * the user's profile with a bundled 4:3 or 16:9 resource and reloads the scene. The static
 * restarted flag survives the reload and is never cleared, so the check and the write run at most
 * once per application run. Later Starts only log.
 */
using UnityEngine;
using System.IO;

public class VRRatio : MonoBehaviour {

	static bool restarted = false;
	static string pathToProfile = string.Empty;
	
	ZSCore m_core;

	void Start ()
	{
		if(restarted)
		{
			LogManager.AddLogItem("The scene has been restarted after writing a new VR settings file to: " + pathToProfile, "VRRatio/Start");
		}
		else
		{
			m_core = FindObjectOfType(typeof(ZSCore)) as ZSCore;

			FindPathToProfile();
			CheckAndFixAspectRatio();
		}
	}
	
	void FindPathToProfile ()
	{
		string directoryOfInterest = System.Environment.GetEnvironmentVariable("USERPROFILE");
		
		if(directoryOfInterest != null && directoryOfInterest.Length > 0)
		{
			pathToProfile = directoryOfInterest;
		}
		else
		{
			directoryOfInterest = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			if(directoryOfInterest != null && directoryOfInterest.Length > 0)
			{
				// Falls back to the parent of the Personal folder when USERPROFILE is unset or
				// empty.
				pathToProfile = directoryOfInterest + "\\..";
				Debug.Log(pathToProfile);
			}
			else
			{
				pathToProfile = string.Empty;
				LogManager.AddError("Could not find a path to the users profile", "VRRatio/FindPathToProfile");
			}
		}
	}
	
	void CheckAndFixAspectRatio()
	{
		// Don't try to fix it if no profile path was found
		if(pathToProfile.Length <= 0)
		{
			return;
		}

		if(m_core == null)
		{
			return;
		}

		Vector2 cytaVioDisplaySize = m_core.GetDisplaySize();
		float cytaVioRatio = cytaVioDisplaySize.x/cytaVioDisplaySize.y;

		// A 16:9 display size gives about 1.78 and a 1280×1024 monitor gives 1.25. The gap of 0.53
		// passes the threshold, and 1.25 < 1.55 selects the 4:3 file. A 1.6 monitor against 1.78
		// differs by only 0.18 and is left alone.
		float screenRatio = ((float)Screen.currentResolution.width / (float)Screen.currentResolution.height) ;
		
		// Allow a little error, but make sure it is within a small subset within the 
		// possible 4_3, 16_9 or default values that the CytaVioRatio can be set to.
		if(Mathf.Abs(cytaVioRatio - screenRatio) >= 0.22) 
		{
			// Is the screen a 16_9 
			// 4:3 (1.33333...) 16:9 (1.77777...) and 16:10 (1.6)
			if(screenRatio < 1.55) // < 16 : 10
			{
				// Overwrite the ratio to match their monitor setup.
				Write4_3RatioFile();
			}
			else
			{
				// Overwrite the ratio to match their monitor setup.
				Write16_9RatioFile();
			}
		}
	}

	void Write4_3RatioFile ()
	{
		if(CheckForDir(pathToProfile + "\\cytaVio"))
		{		
			TextAsset file4_3 = (TextAsset) Resources.Load("VR/Cytavio_Settings_4_3");
			try 
			{
				using (StreamWriter sw = new StreamWriter (pathToProfile + "\\cytaVio\\Settings.xml"))
				{
					sw.Write(file4_3.text);
				}
				
				// Set before reloading so that the next Start skips the check. If the write
				// throws, the catch logs the error and the scene is not reloaded.
				restarted = true;
				Application.LoadLevel(Application.loadedLevelName);
			}
			catch(System.Exception e)
			{
				string error = "Error caught when trying write VR settings file: " + e;
				LogManager.AddError(error, "VRRatio/Write4_3RatioFile");
			}
		}
		else
		{
			LogManager.AddError("Could not create folder: " + pathToProfile + "\\cytaVio" , "VRRatio/Write4_3RatioFile");
		}

	}
	
	void Write16_9RatioFile ()
	{
		if(CheckForDir(pathToProfile + "\\cytaVio"))
		{		
			TextAsset file16_9 = (TextAsset) Resources.Load("VR/Cytavio_Settings_16_9");
			try 
			{
				using (StreamWriter sw = new StreamWriter (pathToProfile + "\\cytaVio\\Settings.xml"))
				{
					sw.Write(file16_9.text);
				}
				
				restarted = true;
				Application.LoadLevel(Application.loadedLevelName);
			}
			catch(System.Exception e)
			{
				string error = "Error caught when trying write VR settings file: " + e;
				LogManager.AddError(error, "VRRatio/Write16_9RatioFile");
			}
		}
		else
		{
			LogManager.AddError("Could not create folder: " + pathToProfile + "\\cytaVio" , "VRRatio/Write16_9RatioFile");
		}

	}
	
	/// <summary>
	/// Returns false only when the exists check or the folder creation throws; a folder that
	/// already exists counts as success.
	/// </summary>
	bool CheckForDir (string path)
	{
		bool dirExists = true;
		//creates the directory if it does not exist yet
		try 
		{
			if (!Directory.Exists (path))
			{
				Directory.CreateDirectory (path);
			}
		}
		catch(System.Exception e)
		{
			string error = "Error caught when trying get " + path + ". \n" + e;
			LogManager.AddError(error, "VRRatio/CheckForDir");
			dirExists = false;
		}
		
		return dirExists;
	}
}

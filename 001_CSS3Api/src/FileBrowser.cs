using System.IO;
using UnityEngine;

//The file window the scripts open by message: SetPath(folder), then SaveFileWindow(). The user types a file name;
//"Save" answers the scripts on this GameObject with SaveFile(full path).
public class FileBrowser : MonoBehaviour
{
	public GUISkin stdSkin;
	private string path = string.Empty;
	private string fileName = string.Empty;
	private bool saving;

	void SetPath(string folder)
	{
		path = folder;
	}

	void SaveFileWindow()
	{
		saving = true;
	}

	void OnGUI()
	{
		if (!saving)
			return;
		GUI.skin = stdSkin;
		GUI.depth = 0;
		Rect r = new Rect((Screen.width - 300) / 2, (Screen.height - 100) / 2, 300, 100);
		GUI.Box(r, path);
		fileName = GUI.TextField(new Rect(r.x + 10, r.y + 30, 280, 20), fileName);
		if (GUI.Button(new Rect(r.x + 10, r.y + 65, 135, 25), CSTermManager.GetLabelFromFrameAndLanguage(4541, CSTermManager.currentLanguage, "Save")) && fileName.Length > 0)
		{
			saving = false;
			SendMessage("SaveFile", Path.Combine(path, fileName));
		}
		if (GUI.Button(new Rect(r.x + 155, r.y + 65, 135, 25), CSTermManager.GetLabelFromFrameAndLanguage(4544, CSTermManager.currentLanguage, "Cancel")))
			saving = false;
		MouseOverGUI.CheckRectangle(r);
	}
}

/*
 * Replaces the GUITexture's image on start with one decoded from a fixed local file, but only when
 * that file exists. Otherwise the texture set in the scene stays. Objects without a GUITexture are
 * left untouched.
 */
using System.IO;
using UnityEngine;

public class AlternateBackground : MonoBehaviour {
    private GUITexture backgroundImage;
    private string alternateBackgroundImagePath
            = @"C:\ProgramData\QuareRa\background.png";
    
    // Use this for initialization
    void Start () {
        backgroundImage = GetComponent<GUITexture>();
        if (backgroundImage == null) {
            return;
        }
	    if (File.Exists(alternateBackgroundImagePath)) {
	        SetupNewBackground();
	    }
	}

    private void SetupNewBackground() { 
        // LoadImage resizes the texture to match the decoded image, so 1920x1080 is only the
        // starting allocation.
        var img = new Texture2D(1920, 1080);
        using (var file =
            new FileStream(alternateBackgroundImagePath, FileMode.Open, FileAccess.Read)) {
            var data = new byte[file.Length];
            file.Read(data, 0, (int) file.Length);
            img.LoadImage(data);
        }
        backgroundImage.texture = img;
    }
}

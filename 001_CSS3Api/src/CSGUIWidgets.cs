using UnityEngine;

//static stuff aka object widgets
//instantiation a class
public class CSGUIWidgets {
	static public Vector2 ErrorMessage(Vector2 position, string message, float maxWidth, Texture2D icon) {
		string errorTitle = "Doh! Something Went Wrong!";
		
		//make my estimate at the size of my errorMessage box.
		Vector2 size = new Vector2( ( icon.width ) + maxWidth + 5 , icon.height);
		float theightMaxLength = GUI.skin.GetStyle("title").CalcHeight(new GUIContent(errorTitle), maxWidth); //use error title or message to determine size. different positioning depending on which one you select
		theightMaxLength += GUI.skin.GetStyle("title").CalcHeight(new GUIContent(message), maxWidth); 
		if ( theightMaxLength > size.y ) { 
			size.y = theightMaxLength;
		}
		
		GUI.DrawTexture(new Rect(position.x, position.y, icon.width, icon.height), icon);
		GUILayout.BeginArea(new Rect(position.x + icon.width, position.y, size.x, size.y));	
		GUILayout.Label(errorTitle,"header1");
		GUILayout.Label(message);
		GUILayout.FlexibleSpace();
		GUILayout.EndArea();
		return size;
	}

	public static float DrawSpinner(Vector2 position, float spinnerVal, string text) {

		//cache matrix
		Matrix4x4 matrixBackup = GUI.matrix;
		
		//rotate matrix around our image radius/2
		GUIUtility.RotateAroundPivot(spinnerVal,new Vector2(position.x + 12, position.y + 12));
		
		//draw bottom spinner
		GUI.Box(new Rect(position.x, position.y, 24, 24), string.Empty, "spinner");
		
		//restore matrix
		GUI.matrix = matrixBackup;
		
		//draw overlay
		GUI.Box(new Rect(position.x, position.y, 24, 24), string.Empty, "spinnerOverlay");
		GUI.Label(new Rect(position.x + 30,position.y + 4,100,20), text, "subtleText");
		
		//update our angle
		return spinnerVal += Time.deltaTime * 500;
	}
}

using UnityEngine;

/// <summary>
/// A drop-down list for IMGUI: a button showing the selected item; a click opens the list
/// below it, a click on an item selects it and closes the list.
/// </summary>
public class ComboBox
{
	private int selectedItemIndex = 0;
	private bool isOpen = false;

	public int GetSelectedItemIndex()
	{
		return selectedItemIndex;
	}

	public void SetSelectedItemIndex(int index)
	{
		selectedItemIndex = index;
	}

	public int List(Rect rect, string buttonText, GUIContent[] listContent, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle)
	{
		if (GUI.Button(rect, buttonText, buttonStyle))
			isOpen = !isOpen;

		if (isOpen)
		{
			float itemHeight = listStyle.CalcHeight(listContent[0], 1.0f);
			if (itemHeight <= 0f)
				itemHeight = rect.height;
			Rect listRect = new Rect(rect.x, rect.y + rect.height, rect.width, itemHeight * listContent.Length);
			GUI.Box(listRect, string.Empty, boxStyle);
			for (int i = 0; i < listContent.Length; i++)
			{
				if (GUI.Button(new Rect(listRect.x, listRect.y + i * itemHeight, listRect.width, itemHeight), listContent[i], listStyle))
				{
					selectedItemIndex = i;
					isOpen = false;
				}
			}
			MouseOverGUI.CheckRectangle(listRect);
		}
		return selectedItemIndex;
	}
}

/*
 * Each call rebuilds the list from QualitySettings.names, draws the combo box at position and
 * applies the level the user picks.
 */
using UnityEngine;

//The quality combo box of the settings: the engine's quality levels
public class Quality : MonoBehaviour
{
	private ComboBox comboBoxControl = new ComboBox();

	public void DrawQualityComboBox(Vector2 position)
	{
		string[] names = QualitySettings.names;
		if (names.Length == 0)
			return;

		GUIContent[] list = new GUIContent[names.Length];
		for (int i = 0; i < names.Length; i++)
			list[i] = new GUIContent(names[i]);

		int current = QualitySettings.GetQualityLevel();
		// Synced from the engine on every draw, so a level changed elsewhere shows here.
		comboBoxControl.SetSelectedItemIndex(current);
		int selected = comboBoxControl.List(new Rect(position.x, position.y, 200, 30), list[current].text, list, "button", "InsetBox", "DropDownList");

		// The level is set only when the pick differs from the current one.
		if (selected != current)
			QualitySettings.SetQualityLevel(selected);
	}
}

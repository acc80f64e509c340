/*
 * Each call rebuilds the list from CSTermManager.availableLanguages and draws the combo box; a new
 * pick sets the current language in CSTermManager and LanguageManager and logs it.
 */
using UnityEngine;

//The language combo box of the settings: the languages of the term list
public class SoftwareLanguage : MonoBehaviour
{
	private ComboBox comboBoxControl = new ComboBox();

	public void DrawSoftwareLanguageComboBox(Vector2 position)
	{
		if (CSTermManager.availableLanguages.Count == 0)
			return;

		GUIContent[] list = new GUIContent[CSTermManager.availableLanguages.Count];
		for (int i = 0; i < list.Length; i++)
			list[i] = new GUIContent(CSTermManager.availableLanguages[i]);

		int current = CSTermManager.availableLanguages.IndexOf(CSTermManager.currentLanguage);
		// A current language missing from the list shows the first entry, while current keeps -1
		// for the comparison below.
		comboBoxControl.SetSelectedItemIndex(current < 0 ? 0 : current);
		int selected = comboBoxControl.List(new Rect(position.x, position.y, 200, 30), list[comboBoxControl.GetSelectedItemIndex()].text, list, "button", "InsetBox", "DropDownList");

		if (selected != current)
		{
			// The index returned by the combo box selects the language from the same list the
			// entries were built from.
			CSTermManager.currentLanguage = CSTermManager.availableLanguages[selected];
			LanguageManager.softwareLanguage = CSTermManager.currentLanguage;
			LogManager.AddLogItem("Language: " + CSTermManager.currentLanguage, "SoftwareLanguage");
		}
	}
}

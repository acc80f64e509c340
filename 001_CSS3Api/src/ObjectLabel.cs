using UnityEngine;

//The label of a model part: a term of the term list (translationFrame) or its own default label
public class ObjectLabel : MonoBehaviour
{
	public string defaultLabel = string.Empty;
	public int translationFrame = -1;

	//the label in the current language
	public string primaryLabel
	{
		get
		{
			if (translationFrame >= 0)
			{
				CSTerm term = CSTermManager.GetTermByFrame(translationFrame);
				if (term != null)
					return term.GetCurrentTerm();
			}
			return defaultLabel;
		}
	}

	public void SetLabelFromTranslationFrame(int frame)
	{
		CSTerm term = CSTermManager.GetTermByFrame(frame);
		if (term == null)
		{
			translationFrame = -1;
			return;
		}
		translationFrame = frame;
		defaultLabel = term.defaultLabel;
	}

	public void SetLabelFromGOName()
	{
		translationFrame = -1;
		defaultLabel = gameObject.name.Replace('_', ' ').Trim();
	}
}

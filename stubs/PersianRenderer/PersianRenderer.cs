// Stand-in for the PersianRenderer plug-in: right-to-left (Arabic, Persian, Hebrew) text put in display order for a
// left-to-right renderer; digits optionally shown as Persian or Arabic-Indic digits.
using Assets.Scripts.PersianRenderer.Scripts;

public class PersianRenderer
{
	public enum NumberMode { Latin = 0, Persian = 1, Arabic = 2 }

	public static string RenderStr(string str) { return RenderStr(str, NumberMode.Latin); }

	public static string RenderStr(string str, NumberMode numberMode)
	{
		if (string.IsNullOrEmpty(str)) return str;
		char zero = numberMode == NumberMode.Persian ? '\u06F0' : numberMode == NumberMode.Arabic ? '\u0660' : '0';
		char[] chars = str.ToCharArray();
		for (int i = 0; i < chars.Length; i++) if (chars[i] >= '0' && chars[i] <= '9') chars[i] = (char)(zero + (chars[i] - '0'));
		return DisplayOrder.Reorder(new string(chars));
	}
}

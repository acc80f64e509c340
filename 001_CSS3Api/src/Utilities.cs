/*
 * Converts Unity vectors, quaternions, colors, rects, offsets and textures to and from text for
 * saved data, and adds helpers for file names, mirrored strings and the mouse position. Each
 * number type goes out through Join and comes back through ParseFloats, so the two formats must
 * stay in step: comma-separated floats in invariant culture, with textures sent as base64 PNG
 * instead.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// String converters for the saved data (numbers separated by commas, invariant culture) and small GUI helpers.
/// </summary>
public class Utilities
{
	/// <summary>
	/// The invariant culture always writes '.' as the decimal point, so a locale that uses ',' for
	/// decimals cannot clash with the comma separator.
	/// </summary>
	private static CultureInfo inv = CultureInfo.InvariantCulture;

	/// <summary>
	/// Always returns exactly count floats. Entries that are missing or cannot be parsed stay 0,
	/// and extra entries are ignored. Surrounding brackets and spaces are trimmed, so "(1, x)" with
	/// count 3 gives [1, 0, 0].
	/// </summary>
	private static float[] ParseFloats(string s, int count)
	{
		float[] result = new float[count];
		if (string.IsNullOrEmpty(s))
			return result;
		string[] parts = s.Trim('(', ')', ' ').Split(',');
		for (int i = 0; i < count && i < parts.Length; i++)
			float.TryParse(parts[i].Trim(), NumberStyles.Float, inv, out result[i]);
		return result;
	}

	private static string Join(params float[] values)
	{
		string[] parts = new string[values.Length];
		for (int i = 0; i < values.Length; i++)
			parts[i] = values[i].ToString("R", inv);
		return string.Join(",", parts);
	}

	public static string VectorToString(Vector3 v) { return Join(v.x, v.y, v.z); }

	public static Vector3 StringToVector(string s)
	{
		float[] f = ParseFloats(s, 3);
		return new Vector3(f[0], f[1], f[2]);
	}

	public static string Vector2ToString(Vector2 v) { return Join(v.x, v.y); }

	public static Vector2 StringToVector2(string s)
	{
		float[] f = ParseFloats(s, 2);
		return new Vector2(f[0], f[1]);
	}

	public static string QuatToString(Quaternion q) { return Join(q.x, q.y, q.z, q.w); }

	public static Quaternion StringToQuat(string s)
	{
		// An empty string gives the identity rotation rather than an all-zero quaternion, but a
		// short string such as "1,2" still leaves z and w at 0.
		if (string.IsNullOrEmpty(s))
			return Quaternion.identity;
		float[] f = ParseFloats(s, 4);
		Quaternion q = Quaternion.identity;
		q.x = f[0]; q.y = f[1]; q.z = f[2]; q.w = f[3];
		return q;
	}

	public static string ColorToString(Color c) { return Join(c.r, c.g, c.b, c.a); }

	public static Color StringToColor(string s)
	{
		float[] f = ParseFloats(s, 4);
		return new Color(f[0], f[1], f[2], f[3]);
	}

	public static string RectToString(Rect r) { return Join(r.x, r.y, r.width, r.height); }

	public static Rect StringToRect(string s)
	{
		float[] f = ParseFloats(s, 4);
		return new Rect(f[0], f[1], f[2], f[3]);
	}

	public static string OffsetRectToString(RectOffset r) { return Join(r.left, r.right, r.top, r.bottom); }

	public static RectOffset StringToOffsetRect(string s)
	{
		float[] f = ParseFloats(s, 4);
		// The casts truncate toward zero, so a stored "2.9" becomes 2.
		return new RectOffset((int)f[0], (int)f[1], (int)f[2], (int)f[3]);
	}

	//textures are kept as base64 PNG
	public static string TextureToString(Texture2D t)
	{
		if (t == null)
			return string.Empty;
		return Convert.ToBase64String(t.EncodeToPNG());
	}

	public static Texture2D StringToTexture(string s)
	{
		if (string.IsNullOrEmpty(s))
			return null;
		// The 2x2 size is only a placeholder, because LoadImage resizes the texture to the decoded
		// PNG. Text that is not valid base64 makes Convert.FromBase64String throw a
		// FormatException.
		Texture2D t = new Texture2D(2, 2);
		t.LoadImage(Convert.FromBase64String(s));
		return t;
	}

	public static Stream GenerateStreamFromString(string s)
	{
		// The caller owns the returned stream and must dispose it.
		return new MemoryStream(Encoding.UTF8.GetBytes(s));
	}

	public static string MakeValidFileName(string name)
	{
		foreach (char c in Path.GetInvalidFileNameChars())
			name = name.Replace(c.ToString(), string.Empty);
		// This second pass also strips characters reserved on Windows on platforms whose invalid
		// list is shorter, so one name is valid everywhere.
		foreach (char c in "\\/:*?\"<>|")
			name = name.Replace(c.ToString(), string.Empty);
		return name;
	}

	//a mirrored right-to-left string has its brackets pointing the wrong way: turn them back
	public static string CheckAndFixArabicString(string s)
	{
		// Each bracket is swapped for its partner, so "(a<b)" becomes ")a>b(". A null string
		// throws.
		StringBuilder sb = new StringBuilder(s.Length);
		foreach (char c in s)
		{
			switch (c)
			{
			case '(': sb.Append(')'); break;
			case ')': sb.Append('('); break;
			case '[': sb.Append(']'); break;
			case ']': sb.Append('['); break;
			case '{': sb.Append('}'); break;
			case '}': sb.Append('{'); break;
			case '<': sb.Append('>'); break;
			case '>': sb.Append('<'); break;
			default: sb.Append(c); break;
			}
		}
		return sb.ToString();
	}

	//the mouse position with the GUI's origin (top left)
	public static Vector2 MouseInGUICoordinates()
	{
		// Input.mousePosition counts y up from the bottom, so y is flipped. With a screen height
		// of 600, a mouse y of 100 gives 500.
		return new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
	}

	public static bool MouseInGuiRect(Rect rect)
	{
		return rect.Contains(MouseInGUICoordinates());
	}
}

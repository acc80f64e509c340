// Part of the PersianRenderer stand-in (the plug-in's Assets.Scripts.PersianRenderer.Scripts namespace): reorders a line holding
// right-to-left letters into display order. Runs of left-to-right letters and digits keep their order; everything else is
// reversed and brackets are mirrored. A line with no right-to-left letter comes back as it was.
using System.Collections.Generic;
using System.Text;

namespace Assets.Scripts.PersianRenderer.Scripts
{
	public static class DisplayOrder
	{
		static bool IsRtl(char c) { return (c >= '\u0590' && c <= '\u08FF' && !IsDigit(c)) || (c >= '\uFB1D' && c <= '\uFEFC'); }
		static bool IsDigit(char c) { return char.IsDigit(c); }
		static bool IsLtr(char c) { return char.IsLetterOrDigit(c) && !IsRtl(c); }

		public static string Reorder(string line)
		{
			bool any = false;
			foreach (char c in line) any |= IsRtl(c);
			if (!any) return line;
			List<string> runs = new List<string>();
			int i = 0;
			while (i < line.Length)
			{
				if (!IsLtr(line[i])) { runs.Add(Mirror(line[i]).ToString()); i++; continue; }
				int j = i + 1;
				// a left-to-right run takes the spaces and punctuation between its own letters and digits
				while (j < line.Length && (IsLtr(line[j]) || (!IsRtl(line[j]) && Next(line, j) < line.Length && IsLtr(line[Next(line, j)])))) j++;
				runs.Add(line.Substring(i, j - i));
				i = j;
			}
			runs.Reverse();
			StringBuilder sb = new StringBuilder();
			foreach (string r in runs) sb.Append(r);
			return sb.ToString();
		}

		static int Next(string s, int j) { while (j < s.Length && !char.IsLetterOrDigit(s[j])) j++; return j; }

		static char Mirror(char c)
		{
			switch (c)
			{
				case '(': return ')'; case ')': return '(';
				case '[': return ']'; case ']': return '[';
				case '{': return '}'; case '}': return '{';
				case '<': return '>'; case '>': return '<';
				default: return c;
			}
		}
	}
}

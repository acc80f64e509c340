// Stand-in for UnityEngine.Texture2D (Unity engine replacement): pixels kept in memory; PNG written and read for real
// (8-bit RGB/RGBA/grey, non-interlaced). Other image formats are not read (LoadImage answers false).
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public class Texture2D : Texture
	{
		Color[] m_pixels;
		public TextureFormat format { get; private set; }

		public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true) { }
		/// <summary>
		/// The mipmap argument is ignored and no mip levels are kept, whereas Unity builds a mip
		/// chain when it is true; the format is only recorded, since pixels are always held as
		/// Color.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_width = Math.Max(1, width); m_height = Math.Max(1, height); this.format = format;
			m_pixels = new Color[m_width * m_height];
			for (int i = 0; i < m_pixels.Length; i++) m_pixels[i] = new Color(0.804f, 0.804f, 0.804f, 0.804f);
		}

		public Color GetPixel(int x, int y)
		{
			x = Mathf.Clamp(x, 0, m_width - 1); y = Mathf.Clamp(y, 0, m_height - 1);
			return m_pixels[y * m_width + x];
		}
		public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < m_width && y < m_height) m_pixels[y * m_width + x] = c; }
		public Color GetPixelBilinear(float u, float v)
		{
			float x = u * m_width - 0.5f, y = v * m_height - 0.5f;
			int x0 = Mathf.FloorToInt(x), y0 = Mathf.FloorToInt(y);
			float fx = x - x0, fy = y - y0;
			return Color.Lerp(Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), fx), Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), fx), fy);
		}
		public Color[] GetPixels() { return (Color[])m_pixels.Clone(); }
		public void SetPixels(Color[] colors) { Array.Copy(colors, m_pixels, Math.Min(colors.Length, m_pixels.Length)); }
		/// <summary>
		/// Does nothing here, while Unity uploads the changed pixels to the GPU; this texture lives
		/// only in memory, so SetPixel and SetPixels take effect at once.
		/// </summary>
		public void Apply() { }
		public bool Resize(int width, int height)
		{
			m_width = width; m_height = height; m_pixels = new Color[width * height];
			return true;
		}
		// nothing is rendered: the screen reads as black
		public void ReadPixels(Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height; y++) for (int x = 0; x < (int)source.width; x++) SetPixel(destX + x, destY + y, Color.black);
		}

		public byte[] EncodeToPNG()
		{
			MemoryStream raw = new MemoryStream();
			for (int y = m_height - 1; y >= 0; y--)
			{
				raw.WriteByte(0);
				for (int x = 0; x < m_width; x++)
				{
					Color32 c = m_pixels[y * m_width + x];
					raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
				}
			}
			MemoryStream z = new MemoryStream();
			using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			byte[] ihdr = new byte[13];
			Be(ihdr, 0, m_width); Be(ihdr, 4, m_height); ihdr[8] = 8; ihdr[9] = 6;
			Chunk(png, "IHDR", ihdr); Chunk(png, "IDAT", z.ToArray()); Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		/// <summary>
		/// The texture's format is left as it was, whereas Unity's LoadImage changes the format to
		/// that of the loaded image.
		/// </summary>
		public bool LoadImage(byte[] data)
		{
			if (data == null || data.Length < 8 || data[0] != 137 || data[1] != 80) return false;
			int pos = 8, w = 0, h = 0, depth = 0, type = 0, interlace = 0;
			MemoryStream idat = new MemoryStream();
			while (pos + 8 <= data.Length)
			{
				int len = (data[pos] << 24) | (data[pos + 1] << 16) | (data[pos + 2] << 8) | data[pos + 3];
				string kind = System.Text.Encoding.ASCII.GetString(data, pos + 4, 4);
				if (kind == "IHDR")
				{
					w = Rd(data, pos + 8); h = Rd(data, pos + 12); depth = data[pos + 16]; type = data[pos + 17]; interlace = data[pos + 20];
				}
				else if (kind == "IDAT") idat.Write(data, pos + 8, len);
				else if (kind == "IEND") break;
				pos += 12 + len;
			}
			int bpp = type == 6 ? 4 : type == 2 ? 3 : type == 4 ? 2 : type == 0 ? 1 : 0;
			if (depth != 8 || bpp == 0 || interlace != 0 || w <= 0 || h <= 0) return false;
			idat.Position = 0;
			MemoryStream raw = new MemoryStream();
			using (ZLibStream zs = new ZLibStream(idat, CompressionMode.Decompress)) zs.CopyTo(raw);
			byte[] d = raw.ToArray();
			int stride = w * bpp;
			byte[] prev = new byte[stride], cur = new byte[stride];
			Resize(w, h);
			for (int row = 0; row < h; row++)
			{
				int f = d[row * (stride + 1)];
				Array.Copy(d, row * (stride + 1) + 1, cur, 0, stride);
				for (int i = 0; i < stride; i++)
				{
					int a = i >= bpp ? cur[i - bpp] : 0, b = prev[i], c = i >= bpp ? prev[i - bpp] : 0;
					int p = f == 1 ? a : f == 2 ? b : f == 3 ? (a + b) / 2 : f == 4 ? Paeth(a, b, c) : 0;
					cur[i] = (byte)(cur[i] + p);
				}
				for (int x = 0; x < w; x++)
				{
					int o = x * bpp;
					Color32 c = bpp >= 3 ? new Color32(cur[o], cur[o + 1], cur[o + 2], bpp == 4 ? cur[o + 3] : (byte)255)
						: new Color32(cur[o], cur[o], cur[o], bpp == 2 ? cur[o + 1] : (byte)255);
					m_pixels[(h - 1 - row) * w + x] = c;
				}
				byte[] t = prev; prev = cur; cur = t;
			}
			return true;
		}

		static int Paeth(int a, int b, int c)
		{
			int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
			return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
		}
		static int Rd(byte[] d, int o) { return (d[o] << 24) | (d[o + 1] << 16) | (d[o + 2] << 8) | d[o + 3]; }
		static void Be(byte[] d, int o, int v) { d[o] = (byte)(v >> 24); d[o + 1] = (byte)(v >> 16); d[o + 2] = (byte)(v >> 8); d[o + 3] = (byte)v; }

		static uint[] s_crc;
		static void Chunk(Stream s, string kind, byte[] body)
		{
			byte[] len = new byte[4]; Be(len, 0, body.Length);
			s.Write(len, 0, 4);
			byte[] kb = System.Text.Encoding.ASCII.GetBytes(kind);
			s.Write(kb, 0, 4); s.Write(body, 0, body.Length);
			if (s_crc == null)
			{
				s_crc = new uint[256];
				for (uint n = 0; n < 256; n++) { uint c = n; for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1; s_crc[n] = c; }
			}
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in kb) crc = s_crc[(crc ^ b) & 0xFF] ^ (crc >> 8);
			foreach (byte b in body) crc = s_crc[(crc ^ b) & 0xFF] ^ (crc >> 8);
			byte[] cb = new byte[4]; Be(cb, 0, (int)(crc ^ 0xFFFFFFFFu));
			s.Write(cb, 0, 4);
		}
	}
}

// Stand-in for Unity: Texture, Texture2D, RenderTexture, their formats, and Graphics.Blit (pixels kept in memory, nothing drawn)
using System;

namespace UnityEngine
{
	public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }
	public enum RenderTextureFormat { ARGB32 = 0 }

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
		// Row-major from the bottom row, as Unity's GetPixels; null while a render texture holds nothing.
		internal Color[] pixels;
		internal virtual Color[] Pixels => pixels;

		internal Color Read(int x, int y) =>
			Pixels[Math.Clamp(y, 0, height - 1) * width + Math.Clamp(x, 0, width - 1)];
	}

	public class Texture2D : Texture
	{
		readonly TextureFormat format = TextureFormat.RGBA32;

		Texture2D() { }
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width; this.height = height; this.format = format;
		}

		// Opaque white until written; also sizes the store for a texture whose width/height a prefab set.
		Color[] Store()
		{
			if (pixels == null || pixels.Length != width * height) pixels = Blank(width, height);
			return pixels;
		}
		internal override Color[] Pixels => Store();
		static Color[] Blank(int w, int h) { var p = new Color[w * h]; Array.Fill(p, Color.white); return p; }
		Color Fit(Color c) => format == TextureFormat.RGB24 ? new Color(c.r, c.g, c.b, 1f) : c;

		public Color GetPixel(int x, int y) => Read(x, y);
		public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) Store()[y * width + x] = Fit(color); }
		public Color[] GetPixels() => (Color[])Store().Clone();
		public void SetPixels(Color[] colors)
		{
			if (colors.Length != width * height) throw new ArgumentException("Array size must be at least width*height");
			Color[] p = Store();
			for (int i = 0; i < p.Length; i++) p[i] = Fit(colors[i]);
		}
		/// <summary>New size; the contents become opaque white (undefined in Unity).</summary>
		public bool Resize(int width, int height) { this.width = width; this.height = height; pixels = Blank(width, height); return true; }
		public void Apply() { }

		/// <summary>Copies the source rectangle of RenderTexture.active (white where it holds nothing) to (destX, destY).</summary>
		public void ReadPixels(Rect source, int destX, int destY)
		{
			Texture src = RenderTexture.active;
			Color[] p = Store();
			int sx = (int)source.x, sy = (int)source.y;
			for (int y = 0; y < (int)source.height; y++)
				for (int x = 0; x < (int)source.width; x++)
				{
					int dx = destX + x, dy = destY + y;
					if (dx < 0 || dy < 0 || dx >= width || dy >= height) continue;
					p[dy * width + dx] = Fit(src?.Pixels != null ? src.Read(sx + x, sy + y) : Color.white);
				}
		}
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture active { get; set; }
		RenderTexture() { }
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			this.width = width; this.height = height;
		}
	}

	public static class Graphics
	{
		/// <summary>Copies the source's pixels (scaled to fit; the material's shader is not run) into RenderTexture.active.</summary>
		public static void Blit(Texture source, Material mat)
		{
			RenderTexture dest = RenderTexture.active;
			if (dest == null || source?.Pixels == null || source.width <= 0 || source.height <= 0) return;
			var p = new Color[dest.width * dest.height];
			for (int y = 0; y < dest.height; y++)
				for (int x = 0; x < dest.width; x++)
					p[y * dest.width + x] = source.Read(x * source.width / dest.width, y * source.height / dest.height);
			dest.pixels = p;
		}
	}
}

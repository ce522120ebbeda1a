using UnityEngine;

/// <summary>
/// Resizes textures in place.
/// </summary>
public static class TextureScale
{
	/// <summary>
	/// Nearest-neighbour resize: each new pixel takes the source pixel its position falls on.
	/// </summary>
	public static void Point(Texture2D tex, int newWidth, int newHeight)
	{
		Color[] source = tex.GetPixels();
		int width = tex.width;
		int height = tex.height;
		var result = new Color[newWidth * newHeight];
		for (int y = 0; y < newHeight; y++) {
			int sourceRow = y * height / newHeight * width;
			for (int x = 0; x < newWidth; x++) {
				result[y * newWidth + x] = source[sourceRow + x * width / newWidth];
			}
		}
		tex.Resize(newWidth, newHeight);
		tex.SetPixels(result);
		tex.Apply();
	}
}

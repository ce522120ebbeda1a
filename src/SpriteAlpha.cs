using UnityEngine;

/// <summary>
/// Sets the opacity of the sprite on its object; iTween's "onupdate" sends Alpha here.
/// </summary>
[RequireComponent(typeof(tk2dSprite))]
public class SpriteAlpha : MonoBehaviour
{
	public void Alpha(float alpha)
	{
		var sprite = GetComponent<tk2dSprite>();
		sprite.color = sprite.color.WithAlpha(alpha);
	}
}

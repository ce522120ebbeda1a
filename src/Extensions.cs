/*
 * Each setter copies the vector out of the transform, changes one component and writes the whole
 * vector back. This is needed because position, localPosition and localScale return copies, so
 * their components can't be set in place.
 */
using UnityEngine;

/// <summary>
/// Shorthands that change one component of a transform's vectors or of a color.
/// </summary>
public static class Extensions
{
	public static void SetXPosition(this Transform transform, float x) {
		var position = transform.position;
		position.x = x;
		transform.position = position;
	}

	public static void SetYPosition(this Transform transform, float y) {
		var position = transform.position;
		position.y = y;
		transform.position = position;
	}

	public static void SetXLocalPosition(this Transform transform, float x) {
		var position = transform.localPosition;
		position.x = x;
		transform.localPosition = position;
	}

	public static void SetYLocalPosition(this Transform transform, float y) {
		var position = transform.localPosition;
		position.y = y;
		transform.localPosition = position;
	}

	public static void SetZLocalPosition(this Transform transform, float z) {
		var position = transform.localPosition;
		position.z = z;
		transform.localPosition = position;
	}

	public static void SetXLocalScale(this Transform transform, float x) {
		var scale = transform.localScale;
		scale.x = x;
		transform.localScale = scale;
	}

	public static void SetYLocalScale(this Transform transform, float y) {
		var scale = transform.localScale;
		scale.y = y;
		transform.localScale = scale;
	}

	/// <summary>
	/// Color is a struct, so the caller's colour keeps its alpha and the changed copy is returned.
	/// </summary>
	public static Color WithAlpha(this Color color, float alpha) {
		color.a = alpha;
		return color;
	}

	/// <summary>
	/// Angle of the vector from the x axis in degrees, counter-clockwise.
	/// </summary>
	public static float VectorAngle(this Vector2 vector) {
		// Atan2 takes y first and gives -180 to 180. For example, (0, 1) gives 90, (-1, 0) gives
		// 180, (0, -1) gives -90 and the zero vector gives 0.
		return Mathf.Atan2(vector.y, vector.x) * Mathf.Rad2Deg;
	}
}

using UnityEngine;

/// <summary>
/// A path through points given as x, y pairs; MovePathEnemy moves enemies along it.
/// </summary>
public class MyPath
{
	public readonly Vector2[] Points;

	public MyPath(params float[] xy) {
		Points = new Vector2[xy.Length / 2];
		for (int i = 0; i < Points.Length; ++i) {
			Points[i] = new Vector2(xy[2 * i], xy[2 * i + 1]);
		}
	}
}

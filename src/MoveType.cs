/// <summary>
/// Whether a tween's target is a position (Absolute) or an offset from where the enemy is (Relative).
/// </summary>
public enum MoveType
{
	Absolute,
	Relative
}

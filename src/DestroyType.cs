/// <summary>
/// How a level action removes bullets or enemies: at once, or fading out.
/// </summary>
public enum DestroyType
{
	Immediate,
	Fade
}

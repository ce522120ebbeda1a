/// <summary>
/// The edition of the game.
/// </summary>
public enum GamePlatform
{
	Free,
	Paid,
	Steam
}

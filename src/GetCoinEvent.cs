/// <summary>
/// Sent to Game.GameObject when the player picks up a coin.
/// </summary>
public class GetCoinEvent
{
}

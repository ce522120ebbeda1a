/// <summary>
/// The starter pack: buying it unlocks the ship that UpgradeManager names for it.
/// </summary>
public static class StarterPack
{
	public static void OnBuy()
	{
		Game.Upgrade.ShipForStarterPack.IsUnlocked = true;
	}
}

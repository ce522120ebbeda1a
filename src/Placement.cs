/// <summary>
/// Where an ad is shown. Every value needs a placement in each ad network.
/// </summary>
public enum Placement
{
	MainMenuOfferWall,
	MainMenuRewardedVideo,
	InAppOfferWall,
	InAppRewardedVideo,
	ResurrectionVideo,
	GameOverContextual,
	ActivateBonusVideo
}

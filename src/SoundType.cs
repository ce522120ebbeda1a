/// <summary>
/// Sounds played by type. The packs store them as numbers, so new values go at the end.
/// </summary>
public enum SoundType
{
	TutorialType,
	MMSharePhoto,
	FinalKick
}

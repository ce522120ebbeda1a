/// <summary>
/// Languages of the texts; auto stands for any language.
/// </summary>
public enum Language
{
	auto,
	en,
	ru,
	de,
	fr,
	es
}

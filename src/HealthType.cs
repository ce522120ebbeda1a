/// <summary>
/// How an enemy takes damage: as a normal enemy, not at all (Invulnerable), as scenery behind the
/// play field (OnBackground), or through the boss health bar (Boss).
/// </summary>
public enum HealthType
{
	Normal,
	OnBackground,
	Invulnerable,
	Boss
}

/// <summary>
/// The frame a level action measures bullet angles and vectors in: the world, the caster's own
/// rotation, or turned so that angle 0 points from the caster (or from the bullet) at the player.
/// </summary>
public enum BulletSpace
{
	Absolute,
	Caster,
	CasterToPlayer,
	BulletToPlayer
}

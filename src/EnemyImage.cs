/// <summary>
/// The sprite an enemy is drawn with.
/// </summary>
public enum EnemyImage
{
	Enemy2,
	Enemy3,
	Enemy4,
	Enemy6,
	Enemy7,
	Enemy8,
	Enemy9,
	Enemy10,
	Enemy11,
	Enemy12,
	Enemy13,
	Enemy14,
	Fbss1,
	Fbss2,
	Fbss3,
	Fbss4,
	Boss2
}

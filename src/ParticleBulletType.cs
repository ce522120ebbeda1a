/// <summary>
/// The bullet's look: the index of its emitter in ParticleBulletManager and of its cell in the bullet
/// atlas (8 cells a row).
/// </summary>
public enum ParticleBulletType
{
	Smallest,
	SmallSharp,
	Medium,
	Large,
	Stretched,
	LongSharp,
	Arc,
	Plasma,
	SquareDark,
	SquareLight,
	Corner,
	SmallRectangle,
	Triangle
}

/// <summary>
/// The dance man's moves; DanceManAnimator plays move n as the clip "Dance" + n, and None as a
/// still frame.
/// </summary>
public enum DanceManMovement
{
	None,
	Head,
	Wave,
	CrissCross,
	Corners,
	Shoulders,
	Guitar,
	Punk,
	Gangnam,
	HandLeftRight,
	Pelvis
}

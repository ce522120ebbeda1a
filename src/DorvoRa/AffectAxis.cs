using System;


namespace DorvoRa
{
    /// <summary>
    /// The axes a vector tween writes; the others are left as they are.
    /// </summary>
    [Flags]
    public enum AffectAxis
    {
        X = 1,
        Y = 2,
        Z = 4,
        XYZ = X | Y | Z,
    }
}

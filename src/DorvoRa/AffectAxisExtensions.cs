/*
 * Tests one axis by masking its bit, so XYZ passes all three and X | Z passes HasX and HasZ only.
 */
namespace DorvoRa
{
    public static class AffectAxisExtensions
    {
        public static bool HasX(this AffectAxis axis)
        {
            return (axis & AffectAxis.X) != 0;
        }

        public static bool HasY(this AffectAxis axis)
        {
            return (axis & AffectAxis.Y) != 0;
        }

        public static bool HasZ(this AffectAxis axis)
        {
            return (axis & AffectAxis.Z) != 0;
        }
    }
}

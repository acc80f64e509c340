/*
 * Declaration order sets the integer values, from C0 at 0 to CN at 6.
 */
namespace GeomAbs
{
    public enum Shape
    {
        C0,
        G1,
        C1,
        G2,
        C2,
        C3,
        CN
    }
}

/*
 * Two doubles, x then y, in sequential layout; Dir2d, Pnt2d and Vec2d wrap it.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct XY
    {
        internal double x;
        internal double y;
    }
}

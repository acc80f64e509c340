/*
 * 2D point as an XY pair; the constructor fills x and y directly.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Pnt2d
    {
        internal XY coord;

        public Pnt2d(double x, double y) { coord.x = x; coord.y = y; }
    }
}

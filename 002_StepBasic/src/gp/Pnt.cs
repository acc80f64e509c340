/*
 * 3D point as an XYZ triple; the constructor writes x, y and z straight into it.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Pnt
    {
        internal XYZ coord;

        public Pnt(double x, double y, double z) { coord.x = x; coord.y = y; coord.z = z; }
    }
}

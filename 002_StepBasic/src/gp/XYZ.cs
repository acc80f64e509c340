/*
 * Three doubles x, y, z in declared order; Dir, Pnt and Vec each wrap one as coord.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct XYZ
    {
        internal double x;
        internal double y;
        internal double z;

        public XYZ(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
    }
}

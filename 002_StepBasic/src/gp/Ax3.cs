/*
 * Same fields in the same order as Ax2; the constructor copies an Ax2's axis and both directions
 * across.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Ax3
    {
        internal Ax1 axis;
        internal Dir vydir;
        internal Dir vxdir;

        public Ax3(ref Ax2 A) { axis = A.axis; vydir = A.vydir; vxdir = A.vxdir; }
    }
}

/*
 * Axis plus two directions, vydir before vxdir; Ax3 copies these fields one to one.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Ax2
    {
        internal Ax1 axis;
        internal Dir vydir;
        internal Dir vxdir;
    }
}

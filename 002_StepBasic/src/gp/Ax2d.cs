/*
 * 2D axis, a point then a direction; Elips2d passes it by reference to native code.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Ax2d
    {
        internal Pnt2d loc;
        internal Dir2d vdir;
    }
}

/*
 * 2D frame of a point and two directions, vydir stored before vxdir.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Ax22d
    {
        internal Pnt2d point;
        internal Dir2d vydir;
        internal Dir2d vxdir;
    }
}

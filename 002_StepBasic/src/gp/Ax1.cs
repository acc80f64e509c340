/*
 * Axis as a point then a direction, fields kept in order for native marshalling.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Ax1
    {
        internal Pnt loc;
        internal Dir vdir;
    }
}

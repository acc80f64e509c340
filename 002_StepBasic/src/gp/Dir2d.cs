/*
 * 2D direction held as one XY pair in sequential layout.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Dir2d
    {
        internal XY coord;
    }
}

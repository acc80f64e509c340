/*
 * 2D vector held as one XY pair, laid out sequentially.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Vec2d
    {
        internal XY coord;
    }
}

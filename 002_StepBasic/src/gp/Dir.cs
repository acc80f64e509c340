/*
 * Direction held as one XYZ triple, laid out sequentially for marshalling.
 */
namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Dir
    {
        internal XYZ coord;
    }
}

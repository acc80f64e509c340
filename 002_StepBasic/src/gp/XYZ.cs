namespace gp
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct XYZ
    {
        internal double x;
        internal double y;
        internal double z;
    }
}

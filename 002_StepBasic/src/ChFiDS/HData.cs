/*
 * TShared subtype wrapping a native pointer, created internally from a handle.
 */
namespace ChFiDS
{
    using System;

    [OpenCascade.ClassId(1081)]
    public class HData : MMgt.TShared
    {
        internal HData(IntPtr h) : base(h) { }
    }
}

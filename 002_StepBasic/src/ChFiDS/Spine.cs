/*
 * TShared subtype wrapping a native pointer, created internally from a handle.
 */
namespace ChFiDS
{
    using System;

    [OpenCascade.ClassId(1095)]
    public class Spine : MMgt.TShared
    {
        internal Spine(IntPtr h) : base(h) { }
    }
}

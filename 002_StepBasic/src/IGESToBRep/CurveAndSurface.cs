/*
 * Derives straight from OpenCascade.Handle; class id 1731 resolves to this wrapper.
 */
namespace IGESToBRep
{
    using System;

    [OpenCascade.ClassId(1731)]
    public class CurveAndSurface : OpenCascade.Handle
    {
        internal CurveAndSurface(IntPtr h) : base(h) { }
    }
}

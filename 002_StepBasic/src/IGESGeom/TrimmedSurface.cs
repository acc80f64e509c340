/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1580.
 */
namespace IGESGeom
{
    using System;

    [OpenCascade.ClassId(1580)]
    public class TrimmedSurface : IGESData.IGESEntity
    {
        internal TrimmedSurface(IntPtr h) : base(h) { }
    }
}

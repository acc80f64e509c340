/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1554.
 */
namespace IGESGeom
{
    using System;

    [OpenCascade.ClassId(1554)]
    public class SurfaceOfRevolution : IGESData.IGESEntity
    {
        internal SurfaceOfRevolution(IntPtr h) : base(h) { }
    }
}

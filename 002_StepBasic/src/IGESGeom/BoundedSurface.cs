/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1532.
 */
namespace IGESGeom
{
    using System;

    [OpenCascade.ClassId(1532)]
    public class BoundedSurface : IGESData.IGESEntity
    {
        internal BoundedSurface(IntPtr h) : base(h) { }
    }
}

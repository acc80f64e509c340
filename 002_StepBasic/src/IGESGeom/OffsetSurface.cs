/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1545.
 */
namespace IGESGeom
{
    using System;

    [OpenCascade.ClassId(1545)]
    public class OffsetSurface : IGESData.IGESEntity
    {
        internal OffsetSurface(IntPtr h) : base(h) { }
    }
}

/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1550.
 */
namespace IGESGeom
{
    using System;

    [OpenCascade.ClassId(1550)]
    public class RuledSurface : IGESData.IGESEntity
    {
        internal RuledSurface(IntPtr h) : base(h) { }
    }
}

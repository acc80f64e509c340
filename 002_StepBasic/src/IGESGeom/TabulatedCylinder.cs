/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1555.
 */
namespace IGESGeom
{
    using System;

    [OpenCascade.ClassId(1555)]
    public class TabulatedCylinder : IGESData.IGESEntity
    {
        internal TabulatedCylinder(IntPtr h) : base(h) { }
    }
}

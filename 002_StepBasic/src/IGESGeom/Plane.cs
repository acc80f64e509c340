namespace IGESGeom
{
    using System;

    [OpenCascade.ClassId(1546)]
    public class Plane : IGESData.IGESEntity
    {
        internal Plane(IntPtr h) : base(h) { }
    }
}

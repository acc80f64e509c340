/*
 * Native-pointer wrapper, built inside this assembly from an existing pointer only.
 */
namespace TopTools
{
    using System;

    [OpenCascade.ClassId(537)]
    public class DataMapOfShapeShape : OpenCascade.Handle
    {
        internal DataMapOfShapeShape(IntPtr h) : base(h) { }
    }
}

/*
 * Native-pointer wrapper with a single internal constructor taking an existing pointer.
 */
namespace TopTools
{
    using System;

    [OpenCascade.ClassId(516)]
    public class MapOfShape : OpenCascade.Handle
    {
        internal MapOfShape(IntPtr h) : base(h) { }
    }
}

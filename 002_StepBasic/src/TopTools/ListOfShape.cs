/*
 * Holds a native pointer given to the base; no public constructor exists.
 */
namespace TopTools
{
    using System;

    [OpenCascade.ClassId(529)]
    public class ListOfShape : OpenCascade.Handle
    {
        internal ListOfShape(IntPtr h) : base(h) { }
    }
}

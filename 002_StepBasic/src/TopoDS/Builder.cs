/*
 * Holds a native pointer; only this assembly can wrap one.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(495)]
    public class Builder : OpenCascade.Handle
    {
        internal Builder(IntPtr h) : base(h) { }
    }
}

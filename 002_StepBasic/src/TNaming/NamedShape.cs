/*
 * Attribute subtype holding a native pointer; no public constructor is offered.
 */
namespace TNaming
{
    using System;

    [OpenCascade.ClassId(1202)]
    public class NamedShape : TDF.Attribute
    {
        internal NamedShape(IntPtr h) : base(h) { }
    }
}

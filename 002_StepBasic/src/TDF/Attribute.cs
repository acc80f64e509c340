/*
 * Shared-object wrapper adopting an existing native pointer; NamedShape derives from it.
 */
namespace TDF
{
    using System;

    [OpenCascade.ClassId(1160)]
    public class Attribute : MMgt.TShared
    {
        internal Attribute(IntPtr h) : base(h) { }
    }
}

/*
 * Holds a native pointer; only code in this assembly can wrap one.
 */
namespace TCollection
{
    using System;

    [OpenCascade.ClassId(380)]
    public class AsciiString : OpenCascade.Handle
    {
        internal AsciiString(IntPtr h) : base(h) { }
    }
}

/*
 * Wraps an existing native pointer through MMgt.TShared, with nothing more.
 */
namespace TColStd
{
    using System;

    [OpenCascade.ClassId(251)]
    public class HArray1OfAsciiString : MMgt.TShared
    {
        internal HArray1OfAsciiString(IntPtr h) : base(h) { }
    }
}

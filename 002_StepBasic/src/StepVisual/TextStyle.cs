/*
 * Wraps an existing native pointer through MMgt.TShared; only this assembly can construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2725)]
    public class TextStyle : MMgt.TShared
    {
        internal TextStyle(IntPtr h) : base(h) { }
    }
}

/*
 * Holds a native pointer; only this assembly can wrap one.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(199)]
    public class Parab2d : OpenCascade.Handle
    {
        internal Parab2d(IntPtr h) : base(h) { }
    }
}

/*
 * Wraps an existing native pointer through ClosedShell; code outside this assembly cannot
 * construct it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2510)]
    public class OrientedClosedShell : StepShape.ClosedShell
    {
        internal OrientedClosedShell(IntPtr h) : base(h) { }
    }
}

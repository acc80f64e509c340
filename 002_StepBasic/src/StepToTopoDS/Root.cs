/*
 * Wraps an existing native pointer through OpenCascade.Handle; only this assembly can construct
 * it.
 */
namespace StepToTopoDS
{
    using System;

    [OpenCascade.ClassId(2611)]
    public class Root : OpenCascade.Handle
    {
        internal Root(IntPtr h) : base(h) { }
    }
}

/*
 * Derives straight from OpenCascade.Handle; class id 1864 resolves to this wrapper.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1864)]
    public class Array1OfNamedUnit : OpenCascade.Handle
    {
        internal Array1OfNamedUnit(IntPtr h) : base(h) { }
    }
}

/*
 * Derives straight from OpenCascade.Handle; class id 2031 resolves to this wrapper.
 */
namespace StepData
{
    using System;

    [OpenCascade.ClassId(2031)]
    public class Array1OfField : OpenCascade.Handle
    {
        internal Array1OfField(IntPtr h) : base(h) { }
    }
}

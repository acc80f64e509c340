/*
 * Derives straight from OpenCascade.Handle; class id 2042 resolves to this wrapper.
 */
namespace StepData
{
    using System;

    [OpenCascade.ClassId(2042)]
    public class Field : OpenCascade.Handle
    {
        internal Field(IntPtr h) : base(h) { }
    }
}

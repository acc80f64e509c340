/*
 * Base of the select wrappers; it derives straight from Handle, with id 2060.
 */
namespace StepData
{
    using System;

    [OpenCascade.ClassId(2060)]
    public class SelectType : OpenCascade.Handle
    {
        internal SelectType(IntPtr h) : base(h) { }
    }
}

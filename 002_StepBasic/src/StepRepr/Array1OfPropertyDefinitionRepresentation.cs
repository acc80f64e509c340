/*
 * Wraps an existing native pointer through OpenCascade.Handle; code outside this assembly cannot
 * construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2348)]
    public class Array1OfPropertyDefinitionRepresentation : OpenCascade.Handle
    {
        internal Array1OfPropertyDefinitionRepresentation(IntPtr h) : base(h) { }
    }
}

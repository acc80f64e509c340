/*
 * Derives straight from OpenCascade.Handle; class id 1874 resolves to this wrapper.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1874)]
    public class Array1OfDerivedUnitElement : OpenCascade.Handle
    {
        internal Array1OfDerivedUnitElement(IntPtr h) : base(h) { }
    }
}

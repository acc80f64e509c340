/*
 * Base of the unit wrappers such as SiUnit; class id 1955 resolves here.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1955)]
    public class NamedUnit : MMgt.TShared
    {
        internal NamedUnit(IntPtr h) : base(h) { }
    }
}

/*
 * Handle.Create builds this StepBasic.Group subclass when the class id is 1849.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1849)]
    public class ExternallyDefinedClass : StepBasic.Group
    {
        internal ExternallyDefinedClass(IntPtr h) : base(h) { }
    }
}

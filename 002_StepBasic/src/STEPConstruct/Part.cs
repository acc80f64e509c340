/*
 * Derives straight from OpenCascade.Handle; class id 2023 resolves to this wrapper.
 */
namespace STEPConstruct
{
    using System;

    [OpenCascade.ClassId(2023)]
    public class Part : OpenCascade.Handle
    {
        internal Part(IntPtr h) : base(h) { }
    }
}

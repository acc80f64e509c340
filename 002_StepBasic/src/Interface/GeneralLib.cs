/*
 * Derives straight from OpenCascade.Handle; class id 976 resolves to this wrapper.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(976)]
    public class GeneralLib : OpenCascade.Handle
    {
        internal GeneralLib(IntPtr h) : base(h) { }
    }
}

/*
 * Derives straight from OpenCascade.Handle; class id 395 resolves to this wrapper.
 */
namespace Standard
{
    using System;

    [OpenCascade.ClassId(395)]
    public class GUID : OpenCascade.Handle
    {
        internal GUID(IntPtr h) : base(h) { }
    }
}

/*
 * Transient subtype wrapping a native pointer, created internally from a handle.
 */
namespace CDF
{
    using System;

    [OpenCascade.ClassId(2764)]
    public class MetaDataDriver : Standard.Transient
    {
        internal MetaDataDriver(IntPtr h) : base(h) { }
    }
}

/*
 * Wraps a native PrincipalProps pointer, created internally from an existing handle.
 */
namespace GProp
{
    using System;

    [OpenCascade.ClassId(639)]
    public class PrincipalProps : OpenCascade.Handle
    {
        internal PrincipalProps(IntPtr h) : base(h) { }
    }
}

/*
 * Holds a native pointer given to the base; created only internally.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(195)]
    public class Lin2d : OpenCascade.Handle
    {
        internal Lin2d(IntPtr h) : base(h) { }
    }
}

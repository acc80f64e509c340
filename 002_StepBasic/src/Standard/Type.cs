/*
 * Handle.Create builds this Standard.Transient subclass for class id 398.
 */
namespace Standard
{
    using System;

    [OpenCascade.ClassId(398)]
    public class Type : Standard.Transient
    {
        internal Type(IntPtr h) : base(h) { }
    }
}

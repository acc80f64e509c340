/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1290.
 */
namespace IGESAppli
{
    using System;

    [OpenCascade.ClassId(1290)]
    public class FiniteElement : IGESData.IGESEntity
    {
        internal FiniteElement(IntPtr h) : base(h) { }
    }
}

/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1355.
 */
namespace IGESBasic
{
    using System;

    [OpenCascade.ClassId(1355)]
    public class SingleParent : IGESData.IGESEntity
    {
        internal SingleParent(IntPtr h) : base(h) { }
    }
}

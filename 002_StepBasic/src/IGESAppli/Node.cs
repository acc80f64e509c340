/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1300.
 */
namespace IGESAppli
{
    using System;

    [OpenCascade.ClassId(1300)]
    public class Node : IGESData.IGESEntity
    {
        internal Node(IntPtr h) : base(h) { }
    }
}

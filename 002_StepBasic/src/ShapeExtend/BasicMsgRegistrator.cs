/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 410.
 */
namespace ShapeExtend
{
    using System;

    [OpenCascade.ClassId(410)]
    public class BasicMsgRegistrator : MMgt.TShared
    {
        internal BasicMsgRegistrator(IntPtr h) : base(h) { }
    }
}

/*
 * Handle.Create builds this IGESEntity subclass when the class id is 1451.
 */
namespace IGESDimen
{
    using System;

    [OpenCascade.ClassId(1451)]
    public class GeneralNote : IGESData.IGESEntity
    {
        internal GeneralNote(IntPtr h) : base(h) { }
    }
}

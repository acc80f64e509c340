/*
 * Base for the IGES entity wrappers; Handle.Create maps class id 1394 here.
 */
namespace IGESData
{
    using System;

    [OpenCascade.ClassId(1394)]
    public class IGESEntity : MMgt.TShared
    {
        internal IGESEntity(IntPtr h) : base(h) { }
    }
}

namespace TColStd
{
    using System;

    [OpenCascade.ClassId(307)]
    public class IndexedDataMapOfTransientTransient : OpenCascade.Handle
    {
        internal IndexedDataMapOfTransientTransient(IntPtr h) : base(h) { }
    }
}

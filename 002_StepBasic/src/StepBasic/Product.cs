namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1971)]
    public class Product : MMgt.TShared
    {
        internal Product(IntPtr h) : base(h) { }
    }
}

/*
 * Wraps an existing native pointer through MMgt.TShared; only this assembly can create instances.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2643)]
    public class HArray1OfBoxCharacteristicSelect : MMgt.TShared
    {
        internal HArray1OfBoxCharacteristicSelect(IntPtr h) : base(h) { }
    }
}

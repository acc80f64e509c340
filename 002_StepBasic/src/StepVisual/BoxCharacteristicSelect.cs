/*
 * Wraps an existing native pointer through OpenCascade.Handle, with nothing more.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2650)]
    public class BoxCharacteristicSelect : OpenCascade.Handle
    {
        internal BoxCharacteristicSelect(IntPtr h) : base(h) { }
    }
}

/*
 * Wraps an existing native pointer through OpenCascade.Handle; only this assembly can construct
 * it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2669)]
    public class DirectionCountSelect : OpenCascade.Handle
    {
        internal DirectionCountSelect(IntPtr h) : base(h) { }
    }
}

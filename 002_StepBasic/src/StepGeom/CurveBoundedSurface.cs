/*
 * Native-pointer wrapper over StepGeom.Surface; only this assembly can construct it.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2284)]
    public class CurveBoundedSurface : StepGeom.Surface
    {
        internal CurveBoundedSurface(IntPtr h) : base(h) { }
    }
}

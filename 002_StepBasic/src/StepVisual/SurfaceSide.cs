/*
 * Members ssNegative, ssPositive and ssBoth take implicit values 0, 1 and 2.
 */
namespace StepVisual
{
    public enum SurfaceSide
    {
        ssNegative,
        ssPositive,
        ssBoth
    }
}

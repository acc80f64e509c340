/*
 * Eight members numbered 0 to 7 in the declared order, from XTranslation through None.
 */
namespace StepElement
{
    public enum EnumeratedCurveElementFreedom
    {
        XTranslation,
        YTranslation,
        ZTranslation,
        XRotation,
        YRotation,
        ZRotation,
        Warp,
        None
    }
}

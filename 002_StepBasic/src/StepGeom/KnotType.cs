/*
 * Four members numbered 0 to 3, with ktUnspecified second at value 1.
 */
namespace StepGeom
{
    public enum KnotType
    {
        ktUniformKnots,
        ktUnspecified,
        ktQuasiUniformKnots,
        ktPiecewiseBezierKnots
    }
}

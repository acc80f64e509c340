/*
 * Eleven members numbered 0 to 10 in the declared order, from bssfPlaneSurf through
 * bssfUnspecified, so inserting or moving one renumbers every member after it.
 */
namespace StepGeom
{
    public enum BSplineSurfaceForm
    {
        bssfPlaneSurf,
        bssfCylindricalSurf,
        bssfConicalSurf,
        bssfSphericalSurf,
        bssfToroidalSurf,
        bssfSurfOfRevolution,
        bssfRuledSurf,
        bssfGeneralisedCone,
        bssfQuadricSurf,
        bssfSurfOfLinearExtrusion,
        bssfUnspecified
    }
}

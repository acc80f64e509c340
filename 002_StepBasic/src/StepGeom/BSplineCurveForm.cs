/*
 * Six members numbered 0 to 5, with bscfUnspecified last at 5.
 */
namespace StepGeom
{
    public enum BSplineCurveForm
    {
        bscfPolylineForm,
        bscfCircularArc,
        bscfEllipticArc,
        bscfParabolicArc,
        bscfHyperbolicArc,
        bscfUnspecified
    }
}

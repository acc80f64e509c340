/*
 * Enum with one member, ElementEdge, whose implicit value is 0.
 */
namespace StepElement
{
    public enum CurveEdge
    {
        ElementEdge
    }
}

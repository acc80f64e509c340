/*
 * Three members with implicit values 0, 1 and 2 in the declared order, so reordering them
 * renumbers them.
 */
namespace StepElement
{
    public enum ElementOrder
    {
        Linear,
        Quadratic,
        Cubic
    }
}

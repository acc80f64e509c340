/*
 * Four orientation values, numbered 0 to 3 in the order declared.
 */
namespace TopAbs
{
    public enum Orientation
    {
        FORWARD,
        REVERSED,
        INTERNAL,
        EXTERNAL
    }
}

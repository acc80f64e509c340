/*
 * Enum with a single member, Volume, whose implicit value is 0.
 */
namespace StepElement
{
    public enum ElementVolume
    {
        Volume
    }
}

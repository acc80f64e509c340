/*
 * Declaration order gives LFalse 0, LTrue 1 and LUnknown 2.
 */
namespace StepData
{
    public enum Logical
    {
        LFalse,
        LTrue,
        LUnknown
    }
}

/*
 * Values run from Trace at 0 to Fail at 4, in declaration order.
 */
namespace Message
{
    public enum Gravity
    {
        Trace,
        Info,
        Warning,
        Alarm,
        Fail
    }
}

/*
 * Members Equal, Large and Small take implicit values 0, 1 and 2.
 */
namespace StepShape
{
    public enum AngleRelator
    {
        Equal,
        Large,
        Small
    }
}

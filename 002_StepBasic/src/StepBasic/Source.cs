/*
 * Declaration order gives sMade 0, sBought 1 and sNotKnown 2.
 */
namespace StepBasic
{
    public enum Source
    {
        sMade,
        sBought,
        sNotKnown
    }
}

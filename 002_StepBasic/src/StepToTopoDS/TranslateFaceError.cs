/*
 * Two members: TranslateFaceDone is 0 and TranslateFaceOther is 1.
 */
namespace StepToTopoDS
{
    public enum TranslateFaceError
    {
        TranslateFaceDone,
        TranslateFaceOther
    }
}

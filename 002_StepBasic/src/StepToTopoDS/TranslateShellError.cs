/*
 * Two members: TranslateShellDone is 0 and TranslateShellOther is 1.
 */
namespace StepToTopoDS
{
    public enum TranslateShellError
    {
        TranslateShellDone,
        TranslateShellOther
    }
}

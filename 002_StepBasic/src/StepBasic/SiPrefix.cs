/*
 * Declaration order numbers the members, so spExa is 0 and spAtto is 15.
 */
namespace StepBasic
{
    public enum SiPrefix
    {
        spExa,
        spPeta,
        spTera,
        spGiga,
        spMega,
        spKilo,
        spHecto,
        spDeca,
        spDeci,
        spCenti,
        spMilli,
        spMicro,
        spNano,
        spPico,
        spFemto,
        spAtto
    }
}

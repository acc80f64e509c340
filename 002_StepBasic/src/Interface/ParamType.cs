/*
 * Members take integers in declaration order: ParamMisc is 0 and ParamBinary is 10.
 */
namespace Interface
{
    public enum ParamType
    {
        ParamMisc,
        ParamInteger,
        ParamReal,
        ParamIdent,
        ParamVoid,
        ParamText,
        ParamEnum,
        ParamLogical,
        ParamSub,
        ParamHexa,
        ParamBinary
    }
}

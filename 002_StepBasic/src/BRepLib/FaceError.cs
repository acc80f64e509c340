/*
 * Codes reported through a face builder's Error() call, numbered from zero.
 */
namespace BRepLib
{
    public enum FaceError
    {
        FaceDone,
        NoFace,
        NotPlanar,
        CurveProjectionFailed,
        ParametersOutOfRange
    }
}

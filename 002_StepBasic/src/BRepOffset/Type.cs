/*
 * Five named values, numbered from zero in the order they are declared.
 */
namespace BRepOffset
{
    public enum Type
    {
        Concave,
        Convex,
        Tangent,
        FreeBoundary,
        Other
    }
}

/*
 * Four members numbered 0 to 3, Hexahedron first and Pyramid last.
 */
namespace StepElement
{
    public enum Volume3dElementShape
    {
        Hexahedron,
        Wedge,
        Tetrahedron,
        Pyramid
    }
}

/*
 * Members Cartesian, Cylindrical and Spherical take implicit values 0, 1 and 2.
 */
namespace StepFEA
{
    public enum CoordinateSystemType
    {
        Cartesian,
        Cylindrical,
        Spherical
    }
}

/*
 * Nine shape kinds, numbered from 0 for COMPOUND to 8 for SHAPE.
 */
namespace TopAbs
{
    public enum ShapeEnum
    {
        COMPOUND,
        COMPSOLID,
        SOLID,
        SHELL,
        FACE,
        WIRE,
        EDGE,
        VERTEX,
        SHAPE
    }
}

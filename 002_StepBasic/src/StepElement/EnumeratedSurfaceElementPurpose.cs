/*
 * Five members numbered 0 to 4 in the declared order, MembraneDirect first.
 */
namespace StepElement
{
    public enum EnumeratedSurfaceElementPurpose
    {
        MembraneDirect,
        MembraneShear,
        BendingDirect,
        BendingTorsion,
        NormalToPlaneShear
    }
}

/*
 * Declares an empty LProp class with no members or behaviour.
 */
using OpenCascade;

namespace LProp {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class General
    {
    }
}

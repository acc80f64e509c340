/*
 * Declares an empty MMgt class with no members or behaviour.
 */
using OpenCascade;

namespace MMgt {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class General
    {
    }
}

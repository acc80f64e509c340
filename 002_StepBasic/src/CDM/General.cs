/*
 * Declares an empty CDM class with no members or native bindings.
 */
namespace CDM {
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class General {
    }
}

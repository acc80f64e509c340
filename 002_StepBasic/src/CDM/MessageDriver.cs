/*
 * Wraps an existing native pointer as a Standard.Transient, with no operations of its own.
 */
namespace CDM
{
    [OpenCascade.ClassId(2780)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MessageDriver : Standard.Transient
    {
        internal MessageDriver(System.IntPtr h) : base(h)
        {
        }

    }

}

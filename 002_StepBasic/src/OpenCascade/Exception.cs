/*
 * Wrapper constructors throw this when a native call raises SEH or access faults.
 */
namespace OpenCascade
{
    public class Exception : System.Exception
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }
}

/*
 * Declares an empty public class General in the StepDimTol namespace.
 */
using System.Security;
namespace StepDimTol {
[SuppressUnmanagedCodeSecurity]
public class General 
{
}
}

/*
 * Declares StepBasic.General, an empty class with no members or native calls.
 */
namespace StepBasic
{
    [System.Security.SuppressUnmanagedCodeSecurity]
	public class General
	{
	}      
}

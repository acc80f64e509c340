/*
 * Declares an empty TColStd class holding only a parameterless constructor.
 */
namespace TColStd
{
 [System.Security.SuppressUnmanagedCodeSecurity]
 public class General
 {
  public General() {}
 }
}

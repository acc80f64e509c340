/*
 * Declares an empty class with no members or native bindings.
 */
using OpenCascade;

namespace BRepOffsetAPI
{
  [System.Security.SuppressUnmanagedCodeSecurity]
  public  class General
  {
  }
}

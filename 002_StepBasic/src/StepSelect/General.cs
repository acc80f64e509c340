using OpenCascade;

namespace StepSelect {
 [System.Security.SuppressUnmanagedCodeSecurity]
 public class General {

  public General () {}
 } // class General

} // namespace StepSelect

/*
 * Adds only a creator to GeometricSet: the public constructor allocates a native curve set.
 * Naming, element storage and element lookup are inherited from GeometricSet, which calls its own
 * exports with this object's handle.
 */
namespace StepShape
{
  using System;
  using System.Runtime.InteropServices;

  [OpenCascade.ClassId(2497)]
  [System.Security.SuppressUnmanagedCodeSecurity ]
  public class GeometricCurveSet : StepShape.GeometricSet
  {
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_GeometricCurveSet_Create_0();
    
    
    internal GeometricCurveSet (IntPtr h) : base (h)  {}
    public GeometricCurveSet ()
      : base (IntPtr.Zero)
    {
                  try {
        handle = StepShape_GeometricCurveSet_Create_0();
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
            }
  }
}

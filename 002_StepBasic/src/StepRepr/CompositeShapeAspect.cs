/*
 * Exposes a native StepRepr composite shape aspect. Its only native entry point creates the
 * object, and all other behaviour comes from the StepRepr.ShapeAspect base. Native faults during
 * creation are rethrown as OpenCascade.Exception.
 */
using System;
using OpenCascade;

namespace StepRepr {

 [OpenCascade.ClassId(2359)]
 [System.Security.SuppressUnmanagedCodeSecurity]
 public class CompositeShapeAspect : StepRepr.ShapeAspect {
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepRepr_CompositeShapeAspect_Create_0();  
  

  internal CompositeShapeAspect(IntPtr h):base(h) {
  }  
  

  public CompositeShapeAspect():base(System.IntPtr.Zero) {
   try {
    
    handle = StepRepr_CompositeShapeAspect_Create_0();
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // constructor CompositeShapeAspect
 } // class CompositeShapeAspect

} // namespace StepRepr

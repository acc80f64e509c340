/*
 * Exposes a native StepGeom quasi-uniform curve. Its only native entry point creates the object,
 * and everything beyond construction comes from the StepGeom.BSplineCurve base. The internal
 * constructor wraps an existing pointer, while the public one allocates a new native object.
 */
using System;
using OpenCascade;

namespace StepGeom {

 [OpenCascade.ClassId(2316)]
 [System.Security.SuppressUnmanagedCodeSecurity]
 public class QuasiUniformCurve : StepGeom.BSplineCurve {
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_QuasiUniformCurve_Create_0();  
  

  internal QuasiUniformCurve(IntPtr h):base(h) {
  }  
  

  public QuasiUniformCurve():base(System.IntPtr.Zero) {
   try {
    
    handle = StepGeom_QuasiUniformCurve_Create_0();
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // constructor QuasiUniformCurve
 } // class QuasiUniformCurve

} // namespace StepGeom

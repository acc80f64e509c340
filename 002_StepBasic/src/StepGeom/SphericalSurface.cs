/*
 * Exposes a native StepGeom spherical surface that adds a radius to the StepGeom.ElementarySurface
 * base. Each member calls an export of OCasToDotNet.dll with the object's handle. An instance is
 * created first, then given a name, a placement and optionally a radius through Init, and the
 * radius is changed or read through SetRadius and Radius. Native SEH faults and access violations
 * are rethrown as OpenCascade.Exception.
 */
using System;
using OpenCascade;

using TCollection;
using StepGeom;

namespace StepGeom {

 [OpenCascade.ClassId(2326)]
 [System.Security.SuppressUnmanagedCodeSecurity]
 public class SphericalSurface : StepGeom.ElementarySurface {
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_SphericalSurface_Create_0();  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_SphericalSurface_Init_1(IntPtr handle, IntPtr aName, IntPtr aPosition);  
  /// <summary>
  /// The radius crosses as a plain double by value; no wrapper or handle is involved.
  /// </summary>
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_SphericalSurface_Init_2(IntPtr handle, IntPtr aName, IntPtr aPosition, double aRadius);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_SphericalSurface_SetRadius_3(IntPtr handle, double aRadius);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern double StepGeom_SphericalSurface_Radius_4(IntPtr handle);  
  

  /// <summary>
  /// Wraps an existing native pointer; nothing is created here.
  /// </summary>
  internal SphericalSurface(IntPtr h):base(h) {
  }  
  

  public SphericalSurface():base(System.IntPtr.Zero) {
   try {
    
    handle = StepGeom_SphericalSurface_Create_0();
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // constructor SphericalSurface
  

  /// <summary>
  /// Passes a name and an Axis2Placement3d but no radius. Call SetRadius afterwards, or use the
  /// three-argument overload, to supply one.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement3d aPosition) {
   try {
    
    StepGeom_SphericalSurface_Init_1((IntPtr)handle,(IntPtr)aName,(IntPtr)aPosition);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method SphericalSurface.Init
  

  /// <summary>
  /// Sends name, placement and radius together. A radius such as 2.5 reaches the native side
  /// unchanged as a double, and no range check is made on this side.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement3d aPosition, double aRadius) {
   try {
    
    StepGeom_SphericalSurface_Init_2((IntPtr)handle,(IntPtr)aName,(IntPtr)aPosition, aRadius);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method SphericalSurface.Init
  

  /// <summary>
  /// Needs an instance built by a constructor, because the handle is passed to native code on every
  /// call.
  /// </summary>
  public virtual void SetRadius(double aRadius) {
   try {
    
    StepGeom_SphericalSurface_SetRadius_3((IntPtr)handle, aRadius);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method SphericalSurface.SetRadius
  

  /// <summary>
  /// Reads the radius from the native object each time; the wrapper keeps no copy.
  /// </summary>
  public virtual double Radius() {
   try {
    return 
    	StepGeom_SphericalSurface_Radius_4((IntPtr)handle);
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method SphericalSurface.Radius
 } // class SphericalSurface

} // namespace StepGeom

/*
 * Exposes a native StepGeom pcurve object to .NET. Every member forwards to an export of
 * OCasToDotNet.dll and passes the object's handle as the first argument. An instance is either
 * created natively by the public constructor or wraps an existing pointer through the internal
 * one. It is then filled through an Init overload or the two setters, and read back through
 * BasisSurface and ReferenceToCurve. Native SEH faults and access violations come out as
 * OpenCascade.Exception, so callers handle one exception type.
 */
using System;
using OpenCascade;

using StepRepr;
using StepGeom;
using TCollection;

namespace StepGeom {

 [OpenCascade.ClassId(2307)]
 [System.Security.SuppressUnmanagedCodeSecurity]
 public class Pcurve : StepGeom.Curve {
  /// <summary>
  /// DllImport binds each export on its first call. A missing or renamed export therefore shows up
  /// as EntryPointNotFoundException at that call, which the catch blocks below do not convert.
  /// </summary>
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_Pcurve_Create_0();  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_Pcurve_Init_1(IntPtr handle, IntPtr aName);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_Pcurve_Init_2(IntPtr handle, IntPtr aName, IntPtr aBasisSurface, IntPtr aReferenceToCurve);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_Pcurve_SetBasisSurface_3(IntPtr handle, IntPtr aBasisSurface);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_Pcurve_BasisSurface_4(IntPtr handle);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_Pcurve_SetReferenceToCurve_5(IntPtr handle, IntPtr aReferenceToCurve);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_Pcurve_ReferenceToCurve_6(IntPtr handle);  
  

  /// <summary>
  /// Wraps an existing native pointer without creating a new native object; the caller chooses
  /// which object this instance stands for.
  /// </summary>
  internal Pcurve(IntPtr h):base(h) {
  }  
  

  /// <summary>
  /// The base is given IntPtr.Zero and the real pointer is stored only after the native create
  /// returns. If that call faults, the constructor throws and the caller never receives an
  /// instance.
  /// </summary>
  public Pcurve():base(System.IntPtr.Zero) {
   try {
    
    handle = StepGeom_Pcurve_Create_0();
   } catch (System.Runtime.InteropServices.SEHException e) {
    // A new message-less OpenCascade.Exception replaces the fault; the caught SEHException is not
    // attached as an inner exception.
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // constructor Pcurve
  

  /// <summary>
  /// This overload passes only the name, with no basis surface or reference curve. Use the
  /// three-argument overload or the setters to supply those.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName) {
   try {
    
    StepGeom_Pcurve_Init_1((IntPtr)handle,(IntPtr)aName);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method Pcurve.Init
  

  /// <summary>
  /// Each wrapper is cast to IntPtr and sent with the handle, so all three fields reach the native
  /// object in a single call.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, StepGeom.Surface aBasisSurface, StepRepr.DefinitionalRepresentation aReferenceToCurve) {
   try {
    
    StepGeom_Pcurve_Init_2((IntPtr)handle,(IntPtr)aName,(IntPtr)aBasisSurface,(IntPtr)aReferenceToCurve);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method Pcurve.Init
  

  public virtual void SetBasisSurface(StepGeom.Surface aBasisSurface) {
   try {
    
    StepGeom_Pcurve_SetBasisSurface_3((IntPtr)handle,(IntPtr)aBasisSurface);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method Pcurve.SetBasisSurface
  

  /// <summary>
  /// The pointer from the native getter is wrapped by Handle.Create. The `as` cast yields null
  /// rather than throwing when that wrapper is not a StepGeom.Surface.
  /// </summary>
  public virtual Surface BasisSurface() {
   try {
    return OpenCascade.Handle.Create(StepGeom_Pcurve_BasisSurface_4((IntPtr)handle)) as StepGeom.Surface;
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method Pcurve.BasisSurface
  

  public virtual void SetReferenceToCurve(StepRepr.DefinitionalRepresentation aReferenceToCurve) {
   try {
    
    StepGeom_Pcurve_SetReferenceToCurve_5((IntPtr)handle,(IntPtr)aReferenceToCurve);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method Pcurve.SetReferenceToCurve
  

  /// <summary>
  /// Works like BasisSurface: the result is null when the created wrapper is not a
  /// DefinitionalRepresentation.
  /// </summary>
  public virtual DefinitionalRepresentation ReferenceToCurve() {
   try {
    return OpenCascade.Handle.Create(StepGeom_Pcurve_ReferenceToCurve_6((IntPtr)handle)) as StepRepr.DefinitionalRepresentation;
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method Pcurve.ReferenceToCurve
 } // class Pcurve

} // namespace StepGeom

/*
 * Exposes a native StepGeom object that joins a quasi-uniform surface with a rational B-spline
 * surface, adding weights data to the StepGeom.BSplineSurface base. Each member calls an export of
 * OCasToDotNet.dll with the object's handle. Wrapper arguments are cast to IntPtr, enums are
 * marshalled as 32-bit integers, and degrees are passed as Int32. An instance is created first,
 * then filled by one of three Init overloads or by the setters. It is read back through the
 * getters, the weight lookup and the two weight counts. Native SEH faults and access violations
 * are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

using StepData;
using OpenCascade;

using TCollection;
using TColStd;

namespace StepGeom {

 [OpenCascade.ClassId(2319)]
 [System.Security.SuppressUnmanagedCodeSecurity]
 public class QuasiUniformSurfaceAndRationalBSplineSurface : StepGeom.BSplineSurface {
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Create_0();  
  /// <summary>
  /// MarshalAs(UnmanagedType.I4) makes each BSplineSurfaceForm and Logical argument cross the
  /// boundary as a 4-byte integer. The native side must therefore take these parameters as 32-bit
  /// integer values.
  /// </summary>
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_1(IntPtr handle, IntPtr aName,  Int32 aUDegree,  Int32 aVDegree, IntPtr aControlPointsList,  [MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect);  
  /// <summary>
  /// Takes the same leading parameters as Init_1 and adds two pointers for the quasi-uniform and
  /// rational sub-objects.
  /// </summary>
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_2(IntPtr handle, IntPtr aName,  Int32 aUDegree,  Int32 aVDegree, IntPtr aControlPointsList,  [MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect, IntPtr aQuasiUniformSurface, IntPtr aRationalBSplineSurface);  
  /// <summary>
  /// Takes the same leading parameters as Init_1 and adds one pointer for the weights array instead
  /// of the two sub-objects.
  /// </summary>
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_3(IntPtr handle, IntPtr aName,  Int32 aUDegree,  Int32 aVDegree, IntPtr aControlPointsList,  [MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed,  [MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect, IntPtr aWeightsData);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetQuasiUniformSurface_4(IntPtr handle, IntPtr aQuasiUniformSurface);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_QuasiUniformSurface_5(IntPtr handle);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetRationalBSplineSurface_6(IntPtr handle, IntPtr aRationalBSplineSurface);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_RationalBSplineSurface_7(IntPtr handle);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetWeightsData_8(IntPtr handle, IntPtr aWeightsData);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern IntPtr StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsData_9(IntPtr handle);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern double StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10(IntPtr handle, Int32 num1, Int32 num2);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern Int32 StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11(IntPtr handle);  
  [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")] private static extern Int32 StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12(IntPtr handle);  
  

  /// <summary>
  /// Wraps an existing native pointer; no native create is called.
  /// </summary>
  internal QuasiUniformSurfaceAndRationalBSplineSurface(IntPtr h):base(h) {
  }  
  

  /// <summary>
  /// The handle is zero until the native create returns. A fault there surfaces as
  /// OpenCascade.Exception, and no instance is produced.
  /// </summary>
  public QuasiUniformSurfaceAndRationalBSplineSurface():base(System.IntPtr.Zero) {
   try {
    
    handle = StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Create_0();
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // constructor QuasiUniformSurfaceAndRationalBSplineSurface
  

  /// <summary>
  /// Passes only the B-spline surface fields: name, the two degrees, the control point grid, form,
  /// the two closure flags and self-intersection. No sub-objects and no weights are passed here.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName,  int aUDegree,  int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect) {
   try {
    
    StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_1((IntPtr)handle,(IntPtr)aName, aUDegree, aVDegree, (IntPtr)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    // The caught SEHException is dropped, so the new OpenCascade.Exception carries no message from
    // the native fault.
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.Init
  

  /// <summary>
  /// Passes the same surface fields as the first overload, plus ready-made quasi-uniform and
  /// rational B-spline surface objects. The native call receives both sub-objects with the other
  /// fields in one step.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName,  int aUDegree,  int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, StepGeom.QuasiUniformSurface aQuasiUniformSurface, StepGeom.RationalBSplineSurface aRationalBSplineSurface) {
   try {
    
    StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_2((IntPtr)handle,(IntPtr)aName, aUDegree, aVDegree, (IntPtr)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect,(IntPtr)aQuasiUniformSurface,(IntPtr)aRationalBSplineSurface);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.Init
  

  /// <summary>
  /// Passes the same surface fields as the first overload, plus the weights array directly, without
  /// supplying either sub-object.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName,  int aUDegree,  int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, TColStd.HArray2OfReal aWeightsData) {
   try {
    
    StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_3((IntPtr)handle,(IntPtr)aName, aUDegree, aVDegree, (IntPtr)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect,(IntPtr)aWeightsData);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.Init
  

  /// <summary>
  /// Replaces only the quasi-uniform part; the other fields and the weights are not passed.
  /// </summary>
  public virtual void SetQuasiUniformSurface(StepGeom.QuasiUniformSurface aQuasiUniformSurface) {
   try {
    
    StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetQuasiUniformSurface_4((IntPtr)handle,(IntPtr)aQuasiUniformSurface);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.SetQuasiUniformSurface
  

  /// <summary>
  /// Wraps the returned native pointer through Handle.Create. The `as` cast gives null, not an
  /// exception, when the wrapper is not a StepGeom.QuasiUniformSurface.
  /// </summary>
  public virtual QuasiUniformSurface QuasiUniformSurface() {
   try {
    return OpenCascade.Handle.Create(StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_QuasiUniformSurface_5((IntPtr)handle)) as StepGeom.QuasiUniformSurface;
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.QuasiUniformSurface
  

  /// <summary>
  /// Replaces only the rational B-spline part on the native object.
  /// </summary>
  public virtual void SetRationalBSplineSurface(StepGeom.RationalBSplineSurface aRationalBSplineSurface) {
   try {
    
    StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetRationalBSplineSurface_6((IntPtr)handle,(IntPtr)aRationalBSplineSurface);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.SetRationalBSplineSurface
  

  /// <summary>
  /// Returns null when the created wrapper is not a StepGeom.RationalBSplineSurface, because of the
  /// `as` cast.
  /// </summary>
  public virtual RationalBSplineSurface RationalBSplineSurface() {
   try {
    return OpenCascade.Handle.Create(StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_RationalBSplineSurface_7((IntPtr)handle)) as StepGeom.RationalBSplineSurface;
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.RationalBSplineSurface
  

  /// <summary>
  /// Hands the whole weights array to the native object as a single pointer. Individual weights are
  /// read back through WeightsDataValue.
  /// </summary>
  public virtual void SetWeightsData(TColStd.HArray2OfReal aWeightsData) {
   try {
    
    StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetWeightsData_8((IntPtr)handle,(IntPtr)aWeightsData);
    
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.SetWeightsData
  

  /// <summary>
  /// Returns the weights array as a wrapper. The result is null if Handle.Create yields something
  /// other than a TColStd.HArray2OfReal.
  /// </summary>
  public virtual TColStd.HArray2OfReal WeightsData() {
   try {
    return OpenCascade.Handle.Create(StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsData_9((IntPtr)handle)) as TColStd.HArray2OfReal;
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.WeightsData
  

  /// <summary>
  /// Reads one weight by its two indices straight from the native side, without building an array
  /// wrapper. The index range comes from NbWeightsDataI and NbWeightsDataJ, and out-of-range pairs
  /// are left to native code, whose faults come back as OpenCascade.Exception.
  /// </summary>
  public virtual double WeightsDataValue(int num1, int num2) {
   try {
    return 
    	StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10((IntPtr)handle, num1, num2);
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.WeightsDataValue
  

  /// <summary>
  /// Returns the count of weights along the first index, taken from the native object on every
  /// call.
  /// </summary>
  public virtual int NbWeightsDataI() {
   try {
    return 
    	StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11((IntPtr)handle);
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.NbWeightsDataI
  

  /// <summary>
  /// Returns the count of weights along the second index. For example, a count of 3 here with 4
  /// from NbWeightsDataI means 12 weights in total.
  /// </summary>
  public virtual int NbWeightsDataJ() {
   try {
    return 
    	StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12((IntPtr)handle);
   } catch (System.Runtime.InteropServices.SEHException e) {
    throw new OpenCascade.Exception();
   } catch (System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   } // Outer try

  } // method QuasiUniformSurfaceAndRationalBSplineSurface.NbWeightsDataJ
 } // class QuasiUniformSurfaceAndRationalBSplineSurface

} // namespace StepGeom

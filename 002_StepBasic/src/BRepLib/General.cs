/*
 * Exposes package-level BRepLib operations of the native library as static methods of one class.
 * These cover a precision value and a reference plane, each with a setter and a getter overload,
 * plus checks of edge parameter ranges, 3D curve building, tolerance updates, solid orientation,
 * regularity encoding and face sorting. Every method turns its TopoDS, Geom or list arguments into
 * native pointers through OpenCascade.Handle, makes one StdCall call into OCasToDotNet.dll and
 * returns the native result unchanged. The void methods return nothing, so their only effect is on
 * native state or on the objects behind the passed pointers. Native faults become
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace BRepLib{
 /// <summary>
 /// Has no fields and only groups the static wrappers; the attribute drops the unmanaged-code
 /// permission stack walk for the calls declared here.
 /// </summary>
 [SuppressUnmanagedCodeSecurity] 
 public class General
 {
  /// <summary>
  /// The numeric suffix on each entry point and C_ name keeps overloads apart on the native side,
  /// so Precision_0 takes the value and Precision_1 returns it.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_Precision_0",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_Precision_0(double P);
  /// <summary>
  /// Passes P to the native setter; the getter overload below reads the stored value back.
  /// </summary>
  public static void Precision(double P){
   try{ C_Precision_0(P); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	// A native fault that surfaces as SEHException is replaced, so callers need to handle only the
   	// single OpenCascade.Exception type.
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_Precision_1",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static double C_Precision_1();
  /// <summary>
  /// Takes no arguments and returns whatever precision the native side currently holds, for example
  /// the value last passed to Precision(double).
  /// </summary>
  public static double Precision(){
   try{ return C_Precision_1(); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_Plane_2",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_Plane_2(IntPtr P);
  /// <summary>
  /// Hands the plane's native pointer to the native setter; Plane() below is the matching getter.
  /// </summary>
  public static void Plane(Geom.Plane P){
   try{ C_Plane_2((IntPtr)(OpenCascade.Handle)P); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_Plane_3",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static  IntPtr C_Plane_3();
  public static Geom.Plane Plane(){
   // Handle.Create wraps the returned pointer, and the as cast gives null instead of throwing if
   // that wrapper is not a Geom.Plane.
   try{ return OpenCascade.Handle.Create(C_Plane_3()) as Geom.Plane; }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  /// <summary>
  /// A bool return is marshalled by default as a 4-byte Win32 BOOL, so the native export must
  /// return a value of that width.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_CheckSameRange_4",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static  bool C_CheckSameRange(IntPtr E, double Confusion);
  /// <summary>
  /// Returns the native check's answer for E at tolerance Confusion; SameRange below takes the same
  /// kind of edge but reports nothing back.
  /// </summary>
  public static bool CheckSameRange(TopoDS.Edge E, double Confusion){
   try{ return C_CheckSameRange((IntPtr)(OpenCascade.Handle)E, Confusion); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_SameRange_5",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_SameRange_5(IntPtr E, double Tolerance);
  public static void SameRange(TopoDS.Edge E, double Tolerance){
   try{ C_SameRange_5((IntPtr)(OpenCascade.Handle)E, Tolerance); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_BuildCurve3d_6",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static  bool C_BuildCurve3d_6(IntPtr E, double Tolerance, [MarshalAs(UnmanagedType.I4)] GeomAbs.Shape Continuity, int MaxDegree, int MaxSegment);
  /// <summary>
  /// This is the single-edge counterpart of BuildCurves3d. The tolerance, continuity, degree and
  /// segment limits pass straight through with no managed validation.
  /// </summary>
  public static bool BuildCurve3d(TopoDS.Edge E, double Tolerance, GeomAbs.Shape Continuity, int MaxDegree, int MaxSegment){
   try{ return C_BuildCurve3d_6((IntPtr)(OpenCascade.Handle)E, Tolerance, Continuity, MaxDegree, MaxSegment); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_BuildCurves3d_7",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static  bool C_BuildCurves3d_7(IntPtr S, double Tolerance, [MarshalAs(UnmanagedType.I4)] GeomAbs.Shape Continuity, int MaxDegree, int MaxSegment);
  /// <summary>
  /// Shape-wide overload with explicit limits; the bool is returned exactly as the native call
  /// gives it.
  /// </summary>
  public static bool BuildCurves3d(TopoDS.Shape S, double Tolerance, GeomAbs.Shape Continuity, int MaxDegree, int MaxSegment){
   try{ return C_BuildCurves3d_7((IntPtr)(OpenCascade.Handle)S, Tolerance, Continuity, MaxDegree, MaxSegment); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_BuildCurves3d_8",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static  bool C_BuildCurves3d_8(IntPtr S);
  /// <summary>
  /// Passes only the shape, so tolerance, continuity, degree and segment limits are whatever entry
  /// point BuildCurves3d_8 uses on its own.
  /// </summary>
  public static bool BuildCurves3d(TopoDS.Shape S){
   try{ return C_BuildCurves3d_8((IntPtr)(OpenCascade.Handle)S); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_UpdateEdgeTol_9",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static  bool C_UpdateEdgeTol_9(IntPtr E, double MinToleranceRequest, double MaxToleranceToCheck);
  /// <summary>
  /// Both tolerances are forwarded as given for the single edge E; UpdateEdgeTolerance below takes
  /// a whole shape with the same pair.
  /// </summary>
  public static bool UpdateEdgeTol(TopoDS.Edge E, double MinToleranceRequest, double MaxToleranceToCheck){
   try{ return C_UpdateEdgeTol_9((IntPtr)(OpenCascade.Handle)E, MinToleranceRequest, MaxToleranceToCheck); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_UpdateEdgeTolerance_10",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static  bool C_UpdateEdgeTolerance_10(IntPtr S, double MinToleranceRequest, double MaxToleranceToCheck);
  /// <summary>
  /// Shape-wide version of UpdateEdgeTol, with the same two tolerances in the same order.
  /// </summary>
  public static bool UpdateEdgeTolerance(TopoDS.Shape S, double MinToleranceRequest, double MaxToleranceToCheck){
   try{ return C_UpdateEdgeTolerance_10((IntPtr)(OpenCascade.Handle)S, MinToleranceRequest, MaxToleranceToCheck); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_SameParameter_11",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_SameParameter_11(IntPtr E, double Tolerance);
  /// <summary>
  /// Edge overload with no flag; the shape overload below adds forced.
  /// </summary>
  public static void SameParameter(TopoDS.Edge E, double Tolerance){
   try{ C_SameParameter_11((IntPtr)(OpenCascade.Handle)E, Tolerance); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  /// <summary>
  /// MarshalAs Bool sends forced as a 4-byte BOOL, the same width as the default bool return
  /// marshalling above.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_SameParameter_12",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_SameParameter_12(IntPtr S, double Tolerance, [MarshalAs(UnmanagedType.Bool)] bool forced);
  public static void SameParameter(TopoDS.Shape S, double Tolerance, bool forced){
   try{ C_SameParameter_12((IntPtr)(OpenCascade.Handle)S, Tolerance, forced); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_UpdateTolerances_13",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_UpdateTolerances_13(IntPtr S, [MarshalAs(UnmanagedType.Bool)] bool verifyFaceTolerance);
  /// <summary>
  /// verifyFaceTolerance is forwarded as a 4-byte BOOL, and no overload omits it.
  /// </summary>
  public static void UpdateTolerances(TopoDS.Shape S, bool verifyFaceTolerance){
   try{ C_UpdateTolerances_13((IntPtr)(OpenCascade.Handle)S, verifyFaceTolerance); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_OrientClosedSolid_14",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static  bool C_OrientClosedSolid_14(IntPtr solid);
  /// <summary>
  /// Takes a TopoDS.Solid rather than a general shape; the native call works on the solid behind
  /// that pointer, and its bool result is returned as is.
  /// </summary>
  public static bool OrientClosedSolid(TopoDS.Solid solid){
   try{ return C_OrientClosedSolid_14((IntPtr)(OpenCascade.Handle)solid); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_EncodeRegularity_15",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_EncodeRegularity_15(IntPtr S, double TolAng);
  /// <summary>
  /// Shape-wide overload: TolAng is applied to the whole shape S, while the overload below narrows
  /// the call to one edge and two faces.
  /// </summary>
  public static void EncodeRegularity(TopoDS.Shape S, double TolAng){
   try{ C_EncodeRegularity_15((IntPtr)(OpenCascade.Handle)S, TolAng); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_EncodeRegularity_16",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_EncodeRegularity_16(IntPtr S, IntPtr F1, IntPtr F2, double TolAng);
  /// <summary>
  /// Here S is an edge, not a shape; it is passed with faces F1 and F2, converted to pointers in
  /// argument order.
  /// </summary>
  public static void EncodeRegularity(TopoDS.Edge S, TopoDS.Face F1, TopoDS.Face F2, double TolAng){
   try{ C_EncodeRegularity_16((IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)F1, (IntPtr)(OpenCascade.Handle)F2, TolAng); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_SortFaces_17",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_SortFaces_17(IntPtr S, IntPtr LF);
  /// <summary>
  /// LF is passed by its native pointer, so the caller creates the list and any ordering the native
  /// side produces reaches the caller only through that list.
  /// </summary>
  public static void SortFaces(TopoDS.Shape S, TopTools.ListOfShape LF){
   try{ C_SortFaces_17((IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)LF); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_ReverseSortFaces_18",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_ReverseSortFaces_18(IntPtr S, IntPtr LF);
  /// <summary>
  /// Same calling pattern as SortFaces but with the ReverseSortFaces entry point; LF is again
  /// supplied by the caller and read afterwards.
  /// </summary>
  public static void ReverseSortFaces(TopoDS.Shape S, TopTools.ListOfShape LF){
   try{ C_ReverseSortFaces_18((IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)LF); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
 }
}

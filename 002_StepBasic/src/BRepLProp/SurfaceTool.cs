/*
 * Lets managed code evaluate a BRepAdaptor.Surface through native BRepLProp_SurfaceTool entry
 * points in OCasToDotNet.dll: its point, its first and second partial derivatives, a derivative of
 * chosen order, its continuity and its parameter bounds. Each public method turns the adaptor into
 * a native pointer through OpenCascade.Handle, makes one StdCall call and hands the native outputs
 * straight back. The methods keep no state between calls, so they can be called in any order.
 * Native faults are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace BRepLProp{
 [OpenCascade.ClassId(901)] 
 [SuppressUnmanagedCodeSecurity] 
 public class SurfaceTool : OpenCascade.Handle
 {

  /// <summary>
  /// Wraps an existing native pointer without creating anything; being internal, only this assembly
  /// can turn a raw pointer into a SurfaceTool.
  /// </summary>
  internal SurfaceTool(IntPtr h) : base(h){}

  /// <summary>
  /// EntryPoint and StdCall must match the native export; a wrong name fails on the first call, and
  /// a wrong convention breaks how arguments are passed.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLProp_SurfaceTool_Value_0",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_Value(IntPtr S, double U, double V, out gp.Pnt P);

  public static void Value(BRepAdaptor.Surface S, double U, double V, out gp.Pnt P)
  {
   // The double cast goes first to OpenCascade.Handle, then through its explicit conversion to the
   // IntPtr that the native side evaluates at (U, V).
   try{ C_Value((IntPtr)(OpenCascade.Handle)S, U, V, out P); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	// SEHException is rethrown with no message of its own, while the access violation below gets a
   	// fixed text.
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLProp_SurfaceTool_D1_1",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_D1(IntPtr S, double U, double V, out gp.Pnt P, out gp.Vec D1U, out gp.Vec D1V);

  /// <summary>
  /// D1U and D1V are the first partial derivatives in U and V, taken at the same point that P
  /// receives.
  /// </summary>
  public static void D1(BRepAdaptor.Surface S, double U, double V, out gp.Pnt P, out gp.Vec D1U, out gp.Vec D1V)
  {
   try{ C_D1((IntPtr)(OpenCascade.Handle)S, U, V, out P, out D1U, out D1V); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLProp_SurfaceTool_D2_2",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_D2(IntPtr S, double U, double V, out gp.Pnt P, out gp.Vec D1U, out gp.Vec D1V, out gp.Vec D2U, out gp.Vec D2V, out gp.Vec DUV);

  /// <summary>
  /// D2U and D2V are the second derivatives in U and V and DUV the mixed one; one native call fills
  /// all six outputs.
  /// </summary>
  public static void D2(BRepAdaptor.Surface S, double U, double V, out gp.Pnt P, out gp.Vec D1U, out gp.Vec D1V, out gp.Vec D2U, out gp.Vec D2V, out gp.Vec DUV)
  {
   try{ C_D2((IntPtr)(OpenCascade.Handle)S, U, V, out P, out D1U, out D1V, out D2U, out D2V, out DUV); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLProp_SurfaceTool_DN_3",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static gp.Vec C_DN(IntPtr S, double U, double V, int IU, int IV);

  /// <summary>
  /// IU and IV are forwarded without checks, and the derivative vector of order IU in U and IV in V
  /// comes back by value.
  /// </summary>
  public static gp.Vec DN(BRepAdaptor.Surface S, double U, double V, int IU, int IV)
  {
   try{ return C_DN((IntPtr)(OpenCascade.Handle)S, U, V, IU, IV); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLProp_SurfaceTool_Continuity_4",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static int C_Continuity(IntPtr S);

  /// <summary>
  /// Returns the native continuity code as a raw int, not as GeomAbs.Shape, so callers compare it
  /// against that enum's integer values.
  /// </summary>
  public static int Continuity(BRepAdaptor.Surface S)
  {
   try{ return C_Continuity((IntPtr)(OpenCascade.Handle)S); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLProp_SurfaceTool_Bounds_5",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static void C_Bounds(IntPtr S, out double U1, out double V1, out double U2, out double V2);

  /// <summary>
  /// The outputs come back as the pair U1, V1 followed by the pair U2, V2, in the same order as the
  /// native signature.
  /// </summary>
  public static void Bounds(BRepAdaptor.Surface S, out double U1, out double V1, out double U2, out double V2)
  {
   try{ C_Bounds((IntPtr)(OpenCascade.Handle)S, out U1, out V1, out U2, out V2); }
   catch(System.Runtime.InteropServices.SEHException)
   {
   	throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException)
   {
   	throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  [DllImport("OCasToDotNet.dll", EntryPoint="BRepLProp_SurfaceTool_Create_6",
   	CallingConvention=CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  extern private static IntPtr C_Create();

  /// <summary>
  /// Starts the base with a zero pointer and stores the native object in handle only after C_Create
  /// returns; if that call throws, the constructor never completes.
  /// </summary>
  public SurfaceTool() : base(IntPtr.Zero)
  {
    try{ handle = C_Create(); }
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

/*
 * Wraps a native loop-building object behind a managed handle. The constructor obtains a native
 * pointer, and each build method forwards that pointer with its arguments, each cast to IntPtr, to
 * its own entry point in OCasToDotNet.dll. None of the three build methods returns a value. Native
 * faults surface as OpenCascade.Exception.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;

namespace BRepOffset
{
 [System.Security.SuppressUnmanagedCodeSecurity]
 [ClassId(872)]
 public  class MakeLoops : OpenCascade.Handle
 {
  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_MakeLoops_Create_0", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr BRepOffset_MakeLoops_Create_0();

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_MakeLoops_Build_1", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepOffset_MakeLoops_Build_1(IntPtr handle, IntPtr LF, IntPtr AsDes, IntPtr Image);

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_MakeLoops_BuildOnContext_2", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepOffset_MakeLoops_BuildOnContext_2(IntPtr handle, IntPtr LContext, IntPtr Analyse, IntPtr AsDes, IntPtr Image, [MarshalAs(UnmanagedType.Bool)] bool InSide);

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_MakeLoops_BuildFaces_3", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepOffset_MakeLoops_BuildFaces_3(IntPtr handle, IntPtr LF, IntPtr AsDes, IntPtr Image);

  /// <summary>
  /// Wraps a native pointer that already exists and does not call the native create entry point.
  /// </summary>
  internal MakeLoops(IntPtr h) : base(h)
  {
  }

  /// <summary>
  /// The base starts with a zero handle, and the pointer from the native create call is stored
  /// afterwards; if that call faults, the constructor throws, so no instance is returned.
  /// </summary>
  public MakeLoops() : base(IntPtr.Zero)
  {
   // A structured exception from native code becomes an OpenCascade.Exception without a message,
   // and an access violation becomes one with a fixed message; any other exception passes through
   // unchanged. Every method in this class repeats this mapping.
   try {
    handle = BRepOffset_MakeLoops_Create_0();
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  public virtual void Build(TopTools.ListOfShape LF, BRepAlgo.AsDes AsDes, BRepAlgo.Image Image)
  {
   try {
    BRepOffset_MakeLoops_Build_1(handle, (IntPtr)LF, (IntPtr)AsDes, (IntPtr)Image);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  /// <summary>
  /// InSide is marshalled as a four-byte Win32 BOOL, and Analyse is passed by pointer like the
  /// other arguments.
  /// </summary>
  public virtual void BuildOnContext(TopTools.ListOfShape LContext, Analyse Analyse, BRepAlgo.AsDes AsDes, BRepAlgo.Image Image, bool InSide)
  {
   try {
    BRepOffset_MakeLoops_BuildOnContext_2(handle, (IntPtr)LContext, (IntPtr)Analyse, (IntPtr)AsDes, (IntPtr)Image, InSide);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  public virtual void BuildFaces(TopTools.ListOfShape LF, BRepAlgo.AsDes AsDes, BRepAlgo.Image Image)
  {
   try {
    BRepOffset_MakeLoops_BuildFaces_3(handle, (IntPtr)LF, (IntPtr)AsDes, (IntPtr)Image);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
 }
}

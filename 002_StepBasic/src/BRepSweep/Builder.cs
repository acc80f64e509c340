/*
 * Wraps a native sweep builder that is created around an existing BRep.Builder. The constructor
 * stores the native pointer in the inherited handle, and each later call passes that handle first,
 * followed by each shape cast to IntPtr. The class forwards five single-shape Make calls and two
 * Add overloads, and Builder_ returns the wrapped BRep.Builder as a new managed wrapper. Native
 * faults become OpenCascade.Exception in each method.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;

namespace BRepSweep
{
 [ClassId(2753)]
 [System.Security.SuppressUnmanagedCodeSecurity]
 public  class Builder : OpenCascade.Handle
 {
  /// <summary>
  /// This is the only native create entry point; it takes the pointer of an existing BRep.Builder,
  /// so the public constructor has no parameterless form.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_Create_0", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr BRepSweep_Builder_Create_0(IntPtr aBuilder);

  /// <summary>
  /// Returns a native pointer that Builder_ wraps with Handle.Create.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_Builder_1", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr BRepSweep_Builder_Builder_1(IntPtr handle);

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_MakeCompound_2", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepSweep_Builder_MakeCompound_2(IntPtr handle, IntPtr aCompound);

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_MakeCompSolid_3", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepSweep_Builder_MakeCompSolid_3(IntPtr handle, IntPtr aCompSolid);

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_MakeSolid_4", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepSweep_Builder_MakeSolid_4(IntPtr handle, IntPtr aSolid);

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_MakeShell_5", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepSweep_Builder_MakeShell_5(IntPtr handle, IntPtr aShell);

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_MakeWire_6", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepSweep_Builder_MakeWire_6(IntPtr handle, IntPtr aWire);

  /// <summary>
  /// Orientation is marshalled as a four-byte integer, so the native side receives the enum's
  /// numeric value.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_Add_7", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepSweep_Builder_Add_7(IntPtr handle, IntPtr aShape1, IntPtr aShape2, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation Orient);

  [DllImport("OCasToDotNet.dll", EntryPoint = "BRepSweep_Builder_Add_8", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void BRepSweep_Builder_Add_8(IntPtr handle, IntPtr aShape1, IntPtr aShape2);

  /// <summary>
  /// Wraps a native pointer that already exists, without calling the native create entry point.
  /// </summary>
  internal Builder(IntPtr h) : base(h)
  {
  }

  /// <summary>
  /// The base starts at IntPtr.Zero, and the handle is set only after the native create call
  /// returns; if that call faults, the constructor throws.
  /// </summary>
  public Builder(BRep.Builder aBuilder) : base(IntPtr.Zero)
  {
   // A structured exception from native code becomes an OpenCascade.Exception without a message,
   // and an access violation becomes one with a fixed message; other exceptions pass through
   // unchanged. The methods below repeat this mapping.
   try {
    handle = BRepSweep_Builder_Create_0((IntPtr)aBuilder);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  /// <summary>
  /// The trailing underscore keeps the name distinct from the enclosing class, which C# does not
  /// allow a member to share. Handle.Create builds a managed wrapper for the returned pointer, and
  /// the as cast yields null instead of throwing if that wrapper is not a BRep.Builder, so callers
  /// should check for null.
  /// </summary>
  public virtual BRep.Builder Builder_()
  {
   try {
    BRep.Builder retVal = OpenCascade.Handle.Create(BRepSweep_Builder_Builder_1(handle)) as BRep.Builder;
    return retVal;
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  /// <summary>
  /// This method and the four Make methods after it differ only in their native entry point; each
  /// forwards this handle and the shape's pointer and returns nothing.
  /// </summary>
  public virtual void MakeCompound(TopoDS.Shape aCompound)
  {
   try {
    BRepSweep_Builder_MakeCompound_2(handle, (IntPtr)aCompound);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  public virtual void MakeCompSolid(TopoDS.Shape aCompSolid)
  {
   try {
    BRepSweep_Builder_MakeCompSolid_3(handle, (IntPtr)aCompSolid);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  public virtual void MakeSolid(TopoDS.Shape aSolid)
  {
   try {
    BRepSweep_Builder_MakeSolid_4(handle, (IntPtr)aSolid);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  public virtual void MakeShell(TopoDS.Shape aShell)
  {
   try {
    BRepSweep_Builder_MakeShell_5(handle, (IntPtr)aShell);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  public virtual void MakeWire(TopoDS.Shape aWire)
  {
   try {
    BRepSweep_Builder_MakeWire_6(handle, (IntPtr)aWire);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  /// <summary>
  /// Passes an explicit orientation, which goes through the four-byte integer marshalling declared
  /// above.
  /// </summary>
  public virtual void Add(TopoDS.Shape aShape1, TopoDS.Shape aShape2, TopAbs.Orientation Orient)
  {
   try {
    BRepSweep_Builder_Add_7(handle, (IntPtr)aShape1, (IntPtr)aShape2, Orient);
   }
   catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
   }
   catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }

  /// <summary>
  /// Works like the three-argument Add but takes no orientation and calls a separate native entry
  /// point.
  /// </summary>
  public virtual void Add(TopoDS.Shape aShape1, TopoDS.Shape aShape2)
  {
   try {
    BRepSweep_Builder_Add_8(handle, (IntPtr)aShape1, (IntPtr)aShape2);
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

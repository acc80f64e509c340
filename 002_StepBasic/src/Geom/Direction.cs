/*
 * Wraps a native direction object, held through the inherited handle, and exposes its
 * constructors, setters and queries to .NET. Each public method forwards handle and its arguments
 * to one stdcall export of OCasToDotNet.dll and returns the result unchanged. Two native failures
 * are translated: an SEHException becomes an OpenCascade.Exception with no message, and an
 * AccessViolationException becomes one with a fixed access-violation message. A caller first
 * builds an instance with a public constructor, which stores the new native pointer in handle.
 * Every later call, including those inherited from Geom.Vector, acts on that pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;


namespace Geom
{
  /// <summary>
  /// Specialises Geom.Vector. Methods not declared here, such as Reverse, Angle, Cross or Coord,
  /// run through the base class's own exports on the same handle.
  /// </summary>
  [SuppressUnmanagedCodeSecurity()]
  [OpenCascade.ClassId(27)]
  public class Direction : Geom.Vector
  {
    /// <summary>
    /// The two creators return a fresh native pointer, and every other import takes that pointer as
    /// its first argument. The EntryPoint string, not the C# method name, selects the export, so
    /// the two must be kept matching when either side changes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_Create_0")]
    private static extern IntPtr Geom_Direction_Create_0(double X, double Y, double Z);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_Create_1")]
    private static extern IntPtr Geom_Direction_Create_1(ref gp.Dir V);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_SetCoord_2")]
    private static extern void Geom_Direction_SetCoord_2(IntPtr handle, double X, double Y, double Z);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_SetDir_3")]
    private static extern void Geom_Direction_SetDir_3(IntPtr handle, ref gp.Dir V);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_SetX_4")]
    private static extern void Geom_Direction_SetX_4(IntPtr handle, double X);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_SetY_5")]
    private static extern void Geom_Direction_SetY_5(IntPtr handle, double Y);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_SetZ_6")]
    private static extern void Geom_Direction_SetZ_6(IntPtr handle, double Z);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_Dir_7")]
    private static extern gp.Dir Geom_Direction_Dir_7(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_Magnitude_8")]
    private static extern double Geom_Direction_Magnitude_8(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_SquareMagnitude_9")]
    private static extern double Geom_Direction_SquareMagnitude_9(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_Transform_14")]
    private static extern void Geom_Direction_Transform_14(IntPtr handle, IntPtr T);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Direction_Copy_15")]
    private static extern IntPtr Geom_Direction_Copy_15(IntPtr handle);


    #region Constructors

    /// <summary>
    /// Adopts an existing native pointer h without calling a native creator. It is internal, so
    /// outside code can only obtain instances through the public constructors or through methods
    /// such as Copy.
    /// </summary>
    internal Direction(System.IntPtr h) : base(h)
    {
    }

    /// <summary>
    /// The base is given IntPtr.Zero, and handle is assigned only after Geom_Direction_Create_0
    /// returns. If the native creator fails, handle is never set from that call, and the
    /// constructor ends with an OpenCascade.Exception.
    /// </summary>
    public Direction(double X, double Y, double Z) : base(IntPtr.Zero)
    {
      try
      {
        handle = Geom_Direction_Create_0(X, Y, Z);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        // The SEH case carries no message, so the native error detail does not reach the caller.
        // Exceptions other than these two pass through unchanged.
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Follows the same pattern as the coordinate constructor, except that the native creator reads
    /// its components from V, which is passed by reference.
    /// </summary>
    public Direction(ref gp.Dir V) : base(IntPtr.Zero)
    {
      try
      {
        handle = Geom_Direction_Create_1(ref V);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    #endregion

    #region Instance methods

    /// <summary>
    /// Sends all three components in a single native call, where SetX, SetY and SetZ would take
    /// three calls to reach the same coordinates.
    /// </summary>
    public virtual void SetCoord(double X, double Y, double Z)
    {
      try
      {
        Geom_Direction_SetCoord_2(handle, X, Y, Z);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// V is passed by reference to the native setter, in the same way as in the constructor that
    /// takes a gp.Dir.
    /// </summary>
    public virtual void SetDir(ref gp.Dir V)
    {
      try
      {
        Geom_Direction_SetDir_3(handle, ref V);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetX(double X)
    {
      try
      {
        Geom_Direction_SetX_4(handle, X);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetY(double Y)
    {
      try
      {
        Geom_Direction_SetY_5(handle, Y);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetZ(double Z)
    {
      try
      {
        Geom_Direction_SetZ_6(handle, Z);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The value is marshalled straight back as a gp.Dir rather than as a pointer, so no
    /// OpenCascade.Handle.Create wrapping happens here.
    /// </summary>
    public virtual gp.Dir Dir()
    {
      try
      {
        gp.Dir __ret = Geom_Direction_Dir_7(handle);
        return __ret;
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Declared without override, so it hides Vector.Magnitude rather than replacing it. A call
    /// made through a Geom.Vector reference to a Direction reaches Geom_Vector_Magnitude_5, not
    /// this export.
    /// </summary>
    public virtual double Magnitude()
    {
      try
      {
        double __ret = Geom_Direction_Magnitude_8(handle);
        return __ret;
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Hides Vector.SquareMagnitude in the same way as Magnitude does, so which export runs depends
    /// on the static type of the reference used for the call.
    /// </summary>
    public virtual double SquareMagnitude()
    {
      try
      {
        double __ret = Geom_Direction_SquareMagnitude_9(handle);
        return __ret;
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// T reaches the native side as the IntPtr produced by converting it to OpenCascade.Handle and
    /// then to IntPtr. The call returns nothing and acts on this object's native data.
    /// </summary>
    public virtual void Transform(gp.Trsf T)
    {
      try
      {
        Geom_Direction_Transform_14(handle, (IntPtr)(OpenCascade.Handle)T);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The native copy's pointer is wrapped by OpenCascade.Handle.Create. The as-cast gives null,
    /// not an exception, if the wrapper Create builds is not a Geom.Direction.
    /// </summary>
    public virtual Geom.Direction Copy()
    {
      try
      {
        Geom.Direction __ret = OpenCascade.Handle.Create(Geom_Direction_Copy_15(handle)) as Geom.Direction;
        return __ret;
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    #endregion
    }
}

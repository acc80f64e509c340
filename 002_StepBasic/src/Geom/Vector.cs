/*
 * Wraps a native vector object and exposes coordinate queries, angles, and cross and dot products
 * to .NET. Every method passes the inherited handle to one stdcall export of OCasToDotNet.dll, and
 * any Geom.Vector arguments go through OpenCascade.Handle conversions to IntPtr. Three operations
 * come in two forms: Reverse, Cross and CrossCross return nothing and act on native data, while
 * Reversed, Crossed and CrossCrossed return a new pointer that OpenCascade.Handle.Create wraps and
 * an as-cast types. Native failures arrive as SEHException or AccessViolationException and are
 * rethrown as OpenCascade.Exception, the second with a fixed message.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;


namespace Geom
{
  /// <summary>
  /// The only constructor is internal, so instances come from subclasses such as Geom.Direction,
  /// from the pointer constructor, or from the methods here that return a new Geom.Vector.
  /// </summary>
  [SuppressUnmanagedCodeSecurity()]
  [OpenCascade.ClassId(48)]
  public class Vector : Geom.Geometry
  {
    /// <summary>
    /// Each import takes this object's pointer first. Operand vectors follow as raw pointers, so
    /// the native side sees only their handles and never the .NET wrappers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Reverse_0")]
    private static extern void Geom_Vector_Reverse_0(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Reversed_1")]
    private static extern IntPtr Geom_Vector_Reversed_1(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Angle_2")]
    private static extern double Geom_Vector_Angle_2(IntPtr handle, IntPtr Other);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_AngleWithRef_3")]
    private static extern double Geom_Vector_AngleWithRef_3(IntPtr handle, IntPtr Other, IntPtr VRef);

    /// <summary>
    /// All three coordinates are written through out parameters by a single native call, instead of
    /// the three separate calls that X, Y and Z make.
    /// </summary>
    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Coord_4")]
    private static extern void Geom_Vector_Coord_4(IntPtr handle, out double X, out double Y, out double Z);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Magnitude_5")]
    private static extern double Geom_Vector_Magnitude_5(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_SquareMagnitude_6")]
    private static extern double Geom_Vector_SquareMagnitude_6(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_X_7")]
    private static extern double Geom_Vector_X_7(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Y_8")]
    private static extern double Geom_Vector_Y_8(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Z_9")]
    private static extern double Geom_Vector_Z_9(IntPtr handle);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Cross_10")]
    private static extern void Geom_Vector_Cross_10(IntPtr handle, IntPtr Other);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Crossed_11")]
    private static extern IntPtr Geom_Vector_Crossed_11(IntPtr handle, IntPtr Other);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_CrossCross_12")]
    private static extern void Geom_Vector_CrossCross_12(IntPtr handle, IntPtr V1, IntPtr V2);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_CrossCrossed_13")]
    private static extern IntPtr Geom_Vector_CrossCrossed_13(IntPtr handle, IntPtr V1, IntPtr V2);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Dot_14")]
    private static extern double Geom_Vector_Dot_14(IntPtr handle, IntPtr Other);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_DotCross_15")]
    private static extern double Geom_Vector_DotCross_15(IntPtr handle, IntPtr V1, IntPtr V2);

    [SuppressUnmanagedCodeSecurity(), DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="Geom_Vector_Vec_16")]
    private static extern gp.Vec Geom_Vector_Vec_16(IntPtr handle);


    #region Constructors

    /// <summary>
    /// Adopts an existing native pointer h without calling a native creator. Subclasses pass
    /// through here, for example Direction's public constructors, which pass IntPtr.Zero and set
    /// handle afterwards.
    /// </summary>
    internal Vector(System.IntPtr h) : base(h)
    {
    }

    #endregion

    #region Instance methods

    /// <summary>
    /// Returns nothing and passes only handle, so its only effect is on native data. Reversed is
    /// the form that hands back a separate wrapped object.
    /// </summary>
    public virtual void Reverse()
    {
      try
      {
        Geom_Vector_Reverse_0(handle);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        // Any exception type other than these two is not caught and reaches the caller unchanged.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The returned pointer is wrapped by OpenCascade.Handle.Create, so the result's runtime type
    /// is whatever Create builds. The as-cast gives null rather than throwing if that wrapper is
    /// not a Geom.Vector.
    /// </summary>
    public virtual Geom.Vector Reversed()
    {
      try
      {
        Geom.Vector __ret = OpenCascade.Handle.Create(Geom_Vector_Reversed_1(handle)) as Geom.Vector;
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
    /// This object and Other both cross the boundary as pointers, and the double returned by the
    /// native export comes back with no check or conversion here.
    /// </summary>
    public virtual double Angle(Geom.Vector Other)
    {
      try
      {
        double __ret = Geom_Vector_Angle_2(handle, (IntPtr)(OpenCascade.Handle)Other);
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
    /// Passes three pointers in a fixed order: this object's, then Other, then VRef. Swapping the
    /// two arguments changes which native parameter receives each of them.
    /// </summary>
    public virtual double AngleWithRef(Geom.Vector Other, Geom.Vector VRef)
    {
      try
      {
        double __ret = Geom_Vector_AngleWithRef_3(handle, (IntPtr)(OpenCascade.Handle)Other, (IntPtr)(OpenCascade.Handle)VRef);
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
    /// If the native call fails, the method leaves through a catch block, and the caller's X, Y and
    /// Z are never definitely assigned, so they cannot be read after the exception.
    /// </summary>
    public virtual void Coord(out double X, out double Y, out double Z)
    {
      try
      {
        Geom_Vector_Coord_4(handle, out X, out Y, out Z);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Geom.Direction declares its own Magnitude without override, so this method runs for a
    /// Direction whenever the call is made through a Geom.Vector reference.
    /// </summary>
    public virtual double Magnitude()
    {
      try
      {
        double __ret = Geom_Vector_Magnitude_5(handle);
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
    /// Subject to the same hiding as Magnitude: a Geom.Vector reference to a Direction calls
    /// Geom_Vector_SquareMagnitude_6.
    /// </summary>
    public virtual double SquareMagnitude()
    {
      try
      {
        double __ret = Geom_Vector_SquareMagnitude_6(handle);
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
    /// X, Y and Z each make their own native call. Reading all three this way costs three
    /// crossings, where Coord costs one.
    /// </summary>
    public virtual double X()
    {
      try
      {
        double __ret = Geom_Vector_X_7(handle);
        return __ret;
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual double Y()
    {
      try
      {
        double __ret = Geom_Vector_Y_8(handle);
        return __ret;
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual double Z()
    {
      try
      {
        double __ret = Geom_Vector_Z_9(handle);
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
    /// Passes Other's pointer after this object's and returns nothing. Crossed takes the same
    /// operands but returns its result as a new wrapper.
    /// </summary>
    public virtual void Cross(Geom.Vector Other)
    {
      try
      {
        Geom_Vector_Cross_10(handle, (IntPtr)(OpenCascade.Handle)Other);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Same wrapping as Reversed: Handle.Create builds the wrapper and the as-cast yields null for
    /// a wrapper that is not a Geom.Vector.
    /// </summary>
    public virtual Geom.Vector Crossed(Geom.Vector Other)
    {
      try
      {
        Geom.Vector __ret = OpenCascade.Handle.Create(Geom_Vector_Crossed_11(handle, (IntPtr)(OpenCascade.Handle)Other)) as Geom.Vector;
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
    /// V1 and V2 follow this object's pointer in that order. Swapping them swaps which native
    /// argument each one becomes.
    /// </summary>
    public virtual void CrossCross(Geom.Vector V1, Geom.Vector V2)
    {
      try
      {
        Geom_Vector_CrossCross_12(handle, (IntPtr)(OpenCascade.Handle)V1, (IntPtr)(OpenCascade.Handle)V2);
      }
      catch(System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Takes the same three pointers as CrossCross, but returns a new object wrapped by
    /// Handle.Create, and returns nothing in place of a result if the as-cast fails.
    /// </summary>
    public virtual Geom.Vector CrossCrossed(Geom.Vector V1, Geom.Vector V2)
    {
      try
      {
        Geom.Vector __ret = OpenCascade.Handle.Create(Geom_Vector_CrossCrossed_13(handle, (IntPtr)(OpenCascade.Handle)V1, (IntPtr)(OpenCascade.Handle)V2)) as Geom.Vector;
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
    /// The dot product's operands are this object's pointer and Other's. The double comes straight
    /// from the native export.
    /// </summary>
    public virtual double Dot(Geom.Vector Other)
    {
      try
      {
        double __ret = Geom_Vector_Dot_14(handle, (IntPtr)(OpenCascade.Handle)Other);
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
    /// Passes this object's pointer, then V1, then V2. The single double returned is the native
    /// result, unchanged.
    /// </summary>
    public virtual double DotCross(Geom.Vector V1, Geom.Vector V2)
    {
      try
      {
        double __ret = Geom_Vector_DotCross_15(handle, (IntPtr)(OpenCascade.Handle)V1, (IntPtr)(OpenCascade.Handle)V2);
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
    /// Marshalled straight back as a gp.Vec value rather than as a pointer, so unlike the methods
    /// returning Geom.Vector, no Handle.Create wrapping or as-cast happens here.
    /// </summary>
    public virtual gp.Vec Vec()
    {
      try
      {
        gp.Vec __ret = Geom_Vector_Vec_16(handle);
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

/*
 * Gives managed code a ShapeDivide subclass backed by a native OpenCascade object, built either
 * empty or from a TopoDS.Shape. Callers can pass it a 3D tolerance, a 2D tolerance and three
 * GeomAbs.Shape criteria, for boundaries, p-curves and surfaces. Every public member makes one
 * StdCall call into OCasToDotNet.dll: the constructors get a new native pointer, and the setters
 * pass the inherited handle as the target object. Nothing in this class runs the division itself.
 * The setters only hand values to the native side.
 */
namespace ShapeUpgrade {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// SuppressUnmanagedCodeSecurity skips the runtime's per-call security check for the native calls
  /// declared here, which matters because every member of the class crosses into native code.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(458)]
  public class ShapeDivideContinuity : ShapeDivide {
    /// <summary>
    /// Entry points are looked up by name in OCasToDotNet.dll on first call, so a missing export
    /// shows up then as an EntryPointNotFoundException, which the catch blocks below do not
    /// convert.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint="ShapeUpgrade_ShapeDivideContinuity_Create_0", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr ShapeUpgrade_ShapeDivideContinuity_Create_0() ;

    [DllImport("OCasToDotNet.dll", EntryPoint="ShapeUpgrade_ShapeDivideContinuity_Create_1", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr ShapeUpgrade_ShapeDivideContinuity_Create_1(System.IntPtr S) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="ShapeUpgrade_ShapeDivideContinuity_SetTolerance_2", CallingConvention = CallingConvention.StdCall)]
    extern static private void ShapeUpgrade_ShapeDivideContinuity_SetTolerance_2(System.IntPtr handle, System.Double Tol) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="ShapeUpgrade_ShapeDivideContinuity_SetTolerance2d_3", CallingConvention = CallingConvention.StdCall)]
    extern static private void ShapeUpgrade_ShapeDivideContinuity_SetTolerance2d_3(System.IntPtr handle, System.Double Tol) ;

    /// <summary>
    /// MarshalAs I4 sends the GeomAbs.Shape value as a 32-bit integer, so the numeric values of the
    /// managed enum must match the native enumeration one for one.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint="ShapeUpgrade_ShapeDivideContinuity_SetBoundaryCriterion_4", CallingConvention = CallingConvention.StdCall)]
    extern static private void ShapeUpgrade_ShapeDivideContinuity_SetBoundaryCriterion_4(System.IntPtr handle, [MarshalAs(UnmanagedType.I4)]GeomAbs.Shape Criterion) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="ShapeUpgrade_ShapeDivideContinuity_SetPCurveCriterion_5", CallingConvention = CallingConvention.StdCall)]
    extern static private void ShapeUpgrade_ShapeDivideContinuity_SetPCurveCriterion_5(System.IntPtr handle, [MarshalAs(UnmanagedType.I4)]GeomAbs.Shape Criterion) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="ShapeUpgrade_ShapeDivideContinuity_SetSurfaceCriterion_6", CallingConvention = CallingConvention.StdCall)]
    extern static private void ShapeUpgrade_ShapeDivideContinuity_SetSurfaceCriterion_6(System.IntPtr handle, [MarshalAs(UnmanagedType.I4)]GeomAbs.Shape Criterion) ;

    /// <summary>
    /// Wraps a pointer already obtained from native code and calls no Create entry point, so no new
    /// native object is made.
    /// </summary>
    internal ShapeDivideContinuity(System.IntPtr h) : base(h) {}

    /// <summary>
    /// The base gets a zero pointer, and the native object is attached only after Create_0 returns,
    /// so if that call throws, no pointer from it is stored in handle.
    /// </summary>
    public ShapeDivideContinuity() : base(System.IntPtr.Zero) {
      try {
        handle = ShapeUpgrade_ShapeDivideContinuity_Create_0();
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// S reaches native code only as the IntPtr produced by its explicit conversion; the wrapper
    /// keeps no reference to the managed shape.
    /// </summary>
    public ShapeDivideContinuity(TopoDS.Shape S) : base(System.IntPtr.Zero) {
      try {
        handle = ShapeUpgrade_ShapeDivideContinuity_Create_1((System.IntPtr)S);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Tol is not range-checked on the managed side, so a zero or negative value reaches native
    /// code as given.
    /// </summary>
    public virtual void SetTolerance(System.Double Tol) {
      try {
        ShapeUpgrade_ShapeDivideContinuity_SetTolerance_2(handle, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Uses its own entry point, separate from SetTolerance, so the 3D and 2D tolerances are set by
    /// separate calls.
    /// </summary>
    public virtual void SetTolerance2d(System.Double Tol) {
      try {
        ShapeUpgrade_ShapeDivideContinuity_SetTolerance2d_3(handle, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The boundary, p-curve and surface criteria each go through their own entry point, so setting
    /// all three takes three calls; none of the values is validated here.
    /// </summary>
    public virtual void SetBoundaryCriterion(GeomAbs.Shape Criterion) {
      try {
        ShapeUpgrade_ShapeDivideContinuity_SetBoundaryCriterion_4(handle, Criterion);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetPCurveCriterion(GeomAbs.Shape Criterion) {
      try {
        ShapeUpgrade_ShapeDivideContinuity_SetPCurveCriterion_5(handle, Criterion);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetSurfaceCriterion(GeomAbs.Shape Criterion) {
      try {
        ShapeUpgrade_ShapeDivideContinuity_SetSurfaceCriterion_6(handle, Criterion);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

  } // ShapeDivideContinuity
} // namespace ShapeUpgrade

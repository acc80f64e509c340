/*
 * Extends DegeneratePcurve with one more value, a CartesianPoint, and forwards its calls to its
 * own OCasToDotNet.dll exports. The public constructor creates the native object through a
 * separate export and skips the base's create call. The four-argument Init sets everything at
 * once, while SetEquivalentPoint and EquivalentPoint write and read the point alone. Inherited
 * members such as BasisSurface and the one-argument Init still run through the base exports on the
 * same handle. Native SEHException and AccessViolationException become OpenCascade.Exception.
 */
namespace StepGeom {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2293)]
  public class EvaluatedDegeneratePcurve : StepGeom.DegeneratePcurve {
    /// <summary>
    /// Export names and StdCall must match the native library exactly, or the call fails only at
    /// run time.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepGeom_EvaluatedDegeneratePcurve_Create_0();

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_EvaluatedDegeneratePcurve_Init_1(IntPtr handle, IntPtr aName, IntPtr aBasisSurface, IntPtr aReferenceToCurve);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_EvaluatedDegeneratePcurve_Init_2(IntPtr handle, IntPtr aName, IntPtr aBasisSurface, IntPtr aReferenceToCurve, IntPtr aEquivalentPoint);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_EvaluatedDegeneratePcurve_SetEquivalentPoint_3(IntPtr handle, IntPtr aEquivalentPoint);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepGeom_EvaluatedDegeneratePcurve_EquivalentPoint_4(IntPtr handle);

    /// <summary>
    /// Adopts an existing native pointer and passes it on to the base unchanged.
    /// </summary>
    internal EvaluatedDegeneratePcurve(IntPtr h) : base(h) {}



    /// <summary>
    /// base(IntPtr.Zero) selects the internal DegeneratePcurve(IntPtr) constructor, so the base
    /// makes no native object and this create call alone supplies the handle.
    /// </summary>
    public EvaluatedDegeneratePcurve() : base(IntPtr.Zero) {
      try {
        handle = StepGeom_EvaluatedDegeneratePcurve_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Declared virtual rather than override, so it hides DegeneratePcurve.Init with the same
    /// parameters. A call through a DegeneratePcurve reference reaches the base export, and a call
    /// through this type reaches this one.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, StepGeom.Surface aBasisSurface, StepRepr.DefinitionalRepresentation aReferenceToCurve) {
      try {
        StepGeom_EvaluatedDegeneratePcurve_Init_1((IntPtr)this.handle, (IntPtr)aName, (IntPtr)aBasisSurface, (IntPtr)aReferenceToCurve);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the point together with the three values of the base entity in a single native call.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, StepGeom.Surface aBasisSurface, StepRepr.DefinitionalRepresentation aReferenceToCurve, StepGeom.CartesianPoint aEquivalentPoint) {
      try {
        StepGeom_EvaluatedDegeneratePcurve_Init_2((IntPtr)this.handle, (IntPtr)aName, (IntPtr)aBasisSurface, (IntPtr)aReferenceToCurve, (IntPtr)aEquivalentPoint);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetEquivalentPoint(StepGeom.CartesianPoint aEquivalentPoint) {
      try {
        // Replaces only the point. The values set by Init are not passed.
        StepGeom_EvaluatedDegeneratePcurve_SetEquivalentPoint_3((IntPtr)this.handle, (IntPtr)aEquivalentPoint);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepGeom.CartesianPoint EquivalentPoint() {
      try {
        // The as cast returns null when the wrapper built from the returned pointer is not a
        // CartesianPoint.
        StepGeom.CartesianPoint ret_val = OpenCascade.Handle.Create(StepGeom_EvaluatedDegeneratePcurve_EquivalentPoint_4((IntPtr)this.handle)) as StepGeom.CartesianPoint;
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

  }
}

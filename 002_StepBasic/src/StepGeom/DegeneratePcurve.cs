/*
 * Wraps a native entity, derived from StepGeom.Point, whose values are a name, a basis surface and
 * a definitional representation for the reference curve. Values go into the native object through
 * the two Init overloads or the two setters. They come back through BasisSurface and
 * ReferenceToCurve, which wrap the returned native pointers in managed objects. Nothing is cached
 * in managed code, so every getter asks the native object. Native SEHException and
 * AccessViolationException are rethrown as OpenCascade.Exception, and other exceptions pass
 * through.
 */
namespace StepGeom {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2288)]
  public class DegeneratePcurve : StepGeom.Point {
    /// <summary>
    /// Each import must match its native export name and StdCall exactly, or the call fails at run
    /// time.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepGeom_DegeneratePcurve_Create_0();

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_DegeneratePcurve_Init_1(IntPtr handle, IntPtr aName);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_DegeneratePcurve_Init_2(IntPtr handle, IntPtr aName, IntPtr aBasisSurface, IntPtr aReferenceToCurve);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_DegeneratePcurve_SetBasisSurface_3(IntPtr handle, IntPtr aBasisSurface);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepGeom_DegeneratePcurve_BasisSurface_4(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_DegeneratePcurve_SetReferenceToCurve_5(IntPtr handle, IntPtr aReferenceToCurve);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepGeom_DegeneratePcurve_ReferenceToCurve_6(IntPtr handle);

    /// <summary>
    /// Adopts an existing pointer. EvaluatedDegeneratePcurve chains here with a zero pointer, so
    /// only its own create call makes a native object.
    /// </summary>
    internal DegeneratePcurve(IntPtr h) : base(h) {}



    /// <summary>
    /// Starts the base from a zero pointer, then stores the pointer returned by the native create
    /// call.
    /// </summary>
    public DegeneratePcurve() : base(IntPtr.Zero) {
      try {
        handle = StepGeom_DegeneratePcurve_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Passes only the name. No surface or curve pointer goes to native code in this overload.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName) {
      try {
        StepGeom_DegeneratePcurve_Init_1((IntPtr)this.handle, (IntPtr)aName);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends all three values to native code in one call. EvaluatedDegeneratePcurve declares its
    /// own Init with these parameters, which hides this one rather than overriding it, so the
    /// static type of the reference picks which export runs.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, StepGeom.Surface aBasisSurface, StepRepr.DefinitionalRepresentation aReferenceToCurve) {
      try {
        StepGeom_DegeneratePcurve_Init_2((IntPtr)this.handle, (IntPtr)aName, (IntPtr)aBasisSurface, (IntPtr)aReferenceToCurve);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetBasisSurface(StepGeom.Surface aBasisSurface) {
      try {
        // Replaces only the basis surface. The name and the reference curve are not passed.
        StepGeom_DegeneratePcurve_SetBasisSurface_3((IntPtr)this.handle, (IntPtr)aBasisSurface);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepGeom.Surface BasisSurface() {
      try {
        // The as cast gives null when the wrapper built for the returned pointer is not a
        // StepGeom.Surface.
        StepGeom.Surface ret_val = OpenCascade.Handle.Create(StepGeom_DegeneratePcurve_BasisSurface_4((IntPtr)this.handle)) as StepGeom.Surface;
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetReferenceToCurve(StepRepr.DefinitionalRepresentation aReferenceToCurve) {
      try {
        // Replaces only the reference curve representation, leaving the other arguments out of the
        // call.
        StepGeom_DegeneratePcurve_SetReferenceToCurve_5((IntPtr)this.handle, (IntPtr)aReferenceToCurve);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepRepr.DefinitionalRepresentation ReferenceToCurve() {
      try {
        // Returns null through the as cast when the created wrapper is not a
        // DefinitionalRepresentation.
        StepRepr.DefinitionalRepresentation ret_val = OpenCascade.Handle.Create(StepGeom_DegeneratePcurve_ReferenceToCurve_6((IntPtr)this.handle)) as StepRepr.DefinitionalRepresentation;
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

/*
 * Exposes the OpenCascade ElCLib curve routines to .NET by forwarding each call through P/Invoke
 * to the native OCasToDotNet library. Each public static method pairs with one private extern
 * entry point. Curve objects such as gp.Lin or gp.Circ2d cross the boundary as the native pointer
 * taken from their Handle, while points, vectors and axis systems are marshalled directly, by
 * value or by reference. Results come back as return values, as out parameters, or, for the To3d
 * curve overloads, as a new native pointer that Handle.Create wraps. Each wrapper turns an
 * SEHException or AccessViolationException raised during the native call into
 * OpenCascade.Exception, and the class keeps no state, so calls need no particular order.
 */
namespace ElCLib
{
  using System;
  using OpenCascade;
  using System.Security;
  using System.Runtime.InteropServices;
  /// <summary>
  /// On runtimes that enforce code access security, this attribute on the class, repeated on each
  /// extern, skips the stack walk for the unmanaged-code permission that would otherwise run on
  /// every native call made from these thin wrappers.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  public class General
  {
    /// <summary>
    /// No EntryPoint is given, so each extern binds to the native export with exactly its own
    /// method name; renaming ElCLib_InPeriod_0 or changing its numeric suffix makes the first call
    /// fail with EntryPointNotFoundException. The suffixes give every overload a distinct exported
    /// name, and StdCall must match how the native side declares it.
    /// </summary>
    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_InPeriod_0(double U, double UFirst, double ULast);

    /// <summary>
    /// Returns U shifted by a whole number of periods, the period being ULast minus UFirst, so that
    /// it lands in the range starting at UFirst. For U 7, UFirst 0 and ULast 6 the period is 6 and
    /// the result is 1. All three doubles go by value, so the caller's variables never change.
    /// </summary>
    public static double InPeriod(double U, double UFirst, double ULast) {
      // The try covers only the native call. A DllNotFoundException or EntryPointNotFoundException
      // from loading OCasToDotNet, or any other exception type not caught below, passes through to
      // the caller unchanged.
      try {
        return ElCLib_InPeriod_0(U, UFirst, ULast);
      } catch(SEHException) {
        // The parameterless constructor is used and the caught SEHException is not passed along,
        // so callers see only OpenCascade.Exception, with no inner exception and no native error
        // code.
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        // Memory faults get the only descriptive message of the two catches. The same pair of
        // catches repeats in every wrapper in this class, so OpenCascade.Exception is the type to
        // catch for native failures from any of its methods.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// ref double makes the marshaller hand the native side the address of each caller variable, so
    /// the adjusted values land directly in U1 and U2 with no separate copy-back step.
    /// </summary>
    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_AdjustPeriodic_1(double UFirst, double ULast, double Precision, ref double U1, ref double U2);

    /// <summary>
    /// Rewrites U1 and U2 in place. U1 is moved by whole periods (ULast minus UFirst) into the
    /// range starting at UFirst, then U2 is moved so it follows U1 within one period, with
    /// Precision as the tolerance at the range ends. For UFirst 0, ULast 10, U1 12 and U2 15, U1
    /// becomes 2 and U2 becomes 5. Both are ref, so the caller must pass assignable variables, not
    /// literals or properties.
    /// </summary>
    public static void AdjustPeriodic(double UFirst, double ULast, double Precision, ref double U1, ref double U2) {
      try {
        ElCLib_AdjustPeriodic_1(UFirst, ULast, Precision, ref U1, ref U2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The gp.Pnt result is marshalled back as a value, while the curve argument goes in as a raw
    /// IntPtr; this split between value geometry and handle-wrapped curves runs through the whole
    /// class.
    /// </summary>
    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_Value_2(double U, IntPtr L);

    /// <summary>
    /// Evaluates the line at U as its location plus U times its unit direction, so U is a signed
    /// distance along it; a line through (1, 0, 0) along Y gives (1, 3, 0) at U 3. The cast to
    /// Handle and then to IntPtr passes the native pointer L wraps, so the native code reads the
    /// very object L refers to, not a copy.
    /// </summary>
    public static gp.Pnt Value(double U, gp.Lin L) {
      try {
        return ElCLib_Value_2(U, (IntPtr)(Handle)L);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_Value_3(double U, IntPtr C);

    /// <summary>
    /// Evaluates the circle at angle U in radians as the centre plus radius times (cos U along the
    /// X direction plus sin U along the Y direction) of its axis system. Radius 2 at the origin in
    /// the standard axes gives (0, 2, 0) at U = π/2. U is not reduced to one turn here; larger
    /// values simply wrap round the circle.
    /// </summary>
    public static gp.Pnt Value(double U, gp.Circ C) {
      try {
        return ElCLib_Value_3(U, (IntPtr)(Handle)C);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_Value_4(double U, IntPtr E);

    /// <summary>
    /// Same scheme as the circle, but with the major radius along X and the minor radius along Y.
    /// For major 3 and minor 1 centred at the origin, U 0 gives (3, 0, 0) and U = π/2 gives (0, 1,
    /// 0).
    /// </summary>
    public static gp.Pnt Value(double U, gp.Elips E) {
      try {
        return ElCLib_Value_4(U, (IntPtr)(Handle)E);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_Value_5(double U, IntPtr H);

    /// <summary>
    /// Uses hyperbolic functions instead of circular ones: major radius times cosh U along X plus
    /// minor radius times sinh U along Y, so the parameter is not periodic. Major 2 and minor 1 at
    /// the origin give the vertex (2, 0, 0) at U 0, and only the branch on the positive X side is
    /// traced.
    /// </summary>
    public static gp.Pnt Value(double U, gp.Hypr H) {
      try {
        return ElCLib_Value_5(U, (IntPtr)(Handle)H);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_Value_6(double U, IntPtr Prb);

    /// <summary>
    /// For a parabola of focal length F the point is U squared over 4F along X plus U along Y from
    /// the vertex. With F 1 and U 2 in the standard axes that is (1, 2, 0).
    /// </summary>
    public static gp.Pnt Value(double U, gp.Parab Prb) {
      try {
        return ElCLib_Value_6(U, (IntPtr)(Handle)Prb);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// out on the extern lets the native side write P and V1 straight into the caller's storage,
    /// and passing them on is what satisfies C#'s rule that every out parameter be assigned before
    /// a normal return.
    /// </summary>
    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_7(double U, IntPtr L, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// Returns the point at U and the first derivative in one native call. For a line the
    /// derivative is the direction vector and does not depend on U. P and V1 are out, so the caller
    /// need not initialise them.
    /// </summary>
    public static void D1(double U, gp.Lin L, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_D1_7(U, (IntPtr)(Handle)L, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_8(double U, IntPtr C, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// For a circle of radius R, V1 is R times (−sin U along X plus cos U along Y), tangent to the
    /// circle with length R. Radius 2 in the standard axes at U 0 gives P (2, 0, 0) and V1 (0, 2,
    /// 0).
    /// </summary>
    public static void D1(double U, gp.Circ C, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_D1_8(U, (IntPtr)(Handle)C, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_9(double U, IntPtr E, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// V1 is −major·sin U along X plus minor·cos U along Y, so unlike the circle its length changes
    /// with U. Major 3 and minor 1 at U 0 give V1 (0, 1, 0); at U = π/2 they give (−3, 0, 0).
    /// </summary>
    public static void D1(double U, gp.Elips E, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_D1_9(U, (IntPtr)(Handle)E, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_10(double U, IntPtr H, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// V1 is major·sinh U along X plus minor·cosh U along Y. At U 0 this is the minor radius along
    /// Y, tangent to the hyperbola at its vertex.
    /// </summary>
    public static void D1(double U, gp.Hypr H, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_D1_10(U, (IntPtr)(Handle)H, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_11(double U, IntPtr Prb, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// V1 is U over 2F along X plus one unit along Y, so at U 0 the tangent is the Y direction. F 1
    /// and U 2 give V1 (1, 1, 0).
    /// </summary>
    public static void D1(double U, gp.Parab Prb, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_D1_11(U, (IntPtr)(Handle)Prb, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D2_12(double U, IntPtr C, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2);

    /// <summary>
    /// Adds the second derivative V2, which for a circle points from P back to the centre with
    /// length R, and returns all three outputs from one native call. For lines this class offers
    /// only D1 and DN, since a line's higher derivatives are zero.
    /// </summary>
    public static void D2(double U, gp.Circ C, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2) {
      try {
        ElCLib_D2_12(U, (IntPtr)(Handle)C, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D2_13(double U, IntPtr E, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2);

    /// <summary>
    /// V2 is −major·cos U along X minus minor·sin U along Y, which is the centre-to-point offset
    /// with its sign reversed, as for the circle.
    /// </summary>
    public static void D2(double U, gp.Elips E, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2) {
      try {
        ElCLib_D2_13(U, (IntPtr)(Handle)E, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D2_14(double U, IntPtr H, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2);

    /// <summary>
    /// For a hyperbola V2 equals the centre-to-point offset itself rather than its negative,
    /// because differentiating cosh and sinh twice gives them back.
    /// </summary>
    public static void D2(double U, gp.Hypr H, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2) {
      try {
        ElCLib_D2_14(U, (IntPtr)(Handle)H, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D2_15(double U, IntPtr Prb, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2);

    /// <summary>
    /// V2 for a parabola is the constant 1 over 2F along X; with F 1 it is (0.5, 0, 0) at every U
    /// in the standard axes.
    /// </summary>
    public static void D2(double U, gp.Parab Prb, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2) {
      try {
        ElCLib_D2_15(U, (IntPtr)(Handle)Prb, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D3_16(double U, IntPtr C, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3);

    /// <summary>
    /// Returns P and the first three derivatives in one call. For a circle V3 equals −V1, so the
    /// third derivative points against the direction of travel.
    /// </summary>
    public static void D3(double U, gp.Circ C, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3) {
      try {
        ElCLib_D3_16(U, (IntPtr)(Handle)C, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D3_17(double U, IntPtr E, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3);

    /// <summary>
    /// As for the circle, V3 is the first derivative with its sign reversed, here scaled separately
    /// by the major and minor radii.
    /// </summary>
    public static void D3(double U, gp.Elips E, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3) {
      try {
        ElCLib_D3_17(U, (IntPtr)(Handle)E, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D3_18(double U, IntPtr H, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3);

    /// <summary>
    /// For a hyperbola V3 equals V1, since differentiating cosh and sinh twice returns the same
    /// functions.
    /// </summary>
    public static void D3(double U, gp.Hypr H, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3) {
      try {
        ElCLib_D3_18(U, (IntPtr)(Handle)H, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_DN_19(double U, IntPtr L, int N);

    /// <summary>
    /// Returns only the Nth derivative at U. For a line N 1 gives the direction vector and higher
    /// orders give a zero vector. The wrapper does not check N, so zero or a negative order goes
    /// straight to the native routine, and any native failure surfaces through the catches below.
    /// </summary>
    public static gp.Vec DN(double U, gp.Lin L, int N) {
      try {
        return ElCLib_DN_19(U, (IntPtr)(Handle)L, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_DN_20(double U, IntPtr C, int N);

    /// <summary>
    /// Circle derivatives repeat every four orders: N 1 gives V1 from D1, N 2 gives V2, N 3 gives
    /// −V1 and N 4 gives the centre-to-point offset again. When lower orders are needed as well, D1
    /// to D3 get them in one native call instead of one call per order.
    /// </summary>
    public static gp.Vec DN(double U, gp.Circ C, int N) {
      try {
        return ElCLib_DN_20(U, (IntPtr)(Handle)C, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_DN_21(double U, IntPtr E, int N);

    /// <summary>
    /// Follows the circle's four-step cycle, scaled by the major radius along X and the minor
    /// radius along Y. For major 3, minor 1 and U 0, N 2 gives (−3, 0, 0).
    /// </summary>
    public static gp.Vec DN(double U, gp.Elips E, int N) {
      try {
        return ElCLib_DN_21(U, (IntPtr)(Handle)E, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_DN_22(double U, IntPtr H, int N);

    /// <summary>
    /// Hyperbola derivatives alternate every two orders: even N gives the centre-to-point offset
    /// and odd N gives V1 from D1.
    /// </summary>
    public static gp.Vec DN(double U, gp.Hypr H, int N) {
      try {
        return ElCLib_DN_22(U, (IntPtr)(Handle)H, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_DN_23(double U, IntPtr Prb, int N);

    /// <summary>
    /// Only N 1 and N 2 are non-zero for a parabola, because its coordinates are polynomials of
    /// degree two in U; N 3 and above give a zero vector.
    /// </summary>
    public static gp.Vec DN(double U, gp.Parab Prb, int N) {
      try {
        return ElCLib_DN_23(U, (IntPtr)(Handle)Prb, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_Value_24(double U, IntPtr L);

    /// <summary>
    /// Two-dimensional line evaluation: location plus U times the unit direction, returned as
    /// gp.Pnt2d. A line through (0, 1) along X gives (4, 1) at U 4.
    /// </summary>
    public static gp.Pnt2d Value(double U, gp.Lin2d L) {
      try {
        return ElCLib_Value_24(U, (IntPtr)(Handle)L);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_Value_25(double U, IntPtr C);

    /// <summary>
    /// Evaluates a 2D circle in its own two-axis frame. That frame's Y axis may be turned either
    /// way from its X axis, so increasing U runs counterclockwise or clockwise in the plane
    /// depending on how C was built.
    /// </summary>
    public static gp.Pnt2d Value(double U, gp.Circ2d C) {
      try {
        return ElCLib_Value_25(U, (IntPtr)(Handle)C);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_Value_26(double U, IntPtr E);

    /// <summary>
    /// Same formula as the 3D ellipse, with the major radius along the frame's X axis and the minor
    /// radius along its Y axis, returned as gp.Pnt2d.
    /// </summary>
    public static gp.Pnt2d Value(double U, gp.Elips2d E) {
      try {
        return ElCLib_Value_26(U, (IntPtr)(Handle)E);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_Value_27(double U, IntPtr H);

    /// <summary>
    /// Point on a 2D hyperbola: major·cosh U along X plus minor·sinh U along Y from the centre.
    /// Only the branch on the positive X side of the frame is reached.
    /// </summary>
    public static gp.Pnt2d Value(double U, gp.Hypr2d H) {
      try {
        return ElCLib_Value_27(U, (IntPtr)(Handle)H);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_Value_28(double U, IntPtr Prb);

    /// <summary>
    /// Point on a 2D parabola: U squared over 4F along the frame's X axis plus U along its Y axis,
    /// where F is the focal length held by Prb.
    /// </summary>
    public static gp.Pnt2d Value(double U, gp.Parab2d Prb) {
      try {
        return ElCLib_Value_28(U, (IntPtr)(Handle)Prb);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_29(double U, IntPtr L, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and constant unit tangent of a 2D line, both written to the caller's out variables by
    /// one native call.
    /// </summary>
    public static void D1(double U, gp.Lin2d L, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_D1_29(U, (IntPtr)(Handle)L, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_30(double U, IntPtr C, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and tangent of a 2D circle; the tangent has length R and follows the frame's sense, so
    /// it turns clockwise when the frame's Y axis is the X axis turned clockwise.
    /// </summary>
    public static void D1(double U, gp.Circ2d C, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_D1_30(U, (IntPtr)(Handle)C, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_31(double U, IntPtr E, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and tangent of a 2D ellipse. The tangent's length varies with U, from the minor radius
    /// at U 0 to the major radius at U = π/2.
    /// </summary>
    public static void D1(double U, gp.Elips2d E, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_D1_31(U, (IntPtr)(Handle)E, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_32(double U, IntPtr H, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and tangent of a 2D hyperbola. Both tangent components grow without bound as the
    /// absolute value of U increases, because of the sinh and cosh terms.
    /// </summary>
    public static void D1(double U, gp.Hypr2d H, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_D1_32(U, (IntPtr)(Handle)H, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D1_33(double U, IntPtr Prb, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and tangent of a 2D parabola. V1 always has one unit along the frame's Y axis, and its
    /// X component is U over 2F.
    /// </summary>
    public static void D1(double U, gp.Parab2d Prb, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_D1_33(U, (IntPtr)(Handle)Prb, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D2_34(double U, IntPtr C, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2);

    /// <summary>
    /// Point, tangent and second derivative of a 2D circle, where V2 points from P to the centre
    /// with length R.
    /// </summary>
    public static void D2(double U, gp.Circ2d C, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2) {
      try {
        ElCLib_D2_34(U, (IntPtr)(Handle)C, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D2_35(double U, IntPtr E, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2);

    /// <summary>
    /// Point and first two derivatives of a 2D ellipse; V2 is the centre-to-point offset reversed.
    /// </summary>
    public static void D2(double U, gp.Elips2d E, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2) {
      try {
        ElCLib_D2_35(U, (IntPtr)(Handle)E, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D2_36(double U, IntPtr H, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2);

    /// <summary>
    /// Point and first two derivatives of a 2D hyperbola; V2 equals the centre-to-point offset.
    /// </summary>
    public static void D2(double U, gp.Hypr2d H, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2) {
      try {
        ElCLib_D2_36(U, (IntPtr)(Handle)H, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D2_37(double U, IntPtr Prb, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2);

    /// <summary>
    /// Point and first two derivatives of a 2D parabola; V2 is the constant 1 over 2F along the
    /// frame's X axis.
    /// </summary>
    public static void D2(double U, gp.Parab2d Prb, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2) {
      try {
        ElCLib_D2_37(U, (IntPtr)(Handle)Prb, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D3_38(double U, IntPtr C, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3);

    /// <summary>
    /// Point and first three derivatives of a 2D circle, with V3 equal to −V1.
    /// </summary>
    public static void D3(double U, gp.Circ2d C, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3) {
      try {
        ElCLib_D3_38(U, (IntPtr)(Handle)C, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D3_39(double U, IntPtr E, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3);

    /// <summary>
    /// Point and first three derivatives of a 2D ellipse, with V3 equal to −V1, as for the circle.
    /// </summary>
    public static void D3(double U, gp.Elips2d E, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3) {
      try {
        ElCLib_D3_39(U, (IntPtr)(Handle)E, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_D3_40(double U, IntPtr H, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3);

    /// <summary>
    /// Point and first three derivatives of a 2D hyperbola, with V3 equal to V1.
    /// </summary>
    public static void D3(double U, gp.Hypr2d H, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3) {
      try {
        ElCLib_D3_40(U, (IntPtr)(Handle)H, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_DN_41(double U, IntPtr L, int N);

    /// <summary>
    /// Nth derivative of a 2D line: the unit direction for N 1 and a zero vector for higher orders.
    /// N is passed on unchecked.
    /// </summary>
    public static gp.Vec2d DN(double U, gp.Lin2d L, int N) {
      try {
        return ElCLib_DN_41(U, (IntPtr)(Handle)L, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_DN_42(double U, IntPtr C, int N);

    /// <summary>
    /// Nth derivative of a 2D circle, following the four-step cycle of the 3D case: V1, V2, −V1,
    /// then the centre-to-point offset.
    /// </summary>
    public static gp.Vec2d DN(double U, gp.Circ2d C, int N) {
      try {
        return ElCLib_DN_42(U, (IntPtr)(Handle)C, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_DN_43(double U, IntPtr E, int N);

    /// <summary>
    /// Nth derivative of a 2D ellipse, in the same four-step cycle as the circle but scaled by the
    /// two radii.
    /// </summary>
    public static gp.Vec2d DN(double U, gp.Elips2d E, int N) {
      try {
        return ElCLib_DN_43(U, (IntPtr)(Handle)E, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_DN_44(double U, IntPtr H, int N);

    /// <summary>
    /// Nth derivative of a 2D hyperbola: even N gives the centre-to-point offset and odd N gives
    /// the first derivative.
    /// </summary>
    public static gp.Vec2d DN(double U, gp.Hypr2d H, int N) {
      try {
        return ElCLib_DN_44(U, (IntPtr)(Handle)H, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_DN_45(double U, IntPtr Prb, int N);

    /// <summary>
    /// Nth derivative of a 2D parabola: non-zero only for N 1 and N 2, zero vector above that.
    /// </summary>
    public static gp.Vec2d DN(double U, gp.Parab2d Prb, int N) {
      try {
        return ElCLib_DN_45(U, (IntPtr)(Handle)Prb, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// ref gp.Ax1 passes the address of the caller's variable instead of a copy; the wrapper itself
    /// never assigns Pos.
    /// </summary>
    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_LineValue_46(double U, ref gp.Ax1 Pos);

    /// <summary>
    /// Evaluates a line given only by its axis, with no gp.Lin object involved, so the axis crosses
    /// as a value rather than a Handle pointer. Because the parameter is ref, the caller must
    /// supply an assignable gp.Ax1 variable, not a property or an expression. The result matches
    /// Value on a line with the same location and direction.
    /// </summary>
    public static gp.Pnt LineValue(double U, ref gp.Ax1 Pos) {
      try {
        return ElCLib_LineValue_46(U, ref Pos);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_CircleValue_47(double U, ref gp.Ax2 Pos, double Radius);

    /// <summary>
    /// Circle evaluation from raw data: Pos's location is the centre, and its X and Y directions
    /// set where U 0 lies and which way U turns. With Radius 0 every U maps to the location.
    /// </summary>
    public static gp.Pnt CircleValue(double U, ref gp.Ax2 Pos, double Radius) {
      try {
        return ElCLib_CircleValue_47(U, ref Pos, Radius);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_EllipseValue_48(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius);

    /// <summary>
    /// MajorRadius scales Pos's X direction and MinorRadius its Y direction. The wrapper does not
    /// check that the major radius is the larger, so swapped values pass through as given.
    /// </summary>
    public static gp.Pnt EllipseValue(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius) {
      try {
        return ElCLib_EllipseValue_48(U, ref Pos, MajorRadius, MinorRadius);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_HyperbolaValue_49(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius);

    /// <summary>
    /// Hyperbola evaluation from Pos and the two radii: major·cosh U along X plus minor·sinh U
    /// along Y, the same result as Value with a gp.Hypr built on these data.
    /// </summary>
    public static gp.Pnt HyperbolaValue(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius) {
      try {
        return ElCLib_HyperbolaValue_49(U, ref Pos, MajorRadius, MinorRadius);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_ParabolaValue_50(double U, ref gp.Ax2 Pos, double Focal);

    /// <summary>
    /// Parabola evaluation from Pos and the focal length. Focal divides U squared in the formula,
    /// and the wrapper passes a zero or negative Focal to the native routine as it is.
    /// </summary>
    public static gp.Pnt ParabolaValue(double U, ref gp.Ax2 Pos, double Focal) {
      try {
        return ElCLib_ParabolaValue_50(U, ref Pos, Focal);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_LineD1_51(double U, ref gp.Ax1 Pos, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// Point and unit direction of a line given by its axis, filled into P and V1 in one call; V1
    /// is the same for every U.
    /// </summary>
    public static void LineD1(double U, ref gp.Ax1 Pos, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_LineD1_51(U, ref Pos, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_CircleD1_52(double U, ref gp.Ax2 Pos, double Radius, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// Point and tangent of a circle given by Pos and Radius; the tangent has length Radius, so
    /// Radius 0 gives a zero vector.
    /// </summary>
    public static void CircleD1(double U, ref gp.Ax2 Pos, double Radius, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_CircleD1_52(U, ref Pos, Radius, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_EllipseD1_53(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// Point and tangent of an ellipse given by Pos and its two radii; the formulas match D1 with a
    /// gp.Elips.
    /// </summary>
    public static void EllipseD1(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_EllipseD1_53(U, ref Pos, MajorRadius, MinorRadius, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_HyperbolaD1_54(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// Point and tangent of a hyperbola given by Pos and its two radii, matching D1 with a gp.Hypr.
    /// </summary>
    public static void HyperbolaD1(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_HyperbolaD1_54(U, ref Pos, MajorRadius, MinorRadius, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_ParabolaD1_55(double U, ref gp.Ax2 Pos, double Focal, out gp.Pnt P, out gp.Vec V1);

    /// <summary>
    /// Point and tangent of a parabola given by Pos and Focal; V1 is U over 2F along X plus one
    /// unit along Y.
    /// </summary>
    public static void ParabolaD1(double U, ref gp.Ax2 Pos, double Focal, out gp.Pnt P, out gp.Vec V1) {
      try {
        ElCLib_ParabolaD1_55(U, ref Pos, Focal, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_CircleD2_56(double U, ref gp.Ax2 Pos, double Radius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2);

    /// <summary>
    /// Point and first two derivatives of a circle from raw data; V2 points from P to Pos's
    /// location.
    /// </summary>
    public static void CircleD2(double U, ref gp.Ax2 Pos, double Radius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2) {
      try {
        ElCLib_CircleD2_56(U, ref Pos, Radius, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_EllipseD2_57(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2);

    /// <summary>
    /// Point and first two derivatives of an ellipse from raw data; V2 is the location-to-point
    /// offset reversed.
    /// </summary>
    public static void EllipseD2(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2) {
      try {
        ElCLib_EllipseD2_57(U, ref Pos, MajorRadius, MinorRadius, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_HyperbolaD2_58(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2);

    /// <summary>
    /// Point and first two derivatives of a hyperbola from raw data; V2 equals the
    /// location-to-point offset.
    /// </summary>
    public static void HyperbolaD2(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2) {
      try {
        ElCLib_HyperbolaD2_58(U, ref Pos, MajorRadius, MinorRadius, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_ParabolaD2_59(double U, ref gp.Ax2 Pos, double Focal, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2);

    /// <summary>
    /// Point and first two derivatives of a parabola from raw data; V2 is constant over U.
    /// </summary>
    public static void ParabolaD2(double U, ref gp.Ax2 Pos, double Focal, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2) {
      try {
        ElCLib_ParabolaD2_59(U, ref Pos, Focal, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_CircleD3_60(double U, ref gp.Ax2 Pos, double Radius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3);

    /// <summary>
    /// Point and first three derivatives of a circle from raw data, with V3 equal to −V1.
    /// </summary>
    public static void CircleD3(double U, ref gp.Ax2 Pos, double Radius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3) {
      try {
        ElCLib_CircleD3_60(U, ref Pos, Radius, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_EllipseD3_61(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3);

    /// <summary>
    /// Point and first three derivatives of an ellipse from raw data, with V3 equal to −V1.
    /// </summary>
    public static void EllipseD3(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3) {
      try {
        ElCLib_EllipseD3_61(U, ref Pos, MajorRadius, MinorRadius, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_HyperbolaD3_62(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3);

    /// <summary>
    /// Point and first three derivatives of a hyperbola from raw data, with V3 equal to V1.
    /// </summary>
    public static void HyperbolaD3(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, out gp.Pnt P, out gp.Vec V1, out gp.Vec V2, out gp.Vec V3) {
      try {
        ElCLib_HyperbolaD3_62(U, ref Pos, MajorRadius, MinorRadius, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_LineDN_63(double U, ref gp.Ax1 Pos, int N);

    /// <summary>
    /// Nth derivative of a line given by its axis: the direction for N 1, a zero vector for higher
    /// orders, with N unchecked here.
    /// </summary>
    public static gp.Vec LineDN(double U, ref gp.Ax1 Pos, int N) {
      try {
        return ElCLib_LineDN_63(U, ref Pos, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_CircleDN_64(double U, ref gp.Ax2 Pos, double Radius, int N);

    /// <summary>
    /// Nth derivative of a circle from Pos and Radius, repeating every four orders as in DN with a
    /// gp.Circ.
    /// </summary>
    public static gp.Vec CircleDN(double U, ref gp.Ax2 Pos, double Radius, int N) {
      try {
        return ElCLib_CircleDN_64(U, ref Pos, Radius, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_EllipseDN_65(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, int N);

    /// <summary>
    /// Nth derivative of an ellipse from Pos and the two radii, repeating every four orders.
    /// </summary>
    public static gp.Vec EllipseDN(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, int N) {
      try {
        return ElCLib_EllipseDN_65(U, ref Pos, MajorRadius, MinorRadius, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_HyperbolaDN_66(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, int N);

    /// <summary>
    /// Nth derivative of a hyperbola from Pos and the two radii, alternating between the
    /// location-to-point offset and the first derivative.
    /// </summary>
    public static gp.Vec HyperbolaDN(double U, ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, int N) {
      try {
        return ElCLib_HyperbolaDN_66(U, ref Pos, MajorRadius, MinorRadius, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_ParabolaDN_67(double U, ref gp.Ax2 Pos, double Focal, int N);

    /// <summary>
    /// Nth derivative of a parabola from Pos and Focal, non-zero only for N 1 and N 2.
    /// </summary>
    public static gp.Vec ParabolaDN(double U, ref gp.Ax2 Pos, double Focal, int N) {
      try {
        return ElCLib_ParabolaDN_67(U, ref Pos, Focal, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_LineValue_68(double U, ref gp.Ax2d Pos);

    /// <summary>
    /// 2D line evaluation from a gp.Ax2d, which carries only a location and one direction; the
    /// result is location plus U times direction.
    /// </summary>
    public static gp.Pnt2d LineValue(double U, ref gp.Ax2d Pos) {
      try {
        return ElCLib_LineValue_68(U, ref Pos);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_CircleValue_69(double U, ref gp.Ax22d Pos, double Radius);

    /// <summary>
    /// 2D circle evaluation from a gp.Ax22d frame, whose separate X and Y directions let the circle
    /// run in either sense; Radius scales both.
    /// </summary>
    public static gp.Pnt2d CircleValue(double U, ref gp.Ax22d Pos, double Radius) {
      try {
        return ElCLib_CircleValue_69(U, ref Pos, Radius);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_EllipseValue_70(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius);

    /// <summary>
    /// 2D ellipse evaluation from a gp.Ax22d frame, with MajorRadius along its X direction and
    /// MinorRadius along its Y direction.
    /// </summary>
    public static gp.Pnt2d EllipseValue(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius) {
      try {
        return ElCLib_EllipseValue_70(U, ref Pos, MajorRadius, MinorRadius);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_HyperbolaValue_71(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius);

    /// <summary>
    /// 2D hyperbola evaluation from a gp.Ax22d frame and two radii, using cosh U and sinh U as in
    /// the 3D case.
    /// </summary>
    public static gp.Pnt2d HyperbolaValue(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius) {
      try {
        return ElCLib_HyperbolaValue_71(U, ref Pos, MajorRadius, MinorRadius);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d ElCLib_ParabolaValue_72(double U, ref gp.Ax22d Pos, double Focal);

    /// <summary>
    /// 2D parabola evaluation from a gp.Ax22d frame and Focal: U squared over 4F along X plus U
    /// along Y.
    /// </summary>
    public static gp.Pnt2d ParabolaValue(double U, ref gp.Ax22d Pos, double Focal) {
      try {
        return ElCLib_ParabolaValue_72(U, ref Pos, Focal);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_LineD1_73(double U, ref gp.Ax2d Pos, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and unit tangent of a 2D line given by its axis, both written to the caller's out
    /// variables.
    /// </summary>
    public static void LineD1(double U, ref gp.Ax2d Pos, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_LineD1_73(U, ref Pos, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_CircleD1_74(double U, ref gp.Ax22d Pos, double Radius, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and tangent of a 2D circle from frame and Radius; the tangent's sense follows the
    /// frame's.
    /// </summary>
    public static void CircleD1(double U, ref gp.Ax22d Pos, double Radius, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_CircleD1_74(U, ref Pos, Radius, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_EllipseD1_75(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and tangent of a 2D ellipse from frame and radii; the tangent length varies between
    /// the minor and major radius.
    /// </summary>
    public static void EllipseD1(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_EllipseD1_75(U, ref Pos, MajorRadius, MinorRadius, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_HyperbolaD1_76(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and tangent of a 2D hyperbola from frame and radii.
    /// </summary>
    public static void HyperbolaD1(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_HyperbolaD1_76(U, ref Pos, MajorRadius, MinorRadius, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_ParabolaD1_77(double U, ref gp.Ax22d Pos, double Focal, out gp.Pnt2d P, out gp.Vec2d V1);

    /// <summary>
    /// Point and tangent of a 2D parabola from frame and Focal; the Y component of the tangent is
    /// always one unit.
    /// </summary>
    public static void ParabolaD1(double U, ref gp.Ax22d Pos, double Focal, out gp.Pnt2d P, out gp.Vec2d V1) {
      try {
        ElCLib_ParabolaD1_77(U, ref Pos, Focal, out P, out V1);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_CircleD2_78(double U, ref gp.Ax22d Pos, double Radius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2);

    /// <summary>
    /// Point and first two derivatives of a 2D circle from frame and Radius; V2 points to the
    /// frame's location.
    /// </summary>
    public static void CircleD2(double U, ref gp.Ax22d Pos, double Radius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2) {
      try {
        ElCLib_CircleD2_78(U, ref Pos, Radius, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_EllipseD2_79(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2);

    /// <summary>
    /// Point and first two derivatives of a 2D ellipse from frame and radii.
    /// </summary>
    public static void EllipseD2(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2) {
      try {
        ElCLib_EllipseD2_79(U, ref Pos, MajorRadius, MinorRadius, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_HyperbolaD2_80(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2);

    /// <summary>
    /// Point and first two derivatives of a 2D hyperbola from frame and radii.
    /// </summary>
    public static void HyperbolaD2(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2) {
      try {
        ElCLib_HyperbolaD2_80(U, ref Pos, MajorRadius, MinorRadius, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_ParabolaD2_81(double U, ref gp.Ax22d Pos, double Focal, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2);

    /// <summary>
    /// Point and first two derivatives of a 2D parabola from frame and Focal; V2 does not depend on
    /// U.
    /// </summary>
    public static void ParabolaD2(double U, ref gp.Ax22d Pos, double Focal, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2) {
      try {
        ElCLib_ParabolaD2_81(U, ref Pos, Focal, out P, out V1, out V2);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_CircleD3_82(double U, ref gp.Ax22d Pos, double Radius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3);

    /// <summary>
    /// Point and first three derivatives of a 2D circle from frame and Radius, with V3 equal to
    /// −V1.
    /// </summary>
    public static void CircleD3(double U, ref gp.Ax22d Pos, double Radius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3) {
      try {
        ElCLib_CircleD3_82(U, ref Pos, Radius, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_EllipseD3_83(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3);

    /// <summary>
    /// Point and first three derivatives of a 2D ellipse from frame and radii, with V3 equal to
    /// −V1.
    /// </summary>
    public static void EllipseD3(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3) {
      try {
        ElCLib_EllipseD3_83(U, ref Pos, MajorRadius, MinorRadius, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void ElCLib_HyperbolaD3_84(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3);

    /// <summary>
    /// Point and first three derivatives of a 2D hyperbola from frame and radii, with V3 equal to
    /// V1.
    /// </summary>
    public static void HyperbolaD3(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, out gp.Pnt2d P, out gp.Vec2d V1, out gp.Vec2d V2, out gp.Vec2d V3) {
      try {
        ElCLib_HyperbolaD3_84(U, ref Pos, MajorRadius, MinorRadius, out P, out V1, out V2, out V3);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_LineDN_85(double U, ref gp.Ax2d Pos, int N);

    /// <summary>
    /// Nth derivative of a 2D line given by its axis; zero vector beyond N 1, N unchecked.
    /// </summary>
    public static gp.Vec2d LineDN(double U, ref gp.Ax2d Pos, int N) {
      try {
        return ElCLib_LineDN_85(U, ref Pos, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_CircleDN_86(double U, ref gp.Ax22d Pos, double Radius, int N);

    /// <summary>
    /// Nth derivative of a 2D circle from frame and Radius, repeating every four orders.
    /// </summary>
    public static gp.Vec2d CircleDN(double U, ref gp.Ax22d Pos, double Radius, int N) {
      try {
        return ElCLib_CircleDN_86(U, ref Pos, Radius, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_EllipseDN_87(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, int N);

    /// <summary>
    /// Nth derivative of a 2D ellipse from frame and radii, repeating every four orders.
    /// </summary>
    public static gp.Vec2d EllipseDN(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, int N) {
      try {
        return ElCLib_EllipseDN_87(U, ref Pos, MajorRadius, MinorRadius, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_HyperbolaDN_88(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, int N);

    /// <summary>
    /// Nth derivative of a 2D hyperbola from frame and radii, alternating with period two.
    /// </summary>
    public static gp.Vec2d HyperbolaDN(double U, ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, int N) {
      try {
        return ElCLib_HyperbolaDN_88(U, ref Pos, MajorRadius, MinorRadius, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec2d ElCLib_ParabolaDN_89(double U, ref gp.Ax22d Pos, double Focal, int N);

    /// <summary>
    /// Nth derivative of a 2D parabola from frame and Focal, zero from N 3 upward.
    /// </summary>
    public static gp.Vec2d ParabolaDN(double U, ref gp.Ax22d Pos, double Focal, int N) {
      try {
        return ElCLib_ParabolaDN_89(U, ref Pos, Focal, N);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// [In, Out] asks the marshaller to copy P to the native side and back again, so anything the
    /// native routine leaves in it reaches the caller through the wrapper's plain ref.
    /// </summary>
    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_90(IntPtr L, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Inverse of Value: returns the parameter of the point on the line nearest to P, the
    /// projection of P minus the location onto the direction. For a line through the origin along X
    /// and P (3, 4, 0) the result is 3; P need not lie on the line.
    /// </summary>
    public static double Parameter(gp.Lin L, ref gp.Pnt P) {
      try {
        return ElCLib_Parameter_90((IntPtr)(Handle)L, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_91(IntPtr L, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D line parameter of P by the same projection; for a line through (0, 1) along X and P (4,
    /// 7) the result is 4.
    /// </summary>
    public static double Parameter(gp.Lin2d L, ref gp.Pnt2d P) {
      try {
        return ElCLib_Parameter_91((IntPtr)(Handle)L, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_92(IntPtr C, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Returns the angle of P's projection into the circle's plane, measured from the X direction
    /// towards Y, in the range [0, 2π). P (0, −2, 0) on a radius 2 circle at the origin gives 3π/2,
    /// not −π/2.
    /// </summary>
    public static double Parameter(gp.Circ C, ref gp.Pnt P) {
      try {
        return ElCLib_Parameter_92((IntPtr)(Handle)C, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_93(IntPtr C, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D circle parameter of P, in [0, 2π) and measured in the circle frame's own sense of
    /// rotation.
    /// </summary>
    public static double Parameter(gp.Circ2d C, ref gp.Pnt2d P) {
      try {
        return ElCLib_Parameter_93((IntPtr)(Handle)C, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_94(IntPtr E, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Ellipse parameter of P: its coordinates along X and Y are divided by the major and minor
    /// radii before the angle is taken, so the result, also in [0, 2π), is not P's geometric polar
    /// angle.
    /// </summary>
    public static double Parameter(gp.Elips E, ref gp.Pnt P) {
      try {
        return ElCLib_Parameter_94((IntPtr)(Handle)E, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_95(IntPtr E, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D ellipse parameter of P, using the same scaling by the two radii before taking the angle.
    /// </summary>
    public static double Parameter(gp.Elips2d E, ref gp.Pnt2d P) {
      try {
        return ElCLib_Parameter_95((IntPtr)(Handle)E, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_96(IntPtr H, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Hyperbola parameter of P: the coordinate along Y divided by the minor radius is passed
    /// through the inverse hyperbolic sine, so the result is not limited to any period; a point on
    /// the X axis gives 0.
    /// </summary>
    public static double Parameter(gp.Hypr H, ref gp.Pnt P) {
      try {
        return ElCLib_Parameter_96((IntPtr)(Handle)H, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_97(IntPtr H, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D hyperbola parameter of P, by the same inverse hyperbolic sine of its Y coordinate over
    /// the minor radius.
    /// </summary>
    public static double Parameter(gp.Hypr2d H, ref gp.Pnt2d P) {
      try {
        return ElCLib_Parameter_97((IntPtr)(Handle)H, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_98(IntPtr Prb, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Parabola parameter of P: its coordinate along the Y direction measured from the vertex. P
    /// (1, 2, 0) on a standard-axes parabola gives 2.
    /// </summary>
    public static double Parameter(gp.Parab Prb, ref gp.Pnt P) {
      try {
        return ElCLib_Parameter_98((IntPtr)(Handle)Prb, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_Parameter_99(IntPtr Prb, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D parabola parameter of P: its coordinate along the frame's Y axis from the vertex.
    /// </summary>
    public static double Parameter(gp.Parab2d Prb, ref gp.Pnt2d P) {
      try {
        return ElCLib_Parameter_99((IntPtr)(Handle)Prb, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_LineParameter_100(ref gp.Ax1 Pos, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Line parameter of P from a bare axis, the signed distance of P's projection from Pos's
    /// location along its direction.
    /// </summary>
    public static double LineParameter(ref gp.Ax1 Pos, ref gp.Pnt P) {
      try {
        return ElCLib_LineParameter_100(ref Pos, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_LineParameter_101(ref gp.Ax2d Pos, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D line parameter of P from a bare gp.Ax2d, by the same projection onto its direction.
    /// </summary>
    public static double LineParameter(ref gp.Ax2d Pos, ref gp.Pnt2d P) {
      try {
        return ElCLib_LineParameter_101(ref Pos, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_CircleParameter_102(ref gp.Ax2 Pos, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Circle parameter of P from a bare gp.Ax2, in [0, 2π); no radius is needed because only the
    /// angle around the location matters.
    /// </summary>
    public static double CircleParameter(ref gp.Ax2 Pos, ref gp.Pnt P) {
      try {
        return ElCLib_CircleParameter_102(ref Pos, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_CircleParameter_103(ref gp.Ax22d Pos, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D circle parameter of P from a gp.Ax22d frame, in [0, 2π) and following the frame's sense.
    /// </summary>
    public static double CircleParameter(ref gp.Ax22d Pos, ref gp.Pnt2d P) {
      try {
        return ElCLib_CircleParameter_103(ref Pos, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_EllipseParameter_104(ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Ellipse parameter of P from Pos and both radii, scaled by the radii before the angle is
    /// taken.
    /// </summary>
    public static double EllipseParameter(ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, ref gp.Pnt P) {
      try {
        return ElCLib_EllipseParameter_104(ref Pos, MajorRadius, MinorRadius, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_EllipseParameter_105(ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D ellipse parameter of P from a gp.Ax22d frame and both radii.
    /// </summary>
    public static double EllipseParameter(ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, ref gp.Pnt2d P) {
      try {
        return ElCLib_EllipseParameter_105(ref Pos, MajorRadius, MinorRadius, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_HyperbolaParameter_106(ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Hyperbola parameter of P from Pos and both radii; only the minor radius enters the inverse
    /// hyperbolic sine.
    /// </summary>
    public static double HyperbolaParameter(ref gp.Ax2 Pos, double MajorRadius, double MinorRadius, ref gp.Pnt P) {
      try {
        return ElCLib_HyperbolaParameter_106(ref Pos, MajorRadius, MinorRadius, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_HyperbolaParameter_107(ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D hyperbola parameter of P from a gp.Ax22d frame and both radii.
    /// </summary>
    public static double HyperbolaParameter(ref gp.Ax22d Pos, double MajorRadius, double MinorRadius, ref gp.Pnt2d P) {
      try {
        return ElCLib_HyperbolaParameter_107(ref Pos, MajorRadius, MinorRadius, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_ParabolaParameter_108(ref gp.Ax2 Pos, [In, Out] ref gp.Pnt P);

    /// <summary>
    /// Parabola parameter of P from a bare axis system; no focal length is needed because the
    /// parameter is P's coordinate along Y.
    /// </summary>
    public static double ParabolaParameter(ref gp.Ax2 Pos, ref gp.Pnt P) {
      try {
        return ElCLib_ParabolaParameter_108(ref Pos, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern double ElCLib_ParabolaParameter_109(ref gp.Ax22d Pos, [In, Out] ref gp.Pnt2d P);

    /// <summary>
    /// 2D parabola parameter of P from a gp.Ax22d frame, likewise independent of the focal length.
    /// </summary>
    public static double ParabolaParameter(ref gp.Ax22d Pos, ref gp.Pnt2d P) {
      try {
        return ElCLib_ParabolaParameter_109(ref Pos, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt ElCLib_To3d_110(ref gp.Ax2 Pos, ref gp.Pnt2d P);

    /// <summary>
    /// Places a 2D point into the XY plane of Pos as location plus x along its X direction plus y
    /// along its Y direction. With Pos at (0, 0, 5) and the standard directions, (1, 2) becomes (1,
    /// 2, 5).
    /// </summary>
    public static gp.Pnt To3d(ref gp.Ax2 Pos, ref gp.Pnt2d P) {
      try {
        return ElCLib_To3d_110(ref Pos, ref P);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Vec ElCLib_To3d_111(ref gp.Ax2 Pos, ref gp.Vec2d V);

    /// <summary>
    /// Maps a 2D vector with the same X and Y directions but adds no location, since a vector has
    /// no position; in the frame above, (1, 2) becomes (1, 2, 0).
    /// </summary>
    public static gp.Vec To3d(ref gp.Ax2 Pos, ref gp.Vec2d V) {
      try {
        return ElCLib_To3d_111(ref Pos, ref V);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Dir ElCLib_To3d_112(ref gp.Ax2 Pos, ref gp.Dir2d V);

    /// <summary>
    /// Maps a 2D direction into 3D as a gp.Dir; because Pos's X and Y directions are perpendicular
    /// unit vectors, the result keeps unit length.
    /// </summary>
    public static gp.Dir To3d(ref gp.Ax2 Pos, ref gp.Dir2d V) {
      try {
        return ElCLib_To3d_112(ref Pos, ref V);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax1 ElCLib_To3d_113(ref gp.Ax2 Pos, ref gp.Ax2d A);

    /// <summary>
    /// Converts a 2D axis by mapping its location as a point and its direction as a direction,
    /// giving a 3D axis that lies in Pos's XY plane.
    /// </summary>
    public static gp.Ax1 To3d(ref gp.Ax2 Pos, ref gp.Ax2d A) {
      try {
        return ElCLib_To3d_113(ref Pos, ref A);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax2 ElCLib_To3d_114(ref gp.Ax2 Pos, ref gp.Ax22d A);

    /// <summary>
    /// Builds a 3D frame from a 2D two-axis frame whose main direction is the cross product of the
    /// mapped X and Y directions, so a 2D frame with clockwise sense yields a main direction
    /// opposite to Pos's.
    /// </summary>
    public static gp.Ax2 To3d(ref gp.Ax2 Pos, ref gp.Ax22d A) {
      try {
        return ElCLib_To3d_114(ref Pos, ref A);
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The IntPtr result is the only link to the native object the call creates until Handle.Create
    /// wraps it, so the wrapper keeps both steps in one expression.
    /// </summary>
    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ElCLib_To3d_115(ref gp.Ax2 Pos, IntPtr L);

    /// <summary>
    /// Unlike the value-returning To3d overloads, the native side returns a pointer to a new line
    /// object, which Handle.Create wraps. The as cast yields null instead of throwing if the object
    /// Handle.Create returns is not a gp.Lin, so callers must check the result for null.
    /// </summary>
    public static gp.Lin To3d(ref gp.Ax2 Pos, gp.Lin2d L) {
      try {
        return Handle.Create(ElCLib_To3d_115(ref Pos, (IntPtr)(Handle)L)) as gp.Lin;
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ElCLib_To3d_116(ref gp.Ax2 Pos, IntPtr C);

    /// <summary>
    /// Lifts a 2D circle into the XY plane of Pos as a new gp.Circ through Handle.Create; as gives
    /// null if the wrapped object is of another type.
    /// </summary>
    public static gp.Circ To3d(ref gp.Ax2 Pos, gp.Circ2d C) {
      try {
        return Handle.Create(ElCLib_To3d_116(ref Pos, (IntPtr)(Handle)C)) as gp.Circ;
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ElCLib_To3d_117(ref gp.Ax2 Pos, IntPtr E);

    /// <summary>
    /// Lifts a 2D ellipse into Pos's XY plane as a new gp.Elips, with the same null result from as
    /// on a type mismatch.
    /// </summary>
    public static gp.Elips To3d(ref gp.Ax2 Pos, gp.Elips2d E) {
      try {
        return Handle.Create(ElCLib_To3d_117(ref Pos, (IntPtr)(Handle)E)) as gp.Elips;
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ElCLib_To3d_118(ref gp.Ax2 Pos, IntPtr H);

    /// <summary>
    /// Lifts a 2D hyperbola into Pos's XY plane as a new gp.Hypr; a wrapped object of another type
    /// comes back as null.
    /// </summary>
    public static gp.Hypr To3d(ref gp.Ax2 Pos, gp.Hypr2d H) {
      try {
        return Handle.Create(ElCLib_To3d_118(ref Pos, (IntPtr)(Handle)H)) as gp.Hypr;
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ElCLib_To3d_119(ref gp.Ax2 Pos, IntPtr Prb);

    /// <summary>
    /// Lifts a 2D parabola into Pos's XY plane as a new gp.Parab; as returns null if Handle.Create
    /// yields anything else.
    /// </summary>
    public static gp.Parab To3d(ref gp.Ax2 Pos, gp.Parab2d Prb) {
      try {
        return Handle.Create(ElCLib_To3d_119(ref Pos, (IntPtr)(Handle)Prb)) as gp.Parab;
      } catch(SEHException) {
        throw new OpenCascade.Exception();
      } catch(System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}

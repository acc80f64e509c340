/*
 * Wraps a native OpenCascade ellipse behind a managed handle. The constructors get a native
 * pointer from OCasToDotNet.dll and store it in the inherited handle field, and every other method
 * passes that pointer to a matching exported function. The setters and the in-place transforms
 * (Mirror, Rotate, Scale, Transform, Translate) change the native object the handle points to. The
 * past-tense forms (Mirrored, Rotated, Scaled, Transformed, Translated) instead return a new
 * wrapper that OpenCascade.Handle.Create builds around a fresh native pointer, and leave this
 * ellipse as it was. Queries return doubles or value types straight from native code. Each call
 * turns SEHException and AccessViolationException into OpenCascade.Exception, while any other
 * exception passes through unchanged.
 */
namespace gp
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    [OpenCascade.ClassId(188)]
    [SuppressUnmanagedCodeSecurity]
    public class Elips : OpenCascade.Handle
    {
        /// <summary>
        /// Wraps a native pointer obtained elsewhere without calling a native create function, so
        /// the new object and whatever produced h refer to the same native ellipse.
        /// </summary>
        internal Elips(IntPtr h) : base(h) {}
        /// <summary>
        /// Starts from a zero handle through the base constructor, then replaces it with the
        /// pointer returned by gp_Elips_Create_0. If the native call throws, the constructor throws
        /// too and no object reaches the caller.
        /// </summary>
        public Elips() : base(IntPtr.Zero)
        {
            // Only the two exception types caught below are translated; a missing DLL or entry
            // point still surfaces as its own .NET exception.
            try
            {
                handle = gp_Elips_Create_0();
            }
            catch (SEHException e)
            {
                // Callers see OpenCascade.Exception rather than SEHException, so code handling
                // native failures from this class must catch that type; the caught exception is
                // not attached to the new one.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                // Access violations are reported as the same OpenCascade.Exception type,
                // distinguished only by this fixed message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Builds an ellipse in the coordinate system A2, with its major axis along A2's X
        /// direction and its minor axis along A2's Y direction. OpenCascade's gp_Elips requires
        /// MajorRadius &gt;= MinorRadius &gt;= 0, so (3, 2) is accepted and (2, 3) is rejected on
        /// the native side. A2 is passed by ref, which marshals it as a pointer to the caller's
        /// variable.
        /// </summary>
        public Elips(ref Ax2 A2, double MajorRadius, double MinorRadius) : base(IntPtr.Zero)
        {
            try
            {
                handle = gp_Elips_Create_1(ref A2, MajorRadius, MinorRadius);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Replaces the main axis (the normal to the ellipse's plane) with A1 while keeping the
        /// ellipse in place around it; the change is made on the native object, so every wrapper
        /// sharing this handle sees it.
        /// </summary>
        public virtual void SetAxis(ref Ax1 A1)
        {
            try
            {
                gp_Elips_SetAxis_2(handle, ref A1);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Moves the center to P without changing radii or orientation, so Focus1, Focus2 and the
        /// directrices shift by the same offset.
        /// </summary>
        public virtual void SetLocation(ref Pnt P)
        {
            try
            {
                gp_Elips_SetLocation_3(handle, ref P);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// OpenCascade rejects a major radius below the current minor radius, so the order of the
        /// two radius setters matters. To go from 3/2 to 1/0.5, set the minor radius first; to go
        /// from 3/2 to 10/6, set the major radius first.
        /// </summary>
        public virtual void SetMajorRadius(double MajorRadius)
        {
            try
            {
                gp_Elips_SetMajorRadius_4(handle, MajorRadius);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// OpenCascade rejects a negative value or one above the current major radius; see
        /// SetMajorRadius for the order to use when changing both.
        /// </summary>
        public virtual void SetMinorRadius(double MinorRadius)
        {
            try
            {
                gp_Elips_SetMinorRadius_5(handle, MinorRadius);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Replaces the whole local coordinate system in one call, so center, main axis and the X/Y
        /// directions that carry the two radii all change together.
        /// </summary>
        public virtual void SetPosition(ref Ax2 A2)
        {
            try
            {
                gp_Elips_SetPosition_6(handle, ref A2);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computed natively as pi times the major radius times the minor radius: radii 3 and 2
        /// give 6·pi, about 18.85.
        /// </summary>
        public virtual double Area()
        {
            try
            {
                double __ret = gp_Elips_Area_7(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the main axis, normal to the plane of the ellipse, as an Ax1 value; changing it
        /// afterwards does not affect the ellipse.
        /// </summary>
        public virtual Ax1 Axis()
        {
            try
            {
                Ax1 __ret = gp_Elips_Axis_8(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The first directrix lies in the plane, parallel to the minor axis, at a distance a/e
        /// from the center on the positive side of the X axis. For radii 5 and 3, c = 4, e = 0.8,
        /// so it lies 6.25 from the center. OpenCascade rejects this call when the eccentricity is
        /// 0, that is, for equal radii.
        /// </summary>
        public virtual Ax1 Directrix1()
        {
            try
            {
                Ax1 __ret = gp_Elips_Directrix1_9(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Mirror image of Directrix1 across the minor axis: for radii 5 and 3 it lies 6.25 from
        /// the center on the negative side of the X axis. It has the same zero-eccentricity
        /// restriction.
        /// </summary>
        public virtual Ax1 Directrix2()
        {
            try
            {
                Ax1 __ret = gp_Elips_Directrix2_10(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Equals sqrt(a² − b²) / a: radii 5 and 3 give 4/5 = 0.8, and equal radii give 0.
        /// OpenCascade rejects the call when the major radius is 0, since the division is
        /// undefined.
        /// </summary>
        public virtual double Eccentricity()
        {
            try
            {
                double __ret = gp_Elips_Eccentricity_11(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Distance between the two foci, 2·sqrt(a² − b²): radii 5 and 3 give 8, and equal radii
        /// give 0.
        /// </summary>
        public virtual double Focal()
        {
            try
            {
                double __ret = gp_Elips_Focal_12(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Lies on the X axis at distance sqrt(a² − b²) from the center on the positive side: with
        /// center at the origin and radii 5 and 3 it is (4, 0, 0).
        /// </summary>
        public virtual Pnt Focus1()
        {
            try
            {
                Pnt __ret = gp_Elips_Focus1_13(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Same distance on the negative side of the X axis: (−4, 0, 0) for the example in Focus1.
        /// </summary>
        public virtual Pnt Focus2()
        {
            try
            {
                Pnt __ret = gp_Elips_Focus2_14(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the center, the origin of the ellipse's local coordinate system.
        /// </summary>
        public virtual Pnt Location()
        {
            try
            {
                Pnt __ret = gp_Elips_Location_15(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual double MajorRadius()
        {
            try
            {
                double __ret = gp_Elips_MajorRadius_16(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual double MinorRadius()
        {
            try
            {
                double __ret = gp_Elips_MinorRadius_17(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The semi-latus rectum b² / a: radii 5 and 3 give 9 / 5 = 1.8. OpenCascade rejects the
        /// call when the major radius is 0.
        /// </summary>
        public virtual double Parameter()
        {
            try
            {
                double __ret = gp_Elips_Parameter_18(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the full local coordinate system; its X and Y directions are the ones XAxis and
        /// YAxis report.
        /// </summary>
        public virtual Ax2 Position()
        {
            try
            {
                Ax2 __ret = gp_Elips_Position_19(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Axis through the center along the major radius.
        /// </summary>
        public virtual Ax1 XAxis()
        {
            try
            {
                Ax1 __ret = gp_Elips_XAxis_20(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Axis through the center along the minor radius, perpendicular to XAxis within the plane.
        /// </summary>
        public virtual Ax1 YAxis()
        {
            try
            {
                Ax1 __ret = gp_Elips_YAxis_21(handle);
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Point symmetry about P, applied in place: a center at (1, 0, 0) mirrored about the
        /// origin moves to (−1, 0, 0), and the radii stay the same.
        /// </summary>
        public virtual void Mirror(ref Pnt P)
        {
            try
            {
                gp_Elips_Mirror_22(handle, ref P);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Leaves this ellipse unchanged and wraps the newly returned native ellipse. Because of
        /// the "as" cast, the result is null rather than an exception if Handle.Create produces
        /// something other than a gp.Elips.
        /// </summary>
        public virtual gp.Elips Mirrored(ref Pnt P)
        {
            try
            {
                gp.Elips __ret = OpenCascade.Handle.Create(gp_Elips_Mirrored_23(handle, ref P)) as gp.Elips;
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Symmetry about the line A1, applied to the native object in place.
        /// </summary>
        public virtual void Mirror(ref Ax1 A1)
        {
            try
            {
                gp_Elips_Mirror_24(handle, ref A1);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Result of the axial symmetry as a separate wrapper; the same null-on-mismatch rule as
        /// the point overload applies.
        /// </summary>
        public virtual gp.Elips Mirrored(ref Ax1 A1)
        {
            try
            {
                gp.Elips __ret = OpenCascade.Handle.Create(gp_Elips_Mirrored_25(handle, ref A1)) as gp.Elips;
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Symmetry about the plane defined by A2's location and its X and Y directions, applied in
        /// place.
        /// </summary>
        public virtual void Mirror(ref Ax2 A2)
        {
            try
            {
                gp_Elips_Mirror_26(handle, ref A2);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Plane-symmetry copy, wrapped through Handle.Create and cast with "as" like the other
        /// Mirrored overloads.
        /// </summary>
        public virtual gp.Elips Mirrored(ref Ax2 A2)
        {
            try
            {
                gp.Elips __ret = OpenCascade.Handle.Create(gp_Elips_Mirrored_27(handle, ref A2)) as gp.Elips;
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Rotates in place about A1 by Ang in radians, as OpenCascade's gp uses: Ang = pi/2 turns
        /// a quarter turn, and 90 would mean 90 radians.
        /// </summary>
        public virtual void Rotate(ref Ax1 A1, double Ang)
        {
            try
            {
                gp_Elips_Rotate_28(handle, ref A1, Ang);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Rotated copy; this ellipse keeps its position, and the returned wrapper owns a separate
        /// native pointer.
        /// </summary>
        public virtual gp.Elips Rotated(ref Ax1 A1, double Ang)
        {
            try
            {
                gp.Elips __ret = OpenCascade.Handle.Create(gp_Elips_Rotated_29(handle, ref A1, Ang)) as gp.Elips;
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Scales about P by S: both radii are multiplied by S and made non-negative, so radii 5
        /// and 3 with S = −2 become 10 and 6. The center moves to P + S·(center − P).
        /// </summary>
        public virtual void Scale(ref Pnt P, double S)
        {
            try
            {
                gp_Elips_Scale_30(handle, ref P, S);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Scaled copy, with the same radius rule as Scale; the area of the result is S² times the
        /// area of this ellipse.
        /// </summary>
        public virtual gp.Elips Scaled(ref Pnt P, double S)
        {
            try
            {
                gp.Elips __ret = OpenCascade.Handle.Create(gp_Elips_Scaled_31(handle, ref P, S)) as gp.Elips;
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Trsf is passed through its explicit conversion to IntPtr, so the native side reads the
        /// transformation object that T currently wraps, not a copy taken here.
        /// </summary>
        public virtual void Transform(Trsf T)
        {
            try
            {
                gp_Elips_Transform_32(handle, (IntPtr)T);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Transformed copy built from the native pointer returned for T's transformation; as with
        /// the other copies, "as" yields null if the wrapper is not a gp.Elips.
        /// </summary>
        public virtual gp.Elips Transformed(Trsf T)
        {
            try
            {
                gp.Elips __ret = OpenCascade.Handle.Create(gp_Elips_Transformed_33(handle, (IntPtr)T)) as gp.Elips;
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Moves the ellipse in place by V; shape and orientation stay the same.
        /// </summary>
        public virtual void Translate(ref Vec V)
        {
            try
            {
                gp_Elips_Translate_34(handle, ref V);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Translated copy by V, wrapped the same way as the other past-tense methods.
        /// </summary>
        public virtual gp.Elips Translated(ref Vec V)
        {
            try
            {
                gp.Elips __ret = OpenCascade.Handle.Create(gp_Elips_Translated_35(handle, ref V)) as gp.Elips;
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Translates in place by the vector from P1 to P2: P1 (0, 0, 0) and P2 (1, 2, 0) move the
        /// center by (1, 2, 0). Equal points leave the ellipse where it is.
        /// </summary>
        public virtual void Translate(ref Pnt P1, ref Pnt P2)
        {
            try
            {
                gp_Elips_Translate_36(handle, ref P1, ref P2);
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Copy translated by the vector P1→P2; this ellipse keeps its location.
        /// </summary>
        public virtual gp.Elips Translated(ref Pnt P1, ref Pnt P2)
        {
            try
            {
                gp.Elips __ret = OpenCascade.Handle.Create(gp_Elips_Translated_37(handle, ref P1, ref P2)) as gp.Elips;
                return __ret;
            }
            catch (SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Every import below binds to OCasToDotNet.dll by the method's own name with the StdCall
        /// convention, so renaming a method or changing its parameter list breaks the binding at
        /// the first call. SuppressUnmanagedCodeSecurity skips the per-call security stack walk.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Create_0();
        /// <summary>
        /// Receives A2 as a pointer to the caller's struct and returns the pointer that becomes the
        /// handle of the new wrapper.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Create_1(ref Ax2 A2, double MajorRadius, double MinorRadius);
        /// <summary>
        /// Each instance import takes the native pointer first, followed by the managed method's
        /// arguments in the same order.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_SetAxis_2(IntPtr handle, ref Ax1 A1);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_SetLocation_3(IntPtr handle, ref Pnt P);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_SetMajorRadius_4(IntPtr handle, double MajorRadius);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_SetMinorRadius_5(IntPtr handle, double MinorRadius);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_SetPosition_6(IntPtr handle, ref Ax2 A2);
        /// <summary>
        /// Returns a double directly, with no handle or wrapper involved.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern double gp_Elips_Area_7(IntPtr handle);
        /// <summary>
        /// Ax1 comes back by value, so its managed layout has to match exactly what the native
        /// function returns; the same holds for the Pnt and Ax2 returns below.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Ax1 gp_Elips_Axis_8(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Ax1 gp_Elips_Directrix1_9(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Ax1 gp_Elips_Directrix2_10(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern double gp_Elips_Eccentricity_11(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern double gp_Elips_Focal_12(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Pnt gp_Elips_Focus1_13(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Pnt gp_Elips_Focus2_14(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Pnt gp_Elips_Location_15(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern double gp_Elips_MajorRadius_16(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern double gp_Elips_MinorRadius_17(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern double gp_Elips_Parameter_18(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Ax2 gp_Elips_Position_19(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Ax1 gp_Elips_XAxis_20(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern Ax1 gp_Elips_YAxis_21(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_Mirror_22(IntPtr handle, ref Pnt P);
        /// <summary>
        /// Returns a fresh native pointer rather than modifying handle; Mirrored passes it straight
        /// to Handle.Create.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Mirrored_23(IntPtr handle, ref Pnt P);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_Mirror_24(IntPtr handle, ref Ax1 A1);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Mirrored_25(IntPtr handle, ref Ax1 A1);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_Mirror_26(IntPtr handle, ref Ax2 A2);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Mirrored_27(IntPtr handle, ref Ax2 A2);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_Rotate_28(IntPtr handle, ref Ax1 A1, double Ang);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Rotated_29(IntPtr handle, ref Ax1 A1, double Ang);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_Scale_30(IntPtr handle, ref Pnt P, double S);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Scaled_31(IntPtr handle, ref Pnt P, double S);
        /// <summary>
        /// T arrives as a raw pointer because Trsf is converted to IntPtr before the call, unlike
        /// the value arguments passed by ref.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_Transform_32(IntPtr handle, IntPtr T);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Transformed_33(IntPtr handle, IntPtr T);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_Translate_34(IntPtr handle, ref Vec V);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Translated_35(IntPtr handle, ref Vec V);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void gp_Elips_Translate_36(IntPtr handle, ref Pnt P1, ref Pnt P2);
        /// <summary>
        /// Like the other past-tense imports, this one gives back a new native pointer that only
        /// becomes a managed object through Handle.Create in Translated.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gp_Elips_Translated_37(IntPtr handle, ref Pnt P1, ref Pnt P2);
    }
}

/*
 * Builds a sphere through native constructors; each returns a pointer that is kept in the handle
 * inherited from MakeOneAxis. The twelve constructors form three families of four, keyed by
 * placement: none, a center gp.Pnt, or a gp.Ax2. Within each family, the radius R comes with zero,
 * one, two or three angle values, and the argument count picks the native export. Every argument
 * goes to the native side unchanged, and interop failures come back as OpenCascade.Exception.
 * After construction, Sphere() returns the native primitive wrapped as BRepPrim.Sphere; any other
 * members come from the MakeOneAxis base.
 */
namespace BRepPrimAPI {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(813)]
    public class MakeSphere : MakeOneAxis {
        /// <summary>
        /// Takes only the radius; no placement is passed to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_0(double R);
        /// <summary>
        /// The angle arguments here and in the later exports are plain doubles; any meaning or
        /// limits they have are applied natively, not in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_1(double R, double angle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_2(double R, double angle1, double angle2);
        /// <summary>
        /// The three-angle form is the last overload without a placement; the same three angle
        /// slots reappear after Center and after Axis below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_3(
            double R,
            double angle1,
            double angle2,
            double angle3);
        /// <summary>
        /// Center is passed by ref, which is how these exports receive gp values. The caller must
        /// therefore supply an assignable variable, not a temporary expression.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_4", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_4(
            ref gp.Pnt Center,
            double R);
        /// <summary>
        /// Same as the radius-only export with one angle, but placed at Center.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_5", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_5(
            ref gp.Pnt Center,
            double R,
            double angle);
        /// <summary>
        /// The center point plus two angle values, matching Create_2 in the family without a
        /// placement.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_6", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_6(
            ref gp.Pnt Center,
            double R,
            double angle1,
            double angle2);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_7", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_7(
            ref gp.Pnt Center,
            double R,
            double angle1,
            double angle2,
            double angle3);
        /// <summary>
        /// Axis is passed by ref in the same way; here the placement is a gp.Ax2 instead of a
        /// single point.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_8", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_8(
            ref gp.Ax2 Axis,
            double R);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_9", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_9(
            ref gp.Ax2 Axis,
            double R,
            double angle);
        /// <summary>
        /// The two-angle form of the axis family; it lines up with Create_2 and Create_6.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_10", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_10(
            ref gp.Ax2 Axis,
            double R,
            double angle1,
            double angle2);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Create_11", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Create_11(
            ref gp.Ax2 Axis,
            double R,
            double angle1,
            double angle2,
            double angle3);
        /// <summary>
        /// Takes the builder's pointer and returns a pointer to the native primitive it holds;
        /// Sphere() wraps that pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeSphere_Sphere_13", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeSphere_Sphere_13(System.IntPtr handle);
        /// <summary>
        /// Wraps an existing native builder pointer without creating a new one.
        /// </summary>
        internal MakeSphere(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// Every constructor follows this pattern: the base gets IntPtr.Zero, and handle is then
        /// set from the native create call inside the try. For example, new MakeSphere(10.0) sends
        /// only R = 10.0 to Create_0.
        /// </summary>
        public MakeSphere(double R) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_0(R);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The overload is chosen by argument count: two doubles reach Create_1 here, three doubles
        /// reach Create_2, and four reach Create_3.
        /// </summary>
        public MakeSphere(double R, double angle) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_1(R, angle);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// With angle1 and angle2, the values are passed in the order given; this wrapper does not
        /// reorder or compare them.
        /// </summary>
        public MakeSphere(double R, double angle1, double angle2) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_2(R, angle1, angle2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This constructor forwards R followed by three angle values to Create_3; it is the widest
        /// form without a placement.
        /// </summary>
        public MakeSphere(double R, double angle1, double angle2, double angle3) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_3(R, angle1, angle2, angle3);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The point family mirrors the radius-only constructors, with Center put in front. Because
        /// Center is ref, the call is written as new MakeSphere(ref c, 2.0) with c a local gp.Pnt
        /// variable.
        /// </summary>
        public MakeSphere(ref gp.Pnt Center, double R) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_4(ref Center, R);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This constructor forwards the center, the radius and one angle value to Create_5.
        /// </summary>
        public MakeSphere(ref gp.Pnt Center, double R, double angle) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_5(ref Center, R, angle);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This constructor forwards the center, the radius and two angle values to Create_6.
        /// </summary>
        public MakeSphere(ref gp.Pnt Center, double R, double angle1, double angle2) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_6(ref Center, R, angle1, angle2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This constructor forwards the center, the radius and three angle values to Create_7; it
        /// is the widest form in the point family.
        /// </summary>
        public MakeSphere(ref gp.Pnt Center, double R, double angle1, double angle2, double angle3) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_7(ref Center, R, angle1, angle2, angle3);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The axis family again mirrors the counts: R only here, then one, two and three angles in
        /// the constructors that follow.
        /// </summary>
        public MakeSphere(ref gp.Ax2 Axis, double R) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_8(ref Axis, R);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This constructor forwards the axis, the radius and one angle value to Create_9.
        /// </summary>
        public MakeSphere(ref gp.Ax2 Axis, double R, double angle) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_9(ref Axis, R, angle);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This constructor forwards the axis, the radius and two angle values to Create_10.
        /// </summary>
        public MakeSphere(ref gp.Ax2 Axis, double R, double angle1, double angle2) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_10(ref Axis, R, angle1, angle2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This constructor forwards the axis, the radius and three angle values to Create_11; it
        /// is the widest overload in the class.
        /// </summary>
        public MakeSphere(ref gp.Ax2 Axis, double R, double angle1, double angle2, double angle3) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeSphere_Create_11(ref Axis, R, angle1, angle2, angle3);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Handle.Create builds a managed wrapper for the returned pointer. The as cast turns a
        /// wrapper of any type other than BRepPrim.Sphere into null instead of throwing, so callers
        /// should check the result for null.
        /// </summary>
        public virtual BRepPrim.Sphere Sphere() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeSphere_Sphere_13(this.handle)) as BRepPrim.Sphere;
                return __retval;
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

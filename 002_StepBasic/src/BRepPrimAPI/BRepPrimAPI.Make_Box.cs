/*
 * Builds a box through a native builder, typed here as a BRepBuilderAPI.MakeShape subclass, and
 * exposes the parts of the result. Four constructors set placement and size in different ways:
 * three extents, a point plus extents, two points, or a gp.Ax2 plus extents. Each constructor
 * stores the returned native pointer in the inherited handle. Build() calls the native build
 * export. The accessors fetch the shell, the solid, six named faces or the underlying wedge
 * primitive, each wrapped by OpenCascade.Handle.Create and cast with as. Failures of any native
 * call surface as OpenCascade.Exception.
 */
namespace BRepPrimAPI {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(805)]
    public class MakeBox : BRepBuilderAPI.MakeShape {
        /// <summary>
        /// Takes the extents only; the three values go to the native constructor unchanged, with no
        /// sign or zero check in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_Create_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_Create_0(double dx, double dy, double dz);
        /// <summary>
        /// Takes a point and three extents; P is passed by ref, like every gp value in these
        /// exports.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_Create_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_Create_1(
            ref gp.Pnt P,
            double dx,
            double dy,
            double dz);
        /// <summary>
        /// Takes two points, both by ref; this wrapper does not compare them, so coincident points
        /// reach the native side as given.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_Create_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_Create_2(
            ref gp.Pnt P1,
            ref gp.Pnt P2);
        /// <summary>
        /// Takes a gp.Ax2 placement plus three extents; it is the only constructor that supplies
        /// axes rather than a point.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_Create_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_Create_3(
            ref gp.Ax2 Axes,
            double dx,
            double dy,
            double dz);
        /// <summary>
        /// This export and every accessor export below take only the builder pointer and return a
        /// pointer for a new wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_Wedge_4", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_Wedge_4(System.IntPtr handle);
        /// <summary>
        /// Build is the one export here that returns nothing; its effect is visible only through
        /// the native object's later state.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_Build_5", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepPrimAPI_MakeBox_Build_5(System.IntPtr handle);
        /// <summary>
        /// Returns a pointer to the shell of the built box, which Shell() wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_Shell_6", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_Shell_6(System.IntPtr handle);
        /// <summary>
        /// Returns a pointer to the solid, which Solid() wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_Solid_7", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_Solid_7(System.IntPtr handle);
        /// <summary>
        /// The six face exports each return one face pointer and differ only in which face they
        /// select: bottom, back, front, left, right or top.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_BottomFace_8", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_BottomFace_8(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_BackFace_9", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_BackFace_9(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_FrontFace_10", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_FrontFace_10(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_LeftFace_11", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_LeftFace_11(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_RightFace_12", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_RightFace_12(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakeBox_TopFace_13", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepPrimAPI_MakeBox_TopFace_13(System.IntPtr handle);
        /// <summary>
        /// Wraps an existing native builder pointer without a create call.
        /// </summary>
        internal MakeBox(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// Extents map one to one: new MakeBox(10, 20, 30) sends dx = 10, dy = 20 and dz = 30
        /// straight to Create_0. The base gets IntPtr.Zero until the native call returns.
        /// </summary>
        public MakeBox(double dx, double dy, double dz) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeBox_Create_0(dx, dy, dz);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The point form adds a ref gp.Pnt in front of the same three extents, so the caller must
        /// pass a variable.
        /// </summary>
        public MakeBox(ref gp.Pnt P, double dx, double dy, double dz) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeBox_Create_1(ref P, dx, dy, dz);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// P1 and P2 are both ref, so both must be assignable variables; C# also allows the same
        /// variable to be passed for both.
        /// </summary>
        public MakeBox(ref gp.Pnt P1, ref gp.Pnt P2) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeBox_Create_2(ref P1, ref P2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The axes form passes Axes by ref and the extents unchanged to Create_3.
        /// </summary>
        public MakeBox(ref gp.Ax2 Axes, double dx, double dy, double dz) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeBox_Create_3(ref Axes, dx, dy, dz);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the native wedge primitive behind the box; the as cast yields null if the
        /// wrapper is not a BRepPrim.Wedge.
        /// </summary>
        public virtual BRepPrim.Wedge Wedge() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_Wedge_4(this.handle)) as BRepPrim.Wedge;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Calls the native build and returns nothing. Success shows only as the absence of an
        /// OpenCascade.Exception and through what the accessors later return.
        /// </summary>
        public virtual void Build() {
            try {
                BRepPrimAPI_MakeBox_Build_5(this.handle);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Each call asks the native side again and wraps the result anew; this class keeps no
        /// managed copy of the shell.
        /// </summary>
        public virtual TopoDS.Shell Shell() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_Shell_6(this.handle)) as TopoDS.Shell;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The solid is fetched the same way as the shell; an as cast to TopoDS.Solid turns a
        /// wrapper of another type into null.
        /// </summary>
        public virtual TopoDS.Solid Solid() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_Solid_7(this.handle)) as TopoDS.Solid;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The six face accessors share one pattern: each calls its own native export and casts the
        /// result to TopoDS.Face, so a wrapper of another type comes back as null.
        /// </summary>
        public virtual TopoDS.Face BottomFace() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_BottomFace_8(this.handle)) as TopoDS.Face;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This accessor fetches the back face through its own export.
        /// </summary>
        public virtual TopoDS.Face BackFace() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_BackFace_9(this.handle)) as TopoDS.Face;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This accessor fetches the front face through its own export.
        /// </summary>
        public virtual TopoDS.Face FrontFace() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_FrontFace_10(this.handle)) as TopoDS.Face;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This accessor fetches the left face through its own export.
        /// </summary>
        public virtual TopoDS.Face LeftFace() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_LeftFace_11(this.handle)) as TopoDS.Face;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This accessor fetches the right face through its own export.
        /// </summary>
        public virtual TopoDS.Face RightFace() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_RightFace_12(this.handle)) as TopoDS.Face;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// This accessor fetches the top face, the last of the six face accessors, with the same
        /// null-on-mismatch cast.
        /// </summary>
        public virtual TopoDS.Face TopFace() {
            try {
                var __retval = OpenCascade.Handle.Create(BRepPrimAPI_MakeBox_TopFace_13(this.handle)) as TopoDS.Face;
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

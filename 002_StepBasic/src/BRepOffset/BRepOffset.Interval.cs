/*
 * Wraps a native interval object whose pointer is kept in the inherited handle field; the object
 * holds two parameter values and a value of the Type enum. Each public member calls one StdCall
 * export of OCasToDotNet.dll, passing that pointer first, and turns SEHException and
 * AccessViolationException from that call into OpenCascade.Exception. Values are written and read
 * through overloads that share a name: First(double) writes and First() reads, and Last and Type
 * follow the same pattern. The class declares no fields of its own, so all interval state lives in
 * the native object.
 */
namespace BRepOffset {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(871)]
    public class Interval : OpenCascade.Handle {
        /// <summary>
        /// Creates a native interval with no arguments and returns its pointer, which the
        /// parameterless constructor stores in handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_Interval_Create_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepOffset_Interval_Create_0();
        /// <summary>
        /// Creates a native interval from the two parameter values and a Type value, and returns
        /// its pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_Interval_Create_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr BRepOffset_Interval_Create_1(
            double U1,
            double U2,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] Type Type);
        /// <summary>
        /// Each setter export takes the object pointer and the new value and returns nothing; each
        /// getter export further down takes only the pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_Interval_First_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepOffset_Interval_First_2(System.IntPtr handle, double U);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_Interval_Last_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepOffset_Interval_Last_3(System.IntPtr handle, double U);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_Interval_Type_4", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepOffset_Interval_Type_4(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] Type T);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_Interval_First_5", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double BRepOffset_Interval_First_5(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_Interval_Last_6", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double BRepOffset_Interval_Last_6(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepOffset_Interval_Type_7", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern Type BRepOffset_Interval_Type_7(System.IntPtr handle);
        /// <summary>
        /// Wraps a native pointer that already exists and makes no native create call; the base
        /// Handle keeps the pointer exactly as given.
        /// </summary>
        internal Interval(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// The base receives IntPtr.Zero, and the real pointer is assigned inside the try, so a
        /// native failure during creation reaches the caller as OpenCascade.Exception instead of an
        /// interop exception.
        /// </summary>
        public Interval() : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepOffset_Interval_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// U1, U2 and Type are forwarded as given; this wrapper does no range or order check on
        /// them, so an interval with U1 greater than U2 reaches the native constructor unchanged.
        /// </summary>
        public Interval(double U1, double U2, Type Type) : base(System.IntPtr.Zero) {
            try {
                this.handle = BRepOffset_Interval_Create_1(U1, U2, Type);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Writes the first parameter value through a native setter; the parameterless First()
        /// reads it back through a separate native getter.
        /// </summary>
        public virtual void First(double U) {
            try {
                BRepOffset_Interval_First_2(this.handle, U);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Writes the last parameter value on the native object; Last() reads it through its own
        /// export.
        /// </summary>
        public virtual void Last(double U) {
            try {
                BRepOffset_Interval_Last_3(this.handle, U);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// In a type position C# looks up only types, so the parameter's Type names the enum even
        /// though the class also has methods named Type.
        /// </summary>
        public virtual void Type(Type T) {
            try {
                BRepOffset_Interval_Type_4(this.handle, T);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Each read is a fresh native call; nothing is cached on the managed side, so the value
        /// always reflects the native object's current state.
        /// </summary>
        public virtual double First() {
            try {
                var __retval = BRepOffset_Interval_First_5(this.handle);
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual double Last() {
            try {
                var __retval = BRepOffset_Interval_Last_6(this.handle);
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
        /// The enum value is returned as the native side gives it; a number with no matching
        /// managed member still comes back as that raw value, because C# does not range-check
        /// enums.
        /// </summary>
        public virtual Type Type() {
            try {
                var __retval = BRepOffset_Interval_Type_7(this.handle);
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

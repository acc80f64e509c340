/*
 * Wraps a native one-dimensional array of gp.XYZ values, indexed from a chosen lower bound to an
 * upper bound. One public constructor takes only the bounds; the other also takes a fill value.
 * After construction, Init passes a single value for the whole array and SetValue writes one
 * element. Value, ChangeValue, Length, Lower and Upper read back elements and bounds, while Array1
 * and ChangeArray1 return the underlying Array1OfXYZ as a new managed wrapper. gp.XYZ values go
 * into native code by reference and come back directly as return values. Every call maps native
 * SEH and access-violation failures to OpenCascade.Exception.
 */
namespace TColgp {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(347)]
    public class HArray1OfXYZ : OpenCascade.Handle {
        /// <summary>
        /// Low and Up are inclusive bounds, so Low 1 and Up 3 describe three elements, numbered 1
        /// through 3.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_Create_0",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        TColgp_HArray1OfXYZ_Create_0(
            System.Int32 Low, 
            System.Int32 Up
        );
        
        /// <summary>
        /// Takes the same bounds plus a value V passed by reference, which the native side uses to
        /// fill the new array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_Create_1",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        TColgp_HArray1OfXYZ_Create_1(
            System.Int32 Low, 
            System.Int32 Up, 
            ref gp.XYZ V
        );
        
        /// <summary>
        /// Takes the fill value by reference and no bounds, then returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_Init_2",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        TColgp_HArray1OfXYZ_Init_2(
            System.IntPtr handle, 
            ref gp.XYZ V
        );
        
        /// <summary>
        /// Length, Lower and Upper each return a plain Int32; with bounds 1 and 3, Length gives 3.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_Length_3",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.Int32
        TColgp_HArray1OfXYZ_Length_3(
            System.IntPtr handle
        );
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_Lower_4",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.Int32
        TColgp_HArray1OfXYZ_Lower_4(
            System.IntPtr handle
        );
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_Upper_5",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.Int32
        TColgp_HArray1OfXYZ_Upper_5(
            System.IntPtr handle
        );
        
        /// <summary>
        /// Takes an index and a value passed by reference, and writes a single element.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_SetValue_6",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        TColgp_HArray1OfXYZ_SetValue_6(
            System.IntPtr handle, 
            System.Int32 Index, 
            ref gp.XYZ Value
        );
        
        /// <summary>
        /// Returns gp.XYZ directly from the native call instead of as a pointer, so no
        /// Handle.Create wrapper is involved.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_Value_7",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.XYZ
        TColgp_HArray1OfXYZ_Value_7(
            System.IntPtr handle, 
            System.Int32 Index
        );
        
        /// <summary>
        /// Declared exactly like Value apart from its entry point name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_ChangeValue_8",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.XYZ
        TColgp_HArray1OfXYZ_ChangeValue_8(
            System.IntPtr handle, 
            System.Int32 Index
        );
        
        /// <summary>
        /// Returns a pointer that the managed Array1 method turns into an Array1OfXYZ wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_Array1_9",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        TColgp_HArray1OfXYZ_Array1_9(
            System.IntPtr handle
        );
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "TColgp_HArray1OfXYZ_ChangeArray1_10",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        TColgp_HArray1OfXYZ_ChangeArray1_10(
            System.IntPtr handle
        );
        

        /// <summary>
        /// Binds a wrapper to an existing native array pointer without creating a new array.
        /// </summary>
        internal HArray1OfXYZ(System.IntPtr h) : base (h) {
         }
        
        /// <summary>
        /// Passes the bounds on unchanged, with no managed check that Low does not exceed Up; for
        /// example, Low 0 and Up 9 give ten elements.
        /// </summary>
        public HArray1OfXYZ(
            System.Int32 Low, 
            System.Int32 Up
        ) : base (System.IntPtr.Zero) {
            try {
                handle = TColgp_HArray1OfXYZ_Create_0(
                    Low, 
                    Up);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// V is a ref parameter because the native entry point takes it by reference, so the caller
        /// must pass a variable rather than a computed expression.
        /// </summary>
        public HArray1OfXYZ(
            System.Int32 Low, 
            System.Int32 Up, 
            ref gp.XYZ V
        ) : base (System.IntPtr.Zero) {
            try {
                handle = TColgp_HArray1OfXYZ_Create_1(
                    Low, 
                    Up, 
                    ref V);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Passes one value for the whole array. No bounds are sent, so the index range set at
        /// construction is kept.
        /// </summary>
        public virtual void Init(
            ref gp.XYZ V
        ) {
            try {
                TColgp_HArray1OfXYZ_Init_2(
                    handle, 
                    ref V);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Asks the native array every time; the managed side caches no length.
        /// </summary>
        public virtual System.Int32 Length(
        ) {
            try {
                System.Int32 result = 
                TColgp_HArray1OfXYZ_Length_3(
                    handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Lower and Upper together give the index range to use with SetValue, Value and
        /// ChangeValue; loop from Lower() to Upper() inclusive.
        /// </summary>
        public virtual System.Int32 Lower(
        ) {
            try {
                System.Int32 result = 
                TColgp_HArray1OfXYZ_Lower_4(
                    handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// With the bounds 1 and 3 from the earlier example, this returns 3.
        /// </summary>
        public virtual System.Int32 Upper(
        ) {
            try {
                System.Int32 result = 
                TColgp_HArray1OfXYZ_Upper_5(
                    handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Index is passed on unchanged with no managed range check; the value goes to native code
        /// by reference.
        /// </summary>
        public virtual void SetValue(
            System.Int32 Index, 
            ref gp.XYZ Value
        ) {
            try {
                TColgp_HArray1OfXYZ_SetValue_6(
                    handle, 
                    Index, 
                    ref Value);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Returns the element as a gp.XYZ straight from the native call.
        /// </summary>
        public virtual gp.XYZ Value(
            System.Int32 Index
        ) {
            try {
                gp.XYZ result = 
                TColgp_HArray1OfXYZ_Value_7(
                    handle, 
                    Index);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Follows the same call pattern as Value; only the native entry point differs.
        /// </summary>
        public virtual gp.XYZ ChangeValue(
            System.Int32 Index
        ) {
            try {
                gp.XYZ result = 
                TColgp_HArray1OfXYZ_ChangeValue_8(
                    handle, 
                    Index);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Wraps the returned pointer in a new Array1OfXYZ. The as cast yields null if
        /// Handle.Create returns a different type.
        /// </summary>
        public virtual TColgp.Array1OfXYZ Array1(
        ) {
            try {
                TColgp.Array1OfXYZ result = OpenCascade.Handle.Create(TColgp_HArray1OfXYZ_Array1_9(
                    handle)) as TColgp.Array1OfXYZ;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Works like Array1, but goes through the ChangeArray1 entry point.
        /// </summary>
        public virtual TColgp.Array1OfXYZ ChangeArray1(
        ) {
            try {
                TColgp.Array1OfXYZ result = OpenCascade.Handle.Create(TColgp_HArray1OfXYZ_ChangeArray1_10(
                    handle)) as TColgp.Array1OfXYZ;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        
    }
}

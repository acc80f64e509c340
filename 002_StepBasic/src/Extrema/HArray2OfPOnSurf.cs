/*
 * Wraps a native two-dimensional array of POnSurf whose index bounds are fixed when it is created.
 * The constructor passes the row bounds R1..R2 and column bounds C1..C2 to the native create
 * export, and the six accessors read bounds and lengths back through the stored handle. Each
 * accessor is a separate native round trip, and native faults are rethrown as
 * OpenCascade.Exception.
 */
namespace Extrema {
    using System;
    using System.Runtime.InteropServices;
    
    
    [OpenCascade.ClassId(1035)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class HArray2OfPOnSurf : OpenCascade.Handle {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray2OfPOnSurf_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr Extrema_HArray2OfPOnSurf_Create_0(int R1, int R2, int C1, int C2);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray2OfPOnSurf_ColLength_3", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_HArray2OfPOnSurf_ColLength_3(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray2OfPOnSurf_RowLength_4", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_HArray2OfPOnSurf_RowLength_4(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray2OfPOnSurf_LowerCol_5", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_HArray2OfPOnSurf_LowerCol_5(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray2OfPOnSurf_LowerRow_6", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_HArray2OfPOnSurf_LowerRow_6(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray2OfPOnSurf_UpperCol_7", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_HArray2OfPOnSurf_UpperCol_7(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray2OfPOnSurf_UpperRow_8", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_HArray2OfPOnSurf_UpperRow_8(IntPtr handle);
        
        /// <summary>
        /// Adopts an existing native array pointer without creating one, so its bounds are whatever
        /// that array already has.
        /// </summary>
        internal HArray2OfPOnSurf(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// R1..R2 are the row bounds and C1..C2 the column bounds, both inclusive and not required
        /// to start at 1; for example, R1=0, R2=2, C1=1, C2=4 gives 3 rows by 4 columns. Nothing
        /// here checks R1 &lt;= R2 or C1 &lt;= C2, so bad bounds are left to native code.
        /// </summary>
        public HArray2OfPOnSurf(int R1, int R2, int C1, int C2) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = Extrema_HArray2OfPOnSurf_Create_0(R1, R2, C1, C2);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// ColLength counts rows, UpperRow() - LowerRow() + 1, since it is the length of one
        /// column; for bounds 0..2 by 1..4 it returns 3.
        /// </summary>
        public virtual int ColLength() {
            try {
                int ret_val = Extrema_HArray2OfPOnSurf_ColLength_3(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// RowLength counts columns, UpperCol() - LowerCol() + 1, since it is the length of one
        /// row; for the same 0..2 by 1..4 array it returns 4.
        /// </summary>
        public virtual int RowLength() {
            try {
                int ret_val = Extrema_HArray2OfPOnSurf_RowLength_4(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// LowerCol and UpperCol give back C1 and C2 as passed at construction, which are 1 and 4
        /// in the example above.
        /// </summary>
        public virtual int LowerCol() {
            try {
                int ret_val = Extrema_HArray2OfPOnSurf_LowerCol_5(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// LowerRow and UpperRow give back R1 and R2, which are 0 and 2 in the example; a row index
        /// i is valid only when LowerRow() &lt;= i &lt;= UpperRow().
        /// </summary>
        public virtual int LowerRow() {
            try {
                int ret_val = Extrema_HArray2OfPOnSurf_LowerRow_6(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int UpperCol() {
            try {
                int ret_val = Extrema_HArray2OfPOnSurf_UpperCol_7(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int UpperRow() {
            try {
                int ret_val = Extrema_HArray2OfPOnSurf_UpperRow_8(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

/*
 * Wraps a native two-dimensional array of curve element purpose members in OCasToDotNet.dll.
 * Managed code can create the array with four bounds, read its row and column extents, and get the
 * underlying array object. The only state is the native pointer in the inherited handle, which
 * each public method passes to a matching static extern entry point. Array results come back
 * through OpenCascade.Handle.Create as Array2OfCurveElementPurposeMember wrappers, and element
 * access goes through those wrappers. Every public member rethrows SEHException and
 * AccessViolationException as OpenCascade.Exception.
 */
namespace StepElement {
    using System;
    using OpenCascade;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// All state is behind the inherited handle, and the only constructors are the pointer-adopting
    /// one and the four-bound create.
    /// </summary>
    [ClassId(2100)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public class HArray2OfCurveElementPurposeMember : Handle {
        /// <summary>
        /// The four bounds are passed as R1, R2, C1, C2 in that order. The public constructor keeps
        /// that order, so swapping arguments changes the array's shape.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepElement_HArray2OfCurveElementPurposeMember_Create_0(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_ColLength_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepElement_HArray2OfCurveElementPurposeMember_ColLength_3(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_RowLength_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepElement_HArray2OfCurveElementPurposeMember_RowLength_4(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_LowerCol_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepElement_HArray2OfCurveElementPurposeMember_LowerCol_5(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_LowerRow_6", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepElement_HArray2OfCurveElementPurposeMember_LowerRow_6(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_UpperCol_7", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepElement_HArray2OfCurveElementPurposeMember_UpperCol_7(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_UpperRow_8", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepElement_HArray2OfCurveElementPurposeMember_UpperRow_8(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_Array2_12", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepElement_HArray2OfCurveElementPurposeMember_Array2_12(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfCurveElementPurposeMember_ChangeArray2_13", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepElement_HArray2OfCurveElementPurposeMember_ChangeArray2_13(System.IntPtr handle);
        
        /// <summary>
        /// Adopts an existing native pointer without creating anything. Handle.Create and code
        /// inside the assembly use it.
        /// </summary>
        internal HArray2OfCurveElementPurposeMember(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base receives IntPtr.Zero, and handle is then set from the native create. If the
        /// native call throws, the object keeps the zero pointer.
        /// </summary>
        public HArray2OfCurveElementPurposeMember(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2) : 
                base(System.IntPtr.Zero) {
            try {
                handle = StepElement_HArray2OfCurveElementPurposeMember_Create_0(R1, R2, C1, C2);
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                // The SEHException becomes a plain OpenCascade.Exception, with no inner exception
                // attached.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Counts the rows, which is the length of one column. With inclusive bounds, rows 1 to 2
        /// and columns 1 to 3 give ColLength 2 and RowLength 3.
        /// </summary>
        public virtual System.Int32 ColLength() {
            try {
                System.Int32 ret_val = StepElement_HArray2OfCurveElementPurposeMember_ColLength_3(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Counts the columns, which is the length of one row. In that same example RowLength is
        /// UpperCol minus LowerCol plus one, which is 3.
        /// </summary>
        public virtual System.Int32 RowLength() {
            try {
                System.Int32 ret_val = StepElement_HArray2OfCurveElementPurposeMember_RowLength_4(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Lowest valid column index, which is inclusive. Index checks on elements are made
        /// natively against this bound and UpperCol.
        /// </summary>
        public virtual System.Int32 LowerCol() {
            try {
                System.Int32 ret_val = StepElement_HArray2OfCurveElementPurposeMember_LowerCol_5(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Lowest valid row index, which is inclusive. It pairs with UpperRow to bound the row
        /// index.
        /// </summary>
        public virtual System.Int32 LowerRow() {
            try {
                System.Int32 ret_val = StepElement_HArray2OfCurveElementPurposeMember_LowerRow_6(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Highest valid column index, which is inclusive, so UpperCol minus LowerCol plus one
        /// equals RowLength.
        /// </summary>
        public virtual System.Int32 UpperCol() {
            try {
                System.Int32 ret_val = StepElement_HArray2OfCurveElementPurposeMember_UpperCol_7(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Highest valid row index, which is inclusive, so UpperRow minus LowerRow plus one equals
        /// ColLength.
        /// </summary>
        public virtual System.Int32 UpperRow() {
            try {
                System.Int32 ret_val = StepElement_HArray2OfCurveElementPurposeMember_UpperRow_8(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the underlying two-dimensional array as a managed wrapper built by
        /// Handle.Create. The as-cast yields null when the wrapper has another type.
        /// </summary>
        public virtual StepElement.Array2OfCurveElementPurposeMember Array2() {
            try {
                StepElement.Array2OfCurveElementPurposeMember ret_val = (object)OpenCascade.Handle.Create(StepElement_HArray2OfCurveElementPurposeMember_Array2_12(handle)) as StepElement.Array2OfCurveElementPurposeMember;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Modifiable counterpart of Array2. It uses the same Handle.Create path and the same
        /// null-on-mismatch cast.
        /// </summary>
        public virtual StepElement.Array2OfCurveElementPurposeMember ChangeArray2() {
            try {
                StepElement.Array2OfCurveElementPurposeMember ret_val = (object)OpenCascade.Handle.Create(StepElement_HArray2OfCurveElementPurposeMember_ChangeArray2_13(handle)) as StepElement.Array2OfCurveElementPurposeMember;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

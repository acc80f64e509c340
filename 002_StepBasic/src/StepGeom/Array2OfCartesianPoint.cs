/*
 * Wraps a native two-dimensional array object held in OCasToDotNet.dll. The class exposes
 * creation, release, and six integer queries named for the array's row and column lengths and
 * bounds. Each member passes the inherited handle to a StdCall export and returns the native
 * result unchanged, with no checks on the managed side. Calls are wrapped so that a native
 * structured exception surfaces as an OpenCascade.Exception with no message, and an access
 * violation surfaces as one with a fixed message.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;
using System.Security;
using global::OpenCascade;


	/// <summary>
	/// ID : 2242
	/// </summary>
    [ClassId(2242)]
    [SuppressUnmanagedCodeSecurity]
    public class Array2OfCartesianPoint : OpenCascade.Handle  {
        /// <summary>
        /// StdCall must match the export's own calling convention. The four ints cross by value in
        /// the order R1, R2, C1, C2, and the returned pointer becomes the wrapper's handle.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_Array2OfCartesianPoint_Create_0(int R1, int R2, int C1, int C2);

        /// <summary>
        /// This is the only export in this class that takes the wrapper's pointer in order to
        /// release it. It receives whatever the handle holds, whether that pointer came from Create
        /// or from the internal constructor.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_Array2OfCartesianPoint_Destroy_4(IntPtr handle);

        /// <summary>
        /// Each of the six query exports from here on takes only the wrapped pointer and returns a
        /// plain int, so no object marshalling is involved.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe int StepGeom_Array2OfCartesianPoint_ColLength_6(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe int StepGeom_Array2OfCartesianPoint_RowLength_7(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe int StepGeom_Array2OfCartesianPoint_LowerCol_8(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe int StepGeom_Array2OfCartesianPoint_LowerRow_9(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe int StepGeom_Array2OfCartesianPoint_UpperCol_10(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe int StepGeom_Array2OfCartesianPoint_UpperRow_11(IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer as is. Nothing is allocated here, and a zero pointer
        /// is not rejected.
        /// </summary>
        internal Array2OfCartesianPoint(IntPtr h) : base(h)
        {}

        /// <summary>
        /// The base is first built with IntPtr.Zero, and the handle is set only if Create returns
        /// normally. The bounds pass through unchecked: for example, (1, 3, 1, 4) reaches native
        /// code as exactly those four values, in that order.
        /// </summary>
        public Array2OfCartesianPoint(int R1, int R2, int C1, int C2) : base(IntPtr.Zero)
        {
            try {
                handle = StepGeom_Array2OfCartesianPoint_Create_0(R1, R2, C1, C2);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Hands the current handle to the native Destroy export. Like every public member here it
        /// is virtual, so a subclass can override it.
        /// </summary>
        public virtual void Destroy()
        {
            try {
                StepGeom_Array2OfCartesianPoint_Destroy_4((handle));
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the native int unchanged. Nothing is cached, so each call crosses into
        /// OCasToDotNet.dll again.
        /// </summary>
        public virtual int ColLength()
        {
            try {
                int __OCC_ret = StepGeom_Array2OfCartesianPoint_ColLength_6((handle));
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int RowLength()
        {
            try {
                int __OCC_ret = StepGeom_Array2OfCartesianPoint_RowLength_7((handle));
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The bound queries are not derived from the constructor's arguments. Each one reports
        /// whatever the native object returns at the time of the call.
        /// </summary>
        public virtual int LowerCol()
        {
            try {
                int __OCC_ret = StepGeom_Array2OfCartesianPoint_LowerCol_8((handle));
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int LowerRow()
        {
            try {
                int __OCC_ret = StepGeom_Array2OfCartesianPoint_LowerRow_9((handle));
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int UpperCol()
        {
            try {
                int __OCC_ret = StepGeom_Array2OfCartesianPoint_UpperCol_10((handle));
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int UpperRow()
        {
            try {
                int __OCC_ret = StepGeom_Array2OfCartesianPoint_UpperRow_11((handle));
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    };
}

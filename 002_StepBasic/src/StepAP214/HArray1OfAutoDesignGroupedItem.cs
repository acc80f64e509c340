/*
 * Wraps a native one-dimensional array of grouped items, created between a lower and an upper
 * integer bound. Construction calls the native create function with those bounds and stores the
 * returned handle. Length, Lower and Upper then query the size and bounds, and Array1 and
 * ChangeArray1 expose the underlying Array1OfAutoDesignGroupedItem. Each member is a thin call
 * into OCasToDotNet.dll, and structured faults and access violations are turned into
 * OpenCascade.Exception.
 */
namespace StepAP214 {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class identifier attribute and the security attribute apply to the type as a whole.
    /// Their order here has no effect.
    /// </summary>
    [OpenCascade.ClassId(1788)]
    [SuppressUnmanagedCodeSecurity]
    public class HArray1OfAutoDesignGroupedItem : OpenCascade.Handle {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignGroupedItem_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_HArray1OfAutoDesignGroupedItem_Create_0(int Low, int Up);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignGroupedItem_Length_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepAP214_HArray1OfAutoDesignGroupedItem_Length_3(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignGroupedItem_Lower_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepAP214_HArray1OfAutoDesignGroupedItem_Lower_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignGroupedItem_Upper_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepAP214_HArray1OfAutoDesignGroupedItem_Upper_5(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignGroupedItem_Array1_9", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_HArray1OfAutoDesignGroupedItem_Array1_9(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignGroupedItem_ChangeArray1_10", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_HArray1OfAutoDesignGroupedItem_ChangeArray1_10(IntPtr handle);

        /// <summary>
        /// Adopts a native pointer obtained elsewhere, so no second native array is created.
        /// </summary>
        internal HArray1OfAutoDesignGroupedItem(IntPtr h) : base(h) {}

        /// <summary>
        /// The bounds go straight to the native create call. If it faults, the handle keeps the
        /// zero it got from the base constructor.
        /// </summary>
        public HArray1OfAutoDesignGroupedItem(int Low, int Up) : base(IntPtr.Zero) {
            try {
                handle = StepAP214_HArray1OfAutoDesignGroupedItem_Create_0(Low, Up);
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Counts indices inclusively. For example, bounds (0, 9) give 10 and bounds (1, 1) give 1.
        /// </summary>
        public virtual int Length() {
            try {
                int Result = StepAP214_HArray1OfAutoDesignGroupedItem_Length_3(handle);
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Index loops over the items should start here and not at a fixed 0 or 1.
        /// </summary>
        public virtual int Lower() {
            try {
                int Result = StepAP214_HArray1OfAutoDesignGroupedItem_Lower_4(handle);
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The last valid index, inclusive, so a valid index i satisfies Lower() &lt;= i &lt;=
        /// Upper().
        /// </summary>
        public virtual int Upper() {
            try {
                int Result = StepAP214_HArray1OfAutoDesignGroupedItem_Upper_5(handle);
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Array1OfAutoDesignGroupedItem Array1() {
            try {
                // Narrowed with as, so this is null if the wrapped object is not an
                // Array1OfAutoDesignGroupedItem.
                Array1OfAutoDesignGroupedItem Result = OpenCascade.Handle.Create(StepAP214_HArray1OfAutoDesignGroupedItem_Array1_9(handle)) as Array1OfAutoDesignGroupedItem;
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// This uses the same wrapping as Array1. The two methods differ only in which exported
        /// function supplies the pointer.
        /// </summary>
        public virtual Array1OfAutoDesignGroupedItem ChangeArray1() {
            try {
                Array1OfAutoDesignGroupedItem Result = OpenCascade.Handle.Create(StepAP214_HArray1OfAutoDesignGroupedItem_ChangeArray1_10(handle)) as Array1OfAutoDesignGroupedItem;
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}

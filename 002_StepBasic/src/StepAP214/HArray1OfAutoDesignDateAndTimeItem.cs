/*
 * Wraps a native one-dimensional array of date-and-time items whose integer bounds are given at
 * construction. The public constructor asks the native library for an array spanning Low to Up.
 * After that, Length, Lower and Upper report its size and bounds, and Array1 and ChangeArray1
 * return the underlying array as a managed Array1OfAutoDesignDateAndTimeItem. Every call goes
 * through the stored handle to an exported function of OCasToDotNet.dll, and native faults are
 * rethrown as OpenCascade.Exception.
 */
namespace StepAP214 {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;

    [SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1780)]
    public class HArray1OfAutoDesignDateAndTimeItem : OpenCascade.Handle {
        /// <summary>
        /// The numeric suffix in each entry point is part of the exported name and must match the
        /// DLL exactly.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndTimeItem_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_HArray1OfAutoDesignDateAndTimeItem_Create_0(int Low, int Up);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndTimeItem_Length_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepAP214_HArray1OfAutoDesignDateAndTimeItem_Length_3(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndTimeItem_Lower_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepAP214_HArray1OfAutoDesignDateAndTimeItem_Lower_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndTimeItem_Upper_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepAP214_HArray1OfAutoDesignDateAndTimeItem_Upper_5(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndTimeItem_Array1_9", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_HArray1OfAutoDesignDateAndTimeItem_Array1_9(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndTimeItem_ChangeArray1_10", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_HArray1OfAutoDesignDateAndTimeItem_ChangeArray1_10(IntPtr handle);

        /// <summary>
        /// Wraps a native array pointer that already exists, without allocating a new array.
        /// </summary>
        internal HArray1OfAutoDesignDateAndTimeItem(IntPtr h) : base(h) {}

        /// <summary>
        /// Low and Up are passed through unchanged, with no managed check on their order. The
        /// handle is zero until the native create call returns.
        /// </summary>
        public HArray1OfAutoDesignDateAndTimeItem(int Low, int Up) : base(IntPtr.Zero) {
            try {
                handle = StepAP214_HArray1OfAutoDesignDateAndTimeItem_Create_0(Low, Up);
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Length counts the indices from Lower to Upper inclusive. For example, an array built
        /// with (1, 5) reports 5.
        /// </summary>
        public virtual int Length() {
            try {
                int Result = StepAP214_HArray1OfAutoDesignDateAndTimeItem_Length_3(handle);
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
        /// Lower and Upper give the first and last valid index. Loop from Lower to Upper rather
        /// than from zero, because the bounds are whatever was passed to the constructor.
        /// </summary>
        public virtual int Lower() {
            try {
                int Result = StepAP214_HArray1OfAutoDesignDateAndTimeItem_Lower_4(handle);
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int Upper() {
            try {
                int Result = StepAP214_HArray1OfAutoDesignDateAndTimeItem_Upper_5(handle);
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Array1OfAutoDesignDateAndTimeItem Array1() {
            try {
                // The pointer is wrapped via OpenCascade.Handle.Create and narrowed with as. A
                // wrapped object of any other type therefore gives null.
                Array1OfAutoDesignDateAndTimeItem Result = OpenCascade.Handle.Create(StepAP214_HArray1OfAutoDesignDateAndTimeItem_Array1_9(handle)) as Array1OfAutoDesignDateAndTimeItem;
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
        /// Differs from Array1 only in the native entry point it calls. The managed code of the two
        /// methods is otherwise identical.
        /// </summary>
        public virtual Array1OfAutoDesignDateAndTimeItem ChangeArray1() {
            try {
                Array1OfAutoDesignDateAndTimeItem Result = OpenCascade.Handle.Create(StepAP214_HArray1OfAutoDesignDateAndTimeItem_ChangeArray1_10(handle)) as Array1OfAutoDesignDateAndTimeItem;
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

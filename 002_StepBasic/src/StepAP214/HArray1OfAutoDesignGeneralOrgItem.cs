/*
 * Wraps a native, handle-managed one-dimensional array of AutoDesignGeneralOrgItem whose index
 * bounds are fixed when it is created. The constructor allocates the array with inclusive bounds,
 * Length, Lower and Upper read those bounds back, and Array1 and ChangeArray1 expose the array
 * itself as a managed wrapper. Each call forwards the inherited handle to OCasToDotNet.dll and
 * turns native SEH faults and access violations into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1784)]
    public class HArray1OfAutoDesignGeneralOrgItem : OpenCascade.Handle
    {
        /// <summary>
        /// Low and Up are passed straight to native code; no bounds check is made on the managed
        /// side before the call.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfAutoDesignGeneralOrgItem_Create_0", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_HArray1OfAutoDesignGeneralOrgItem_Create_0(int Low, int Up);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfAutoDesignGeneralOrgItem_Length_3", CallingConvention = CallingConvention.StdCall)]
        private static extern int StepAP214_HArray1OfAutoDesignGeneralOrgItem_Length_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfAutoDesignGeneralOrgItem_Lower_4", CallingConvention = CallingConvention.StdCall)]
        private static extern int StepAP214_HArray1OfAutoDesignGeneralOrgItem_Lower_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfAutoDesignGeneralOrgItem_Upper_5", CallingConvention = CallingConvention.StdCall)]
        private static extern int StepAP214_HArray1OfAutoDesignGeneralOrgItem_Upper_5(IntPtr handle);
        /// <summary>
        /// Array1 and ChangeArray1 both come back as pointers that are then wrapped as the same
        /// managed type.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfAutoDesignGeneralOrgItem_Array1_9", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_HArray1OfAutoDesignGeneralOrgItem_Array1_9(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfAutoDesignGeneralOrgItem_ChangeArray1_10", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_HArray1OfAutoDesignGeneralOrgItem_ChangeArray1_10(IntPtr handle);

        /// <summary>
        /// Adopts a native array pointer that already exists; the bounds are whatever that array
        /// was created with.
        /// </summary>
        internal HArray1OfAutoDesignGeneralOrgItem(IntPtr h): base(h){}

        /// <summary>
        /// Allocates the native array with inclusive bounds Low to Up; for example, Low 1 and Up 5
        /// gives five slots indexed 1 through 5. A failure in native code reaches the caller as
        /// OpenCascade.Exception, and no wrapper is produced.
        /// </summary>
        public HArray1OfAutoDesignGeneralOrgItem(int Low, int Up)
            : base(IntPtr.Zero)
        {
            try
            {
                handle = StepAP214_HArray1OfAutoDesignGeneralOrgItem_Create_0(Low, Up);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The count comes from native code; with OpenCascade's inclusive bounds it equals Upper
        /// minus Lower plus one, so bounds 1 and 5 give 5.
        /// </summary>
        public virtual int Length()
        {
            try
            {
                int ret_val = StepAP214_HArray1OfAutoDesignGeneralOrgItem_Length_3(handle);
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the first valid index as set at creation, which need not be 0 or 1.
        /// </summary>
        public virtual int Lower()
        {
            try
            {
                int ret_val = StepAP214_HArray1OfAutoDesignGeneralOrgItem_Lower_4(handle);
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the last valid index, inclusive; loop from Lower through Upper, not up to
        /// Length.
        /// </summary>
        public virtual int Upper()
        {
            try
            {
                int ret_val = StepAP214_HArray1OfAutoDesignGeneralOrgItem_Upper_5(handle);
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Array1OfAutoDesignGeneralOrgItem Array1()
        {
            try
            {
                // The native array is wrapped through Handle.Create, and the as cast gives null if
                // the wrapper is not an Array1OfAutoDesignGeneralOrgItem.
                Array1OfAutoDesignGeneralOrgItem ret_val = OpenCascade.Handle.Create(StepAP214_HArray1OfAutoDesignGeneralOrgItem_Array1_9(handle)) as Array1OfAutoDesignGeneralOrgItem;
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Array1OfAutoDesignGeneralOrgItem ChangeArray1()
        {
            try
            {
                // ChangeArray1 calls the native modifiable accessor, but it returns the same
                // managed type as Array1, so the managed type alone does not separate read-only
                // use from changes.
                Array1OfAutoDesignGeneralOrgItem ret_val = OpenCascade.Handle.Create(StepAP214_HArray1OfAutoDesignGeneralOrgItem_ChangeArray1_10(handle)) as Array1OfAutoDesignGeneralOrgItem;
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

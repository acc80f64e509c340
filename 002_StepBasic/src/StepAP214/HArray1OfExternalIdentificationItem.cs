/*
 * Wraps a native, handle-managed one-dimensional array of ExternalIdentificationItem selects with
 * inclusive index bounds chosen at construction. Callers create it with Low and Up, read its size
 * and bounds through Length, Lower and Upper, and reach the underlying array through Array1 or
 * ChangeArray1. Each method passes the inherited handle to an OCasToDotNet.dll entry point and
 * maps native SEH faults and access violations to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1812)]
    public class HArray1OfExternalIdentificationItem : OpenCascade.Handle
    {
        /// <summary>
        /// The bounds go to native code unchecked, so a bad range is only reported through the
        /// native failure path.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfExternalIdentificationItem_Create_0", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_HArray1OfExternalIdentificationItem_Create_0(int Low, int Up);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfExternalIdentificationItem_Length_3", CallingConvention = CallingConvention.StdCall)]
        private static extern int StepAP214_HArray1OfExternalIdentificationItem_Length_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfExternalIdentificationItem_Lower_4", CallingConvention = CallingConvention.StdCall)]
        private static extern int StepAP214_HArray1OfExternalIdentificationItem_Lower_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfExternalIdentificationItem_Upper_5", CallingConvention = CallingConvention.StdCall)]
        private static extern int StepAP214_HArray1OfExternalIdentificationItem_Upper_5(IntPtr handle);
        /// <summary>
        /// Both array accessors return raw pointers that the public methods wrap with
        /// Handle.Create.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfExternalIdentificationItem_Array1_9", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_HArray1OfExternalIdentificationItem_Array1_9(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_HArray1OfExternalIdentificationItem_ChangeArray1_10", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_HArray1OfExternalIdentificationItem_ChangeArray1_10(IntPtr handle);

        /// <summary>
        /// Wraps an existing native array pointer without allocating anything; its bounds are the
        /// ones it already has.
        /// </summary>
        internal HArray1OfExternalIdentificationItem(IntPtr h): base(h){}

        /// <summary>
        /// Creates the native array with indices Low through Up inclusive; for example, Low 0 and
        /// Up 2 gives three slots. Native failures become OpenCascade.Exception, so no wrapper is
        /// left with a zero handle.
        /// </summary>
        public HArray1OfExternalIdentificationItem(int Low, int Up)
            : base(IntPtr.Zero)
        {
            try
            {
                handle = StepAP214_HArray1OfExternalIdentificationItem_Create_0(Low, Up);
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

        public virtual int Length()
        {
            try
            {
                // Read from native code; under OpenCascade's inclusive bounds this is Upper minus
                // Lower plus one, so bounds 0 and 2 give 3.
                int ret_val = StepAP214_HArray1OfExternalIdentificationItem_Length_3(handle);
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

        public virtual int Lower()
        {
            try
            {
                // Returns the lowest valid index, exactly as it was given at creation.
                int ret_val = StepAP214_HArray1OfExternalIdentificationItem_Lower_4(handle);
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

        public virtual int Upper()
        {
            try
            {
                // Returns the highest valid index, which is included in the range, so iterate
                // while the index is no greater than this value.
                int ret_val = StepAP214_HArray1OfExternalIdentificationItem_Upper_5(handle);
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

        public virtual Array1OfExternalIdentificationItem Array1()
        {
            try
            {
                // The as cast gives null rather than throwing if the wrapper built from the native
                // pointer is not an Array1OfExternalIdentificationItem.
                Array1OfExternalIdentificationItem ret_val = OpenCascade.Handle.Create(StepAP214_HArray1OfExternalIdentificationItem_Array1_9(handle)) as Array1OfExternalIdentificationItem;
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

        public virtual Array1OfExternalIdentificationItem ChangeArray1()
        {
            try
            {
                // Reaches the native modifiable accessor, yet its result has the same managed type
                // as Array1, so read-only access is not enforced by type here.
                Array1OfExternalIdentificationItem ret_val = OpenCascade.Handle.Create(StepAP214_HArray1OfExternalIdentificationItem_ChangeArray1_10(handle)) as Array1OfExternalIdentificationItem;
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

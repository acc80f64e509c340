/*
 * Wraps a native STEP approval entity that pairs an approval status object with a level string
 * held in a handle-based ASCII string. The parameterless constructor allocates the entity, Init
 * sets both fields in one native call, and SetStatus/Status and SetLevel/Level write and read each
 * field on its own. Every call forwards the inherited handle to OCasToDotNet.dll and turns native
 * SEH faults and access violations into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepBasic
{
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1887)]
    public class Approval : MMgt.TShared
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_Approval_Create_0", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepBasic_Approval_Create_0();
        /// <summary>
        /// Status and level are declared as raw pointers, so the managed arguments are converted to
        /// pointers when Init makes the call.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_Approval_Init_1", CallingConvention = CallingConvention.StdCall)]
        private static extern void StepBasic_Approval_Init_1(IntPtr handle, IntPtr aStatus, IntPtr aLevel);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_Approval_SetStatus_2", CallingConvention = CallingConvention.StdCall)]
        private static extern void StepBasic_Approval_SetStatus_2(IntPtr handle, IntPtr aStatus);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_Approval_Status_3", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepBasic_Approval_Status_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_Approval_SetLevel_4", CallingConvention = CallingConvention.StdCall)]
        private static extern void StepBasic_Approval_SetLevel_4(IntPtr handle, IntPtr aLevel);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_Approval_Level_5", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepBasic_Approval_Level_5(IntPtr handle);

        /// <summary>
        /// Binds this wrapper to an approval that already exists in native code instead of creating
        /// a new one.
        /// </summary>
        internal Approval(IntPtr h): base(h){}

        /// <summary>
        /// The handle is zero until the native factory returns; if the factory fails, the
        /// constructor throws and no wrapper reaches the caller.
        /// </summary>
        public Approval()
            : base(IntPtr.Zero)
        {
            try
            {
                handle = StepBasic_Approval_Create_0();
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
        /// Sets status and level together in one native call; use it after construction when both
        /// values are known.
        /// </summary>
        public virtual void Init(ApprovalStatus aStatus, TCollection.HAsciiString aLevel)
        {
            try
            {
                StepBasic_Approval_Init_1(handle, aStatus, aLevel);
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
        /// Replaces only the status and leaves the level as it was.
        /// </summary>
        public virtual void SetStatus(ApprovalStatus aStatus)
        {
            try
            {
                StepBasic_Approval_SetStatus_2(handle, aStatus);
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

        public virtual ApprovalStatus Status()
        {
            try
            {
                // The status pointer is wrapped through Handle.Create, and the as cast gives null
                // if the wrapper is not an ApprovalStatus.
                ApprovalStatus ret_val = OpenCascade.Handle.Create(StepBasic_Approval_Status_3(handle)) as ApprovalStatus;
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

        public virtual void SetLevel(TCollection.HAsciiString aLevel)
        {
            try
            {
                // Replaces only the level string; the status is left unchanged.
                StepBasic_Approval_SetLevel_4(handle, aLevel);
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

        public virtual TCollection.HAsciiString Level()
        {
            try
            {
                // The level comes back as a new managed wrapper around the native string handle,
                // or as null if that wrapper is not an HAsciiString.
                TCollection.HAsciiString ret_val = OpenCascade.Handle.Create(StepBasic_Approval_Level_5(handle)) as TCollection.HAsciiString;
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

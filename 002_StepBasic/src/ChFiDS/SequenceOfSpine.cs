/*
 * Wraps a native sequence of Spine objects in a managed TCollection.BaseSequence subclass. Each
 * public method passes the inherited handle field and its arguments to one exported function of
 * OCasToDotNet.dll. Spine inputs cross as raw pointers through an explicit conversion, and Spine
 * results come back as pointers that OpenCascade.Handle.Create wraps again. Every method catches
 * the two native fault types and rethrows them as OpenCascade.Exception, so callers need to handle
 * only that type. An instance must hold a native pointer, from either constructor, before any
 * other method is called.
 */
namespace ChFiDS
{
    /// <summary>
    /// SuppressUnmanagedCodeSecurity, on the class and on each import, skips the per-call code
    /// access security stack walk for unmanaged calls under the .NET Framework.
    /// </summary>
    [OpenCascade.ClassId(1086)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class SequenceOfSpine : TCollection.BaseSequence
    {
        /// <summary>
        /// Adopts a native pointer that already exists instead of creating a new sequence; because
        /// it is internal, only code in this assembly can wrap a pointer this way.
        /// </summary>
        internal SequenceOfSpine(System.IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Each import binds by exact EntryPoint name with stdcall; a renamed or missing export
        /// raises EntryPointNotFoundException on the first call, and the catch blocks below do not
        /// translate that exception.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_Create_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_SequenceOfSpine_Create_0();
        /// <summary>
        /// The base constructor gets a zero pointer because no native sequence exists yet; this
        /// constructor stores the real pointer in the inherited handle field only after the native
        /// create call returns, so a failing create never reaches that assignment.
        /// </summary>
        public  SequenceOfSpine() : base(System.IntPtr.Zero)
        {
            try
            {
                handle = ChFiDS_SequenceOfSpine_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // A structured exception from native code becomes an OpenCascade.Exception with no
                // message, and the original exception is not attached as an inner exception.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                // A native access violation is reported with a fixed message instead.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_Clear_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_SequenceOfSpine_Clear_2(System.IntPtr handle);
        /// <summary>
        /// Empties the native sequence; the handle field is left unchanged, so the same wrapper
        /// object can be filled again.
        /// </summary>
        public virtual void Clear()
        {
            try
            {
                ChFiDS_SequenceOfSpine_Clear_2(handle);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_Append_4", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_SequenceOfSpine_Append_4(System.IntPtr handle, System.IntPtr T);
        /// <summary>
        /// Adds T at the end. The managed side does not store the Spine wrapper: only the native
        /// pointer from Spine's explicit IntPtr conversion is passed, so the sequence refers to the
        /// native object, not to this wrapper.
        /// </summary>
        public virtual void Append(Spine T)
        {
            try
            {
                ChFiDS_SequenceOfSpine_Append_4(handle, (System.IntPtr)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_Prepend_6", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_SequenceOfSpine_Prepend_6(System.IntPtr handle, System.IntPtr T);
        /// <summary>
        /// Follows the same pattern as Append, but the native call places T at the front.
        /// </summary>
        public virtual void Prepend(Spine T)
        {
            try
            {
                ChFiDS_SequenceOfSpine_Prepend_6(handle, (System.IntPtr)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_InsertBefore_8", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_SequenceOfSpine_InsertBefore_8(System.IntPtr handle, System.Int32 Index, System.IntPtr T);
        /// <summary>
        /// Managed code does not check bounds here; Index goes to the native call unchanged, and
        /// any rejection of it comes from there, through the catches below.
        /// </summary>
        public virtual void InsertBefore(System.Int32 Index, Spine T)
        {
            try
            {
                ChFiDS_SequenceOfSpine_InsertBefore_8(handle, Index, (System.IntPtr)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_InsertAfter_10", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_SequenceOfSpine_InsertAfter_10(System.IntPtr handle, System.Int32 Index, System.IntPtr T);
        /// <summary>
        /// Mirrors InsertBefore: T goes after the element at Index, again with no managed bounds
        /// check.
        /// </summary>
        public virtual void InsertAfter(System.Int32 Index, Spine T)
        {
            try
            {
                ChFiDS_SequenceOfSpine_InsertAfter_10(handle, Index, (System.IntPtr)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_First_12", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_SequenceOfSpine_First_12(System.IntPtr handle);
        /// <summary>
        /// Each call builds a managed object from the returned pointer, so repeated calls may yield
        /// distinct wrapper objects for one native element; the as cast gives null rather than an
        /// InvalidCastException when the created object is not a Spine.
        /// </summary>
        public virtual Spine First()
        {
            try
            {
                Spine returnValue = OpenCascade.Handle.Create(ChFiDS_SequenceOfSpine_First_12(handle)) as Spine;
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_Last_13", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_SequenceOfSpine_Last_13(System.IntPtr handle);
        /// <summary>
        /// Works like First, but reads the element at the other end.
        /// </summary>
        public virtual Spine Last()
        {
            try
            {
                Spine returnValue = OpenCascade.Handle.Create(ChFiDS_SequenceOfSpine_Last_13(handle)) as Spine;
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_Value_15", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_SequenceOfSpine_Value_15(System.IntPtr handle, System.Int32 Index);
        /// <summary>
        /// Reads the element at Index; as with InsertBefore, Index reaches native code without a
        /// managed check, and the result is wrapped as in First.
        /// </summary>
        public virtual Spine Value(System.Int32 Index)
        {
            try
            {
                Spine returnValue = OpenCascade.Handle.Create(ChFiDS_SequenceOfSpine_Value_15(handle, Index)) as Spine;
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_SetValue_16", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_SequenceOfSpine_SetValue_16(System.IntPtr handle, System.Int32 Index, System.IntPtr I);
        /// <summary>
        /// Replaces the element at Index by passing I's native pointer; this code does not touch
        /// any managed wrappers already obtained for the replaced element.
        /// </summary>
        public virtual void SetValue(System.Int32 Index, Spine I)
        {
            try
            {
                ChFiDS_SequenceOfSpine_SetValue_16(handle, Index, (System.IntPtr)I);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_ChangeValue_17", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_SequenceOfSpine_ChangeValue_17(System.IntPtr handle, System.Int32 Index);
        /// <summary>
        /// Apart from the entry point, the managed code here matches Value line for line, so any
        /// difference between the two lies in what the native function returns.
        /// </summary>
        public virtual Spine ChangeValue(System.Int32 Index)
        {
            try
            {
                Spine returnValue = OpenCascade.Handle.Create(ChFiDS_SequenceOfSpine_ChangeValue_17(handle, Index)) as Spine;
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_Remove_18", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_SequenceOfSpine_Remove_18(System.IntPtr handle, System.Int32 Index);
        /// <summary>
        /// Removes one element; this overload and the two-argument one differ only in their native
        /// entry point and argument count.
        /// </summary>
        public virtual void Remove(System.Int32 Index)
        {
            try
            {
                ChFiDS_SequenceOfSpine_Remove_18(handle, Index);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_SequenceOfSpine_Remove_19", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_SequenceOfSpine_Remove_19(System.IntPtr handle, System.Int32 FromIndex, System.Int32 ToIndex);
        /// <summary>
        /// FromIndex and ToIndex go to the native call as given, neither checked nor reordered
        /// here, so the native side decides how a range with ToIndex below FromIndex is handled.
        /// </summary>
        public virtual void Remove(System.Int32 FromIndex, System.Int32 ToIndex)
        {
            try
            {
                ChFiDS_SequenceOfSpine_Remove_19(handle, FromIndex, ToIndex);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }

}

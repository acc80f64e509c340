/*
 * Wraps a native OpenCascade label object in the shared Handle base so managed code can create one
 * and read its name. Each public member calls one export of OCasToDotNet.dll through P/Invoke.
 * Each member turns a native SEH fault or access violation into OpenCascade.Exception.
 */
namespace Interface
{
    using System;
    using System.Runtime.InteropServices;
    using OpenCascade;

    [ClassId(1018)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class SignLabel : Handle
    {
        /// <summary>
        /// Adopts a native pointer that already exists instead of creating a new object, and only
        /// code in this assembly can call it.
        /// </summary>
        internal SignLabel(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base gets a zero pointer first because the native object is created only inside the
        /// try block. The handle field is set once the create call returns.
        /// </summary>
        public SignLabel() : base(IntPtr.Zero)
        {
            try
            {
                handle = Interface_SignLabel_Create_0();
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_SignLabel_Create_0", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Interface_SignLabel_Create_0();

        public virtual string Name()
        {
            try
            {
                string ret_val = Interface_SignLabel_Name_1(handle);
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_SignLabel_Name_1", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern string Interface_SignLabel_Name_1(IntPtr handle);
    }
}

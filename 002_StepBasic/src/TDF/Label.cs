/*
 * Wraps a native label: the internal constructor adopts a given pointer, and the public one asks
 * the native library for a new label.
 */
namespace TDF
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1180)]
    public class Label : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDF_Label_Create_0();

        internal Label(IntPtr h) : base(h) { }

        public Label() : base(IntPtr.Zero)
        {
            // If the native call faults, handle keeps the zero pointer given to the base and
            // OpenCascade.Exception is thrown, with a message only for access violations.
            try {
                handle = TDF_Label_Create_0();
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

/*
 * Wraps a native string object: the internal constructor adopts an existing pointer, and the
 * public one has the native library build a string from a .NET string, turning native faults into
 * OpenCascade.Exception.
 */
namespace TCollection
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(388)]
    public class HAsciiString : MMgt.TShared
    {
        /// <summary>
        /// The message crosses as a null-terminated one-byte ANSI string, not as UTF-16.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr TCollection_HAsciiString_Create_1([MarshalAs(UnmanagedType.LPStr)] string message);

        internal HAsciiString(IntPtr h) : base(h) { }

        public HAsciiString(string message) : base(IntPtr.Zero)
        {
            try {
                handle = TCollection_HAsciiString_Create_1(message);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

/*
 * Creates an empty native map object through a parameterless factory, or adopts an existing
 * pointer, and turns native faults into OpenCascade.Exception.
 */
namespace TColStd
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(307)]
    public class IndexedDataMapOfTransientTransient : OpenCascade.Handle
    {
        /// <summary>
        /// Parameterless StdCall factory; SuppressUnmanagedCodeSecurity skips the per-call security
        /// stack walk.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr TColStd_IndexedDataMapOfTransientTransient_Create_0();

        internal IndexedDataMapOfTransientTransient(IntPtr h) : base(h) { }

        /// <summary>
        /// The base gets a null pointer first, which the factory result then replaces; an access
        /// violation gets its own message, while other SEH faults get a bare exception.
        /// </summary>
        public IndexedDataMapOfTransientTransient() : base(IntPtr.Zero)
        {
            try {
                handle = TColStd_IndexedDataMapOfTransientTransient_Create_0();
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

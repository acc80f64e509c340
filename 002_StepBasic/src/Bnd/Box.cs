/*
 * Wraps a native box, either created from an existing handle or newly made by the parameterless
 * constructor.
 */
namespace Bnd
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(225)]
    public class Box : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr Bnd_Box_Create_0();

        internal Box(IntPtr h) : base(h) { }

        /// <summary>
        /// Makes a new native box. Native faults and access violations become
        /// OpenCascade.Exception.
        /// </summary>
        public Box() : base(IntPtr.Zero)
        {
            try {
                handle = Bnd_Box_Create_0();
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

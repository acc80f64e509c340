/*
 * Wraps a native surface built from a topological face and a flag. It can also be created from an
 * existing handle.
 */
namespace BRepAdaptor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(826)]
    public class Surface : MMgt.TShared
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr BRepAdaptor_Surface_Create_1(IntPtr F, bool R);

        internal Surface(IntPtr h) : base(h) { }

        /// <summary>
        /// Starts from a zero handle and then stores the native result. Native faults and access
        /// violations are rethrown as OpenCascade.Exception.
        /// </summary>
        public Surface(TopoDS.Face F, bool R) : base(IntPtr.Zero)
        {
            try {
                handle = BRepAdaptor_Surface_Create_1(F, R);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

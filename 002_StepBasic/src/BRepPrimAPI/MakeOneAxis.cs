/*
 * Builder wrapper whose Solid() fetches the native result and casts it to TopoDS.Solid.
 */
namespace BRepPrimAPI
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(809)]
    public class MakeOneAxis : BRepBuilderAPI.MakeShape
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr BRepPrimAPI_MakeOneAxis_Solid_4(IntPtr handle);

        internal MakeOneAxis(IntPtr h) : base(h) { }

        /// <summary>
        /// Because of the as cast, this returns null when the created wrapper is not a Solid.
        /// Native faults surface as OpenCascade.Exception, and subclasses may override the method.
        /// </summary>
        public virtual TopoDS.Solid Solid()
        {
            try {
                return OpenCascade.Handle.Create(BRepPrimAPI_MakeOneAxis_Solid_4(handle)) as TopoDS.Solid;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

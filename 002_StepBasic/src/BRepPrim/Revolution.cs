/*
 * Wraps a native revolution primitive exported by OCasToDotNet.dll, extending OneAxis, so .NET
 * code can build it and query its faces, edges and meridian points. Each public member passes the
 * stored handle and its arguments to one P/Invoke entry point and wraps or returns what comes
 * back. Native structured exceptions and access violations are turned into OpenCascade.Exception,
 * so callers catch one exception type. A constructor must set the handle before any other member
 * is called.
 */
namespace BRepPrim
{
    using BRepPrim;
    using gp;
    using Geom;
    using Geom2d;
    using TopoDS;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(2748)]
    public class Revolution : OneAxis
    {
        /// <summary>
        /// Adopts a native pointer that already exists instead of creating a new object.
        /// </summary>
        internal Revolution(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base gets IntPtr.Zero, and handle is set only once the native call returns, so a
        /// failed create leaves it zero.
        /// </summary>
        public Revolution(ref gp.Ax2 A, double VMin, double VMax, Geom.Curve M, Geom2d.Curve PM)
            : base(System.IntPtr.Zero)
        {
            try
            {
                // M and PM are converted to native pointers by casting through OpenCascade.Handle
                // before the call.
                handle = BRepPrim_Revolution_Create_0(ref A, VMin, VMax, (IntPtr)(OpenCascade.Handle)M, (IntPtr)(OpenCascade.Handle)PM);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // The replacement exception carries no message or inner exception, so details of
                // the native fault are lost here.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same as the overload above, but no curves are passed, so it uses the second native
        /// create function.
        /// </summary>
        public Revolution(ref gp.Ax2 A, double VMin, double VMax)
            : base(System.IntPtr.Zero)
        {
            try
            {
                handle = BRepPrim_Revolution_Create_1(ref A, VMin, VMax);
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

        /// <summary>
        /// The entry point name must match the exported symbol exactly; the numeric suffixes tell
        /// the overloads apart.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrim_Revolution_Create_0", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepPrim_Revolution_Create_0(ref gp.Ax2 A, double VMin, double VMax, IntPtr M, IntPtr PM);

        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrim_Revolution_Create_1", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepPrim_Revolution_Create_1(ref gp.Ax2 A, double VMin, double VMax);

        /// <summary>
        /// Returns a new face object from the native side, wrapped in a managed type.
        /// </summary>
        public virtual TopoDS.Face MakeEmptyLateralFace()
        {
            try
            {
                // Because of the `as` cast, a wrapper of another type comes back as null rather
                // than throwing.
                TopoDS.Face result = OpenCascade.Handle.Create(BRepPrim_Revolution_MakeEmptyLateralFace_3(handle)) as TopoDS.Face;
                return result;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrim_Revolution_MakeEmptyLateralFace_3", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepPrim_Revolution_MakeEmptyLateralFace_3(IntPtr handle);

        /// <summary>
        /// Ang is passed to the native call unchanged; no range check is made here.
        /// </summary>
        public virtual TopoDS.Edge MakeEmptyMeridianEdge(double Ang)
        {
            try
            {
                // As with the face, a wrapper of the wrong type becomes null through `as`.
                TopoDS.Edge result = OpenCascade.Handle.Create(BRepPrim_Revolution_MakeEmptyMeridianEdge_4(handle, Ang)) as TopoDS.Edge;
                return result;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrim_Revolution_MakeEmptyMeridianEdge_4", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepPrim_Revolution_MakeEmptyMeridianEdge_4(IntPtr handle, double Ang);

        /// <summary>
        /// Returns the meridian point for parameter V as a value copied back from native code.
        /// </summary>
        public virtual gp.Pnt2d MeridianValue(double V)
        {
            try
            {
                // gp.Pnt2d is marshalled by value as the return of the native call, so no handle
                // wrapping is needed.
                gp.Pnt2d result = BRepPrim_Revolution_MeridianValue_5(handle, V);
                return result;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrim_Revolution_MeridianValue_5", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern gp.Pnt2d BRepPrim_Revolution_MeridianValue_5(IntPtr handle, double V);

        /// <summary>
        /// Both shapes are turned into native pointers, and nothing is returned, so any effect
        /// shows only on the native objects.
        /// </summary>
        public virtual void SetMeridianPCurve(TopoDS.Edge E, TopoDS.Face F)
        {
            try
            {
                BRepPrim_Revolution_SetMeridianPCurve_6(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)F);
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrim_Revolution_SetMeridianPCurve_6", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void BRepPrim_Revolution_SetMeridianPCurve_6(IntPtr handle, IntPtr E, IntPtr F);
    }
}

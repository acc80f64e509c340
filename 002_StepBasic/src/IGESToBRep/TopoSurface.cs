/*
 * Wraps a native IGES-to-BRep surface converter in a .NET class, where each public member forwards
 * to one function exported by OCasToDotNet.dll. Constructors fill handle from one of three native
 * create functions. The Transfer methods and ParamSurface then pass handle and a native entity
 * pointer across, wrap the returned pointer through OpenCascade.Handle.Create and cast it to
 * TopoDS.Shape. Each call turns the two native failure exceptions it catches into
 * OpenCascade.Exception, so callers see one exception type. A constructor must succeed before any
 * Transfer or ParamSurface call, since those read handle.
 */
namespace IGESToBRep {
    /// <summary>
    /// Skips the runtime's unmanaged-code permission stack walk for native calls made through this
    /// class; the same attribute repeats on each extern declaration.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1736)]
    public class TopoSurface : CurveAndSurface {
        /// <summary>
        /// The imports use StdCall and give no EntryPoint, so each binds to the native export with
        /// exactly its own method name. Renaming a declaration without a matching export fails at
        /// first call with EntryPointNotFoundException.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_Create_0 ();
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_Create_1 (System.IntPtr CS);
        /// <summary>
        /// The three flags are marshalled as 4-byte Win32 BOOL values, so native code receives
        /// nonzero for true and 0 for false. Nothing checks argument order, so it must match the
        /// native signature exactly.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_Create_2 (double eps, double epsGeom, double epsCoeff, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Bool)] bool mode, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Bool)] bool modeapprox, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Bool)] bool optimized);
        /// <summary>
        /// Instance imports take the wrapper's native pointer first and the entity pointer second;
        /// both are raw IntPtr values, so the managed-side conversion alone decides what reaches
        /// native code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferTopoSurface_3 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferTopoBasicSurface_4 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferRuledSurface_5 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferSurfaceOfRevolution_6 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferTabulatedCylinder_7 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferOffsetSurface_8 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferTrimmedSurface_9 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferBoundedSurface_10 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferPlane_11 (System.IntPtr handle, System.IntPtr start);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_TransferPerforate_13 (System.IntPtr handle, System.IntPtr start);
        /// <summary>
        /// uFact is an out double written by the native function straight into the caller's
        /// variable.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private extern static System.IntPtr IGESToBRep_TopoSurface_ParamSurface_15 (System.IntPtr handle, System.IntPtr start, System.IntPtr trans, out double uFact);
        /// <summary>
        /// Adopts a native pointer that already exists instead of calling any create function; only
        /// code in this assembly can reach it.
        /// </summary>
        internal TopoSurface (System.IntPtr h) : base (h)
        {}

        /// <summary>
        /// The base is built with a zero pointer first, and handle is assigned only after the
        /// native create returns; if that call throws, no native pointer is ever stored.
        /// </summary>
        public TopoSurface () : base (System.IntPtr.Zero)
        {
            try {
                            handle = IGESToBRep_TopoSurface_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                // An SEHException from the native layer becomes an OpenCascade.Exception with no
                // message, and the original exception is not attached as its inner exception.
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                // Access violations are reported with a fixed message, which sets them apart from
                // the message-less SEH case above.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public TopoSurface (IGESToBRep.CurveAndSurface CS) : base (System.IntPtr.Zero)
        {
            try {
                            // CS is turned into its native pointer through the explicit
                            // OpenCascade.Handle conversion, and the new converter is created from
                            // that existing object.
                            handle = IGESToBRep_TopoSurface_Create_1((System.IntPtr)(OpenCascade.Handle)CS);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes three tolerance values and three flags straight through with no managed range or
        /// sign check, so a negative eps, for example, reaches native code unchanged.
        /// </summary>
        public TopoSurface (double eps, double epsGeom, double epsCoeff, bool mode, bool modeapprox, bool optimized) : base (System.IntPtr.Zero)
        {
            try {
                            handle = IGESToBRep_TopoSurface_Create_2(eps, epsGeom, epsCoeff, mode, modeapprox, optimized);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// General entry point that takes any IGES entity. Because it is virtual, a subclass
        /// override replaces the native call entirely unless it calls base.
        /// </summary>
        public virtual TopoDS.Shape TransferTopoSurface (IGESData.IGESEntity start)
        {
            try {
            // Handle.Create wraps the returned pointer and the as cast follows, so if the wrapper
            // built is not a TopoDS.Shape, the method returns null instead of throwing.
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferTopoSurface_3(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same wrapping, cast and exception mapping as TransferTopoSurface, but through the
        /// basic-surface native entry point.
        /// </summary>
        public virtual TopoDS.Shape TransferTopoBasicSurface (IGESData.IGESEntity start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferTopoBasicSurface_4(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The parameter has the specific IGESGeom entity type, so the compiler rejects other
        /// entity types before any native call; the typed Transfer methods below work the same way.
        /// </summary>
        public virtual TopoDS.Shape TransferRuledSurface (IGESGeom.RuledSurface start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferRuledSurface_5(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Only the native entry point and the parameter type differ from TransferRuledSurface; the
        /// result is still cast with as.
        /// </summary>
        public virtual TopoDS.Shape TransferSurfaceOfRevolution (IGESGeom.SurfaceOfRevolution start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferSurfaceOfRevolution_6(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TopoDS.Shape TransferTabulatedCylinder (IGESGeom.TabulatedCylinder start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferTabulatedCylinder_7(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// An offset surface is passed by pointer like the others; the managed side does no
        /// checking of its own on it.
        /// </summary>
        public virtual TopoDS.Shape TransferOffsetSurface (IGESGeom.OffsetSurface start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferOffsetSurface_8(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The trimmed-surface entity goes through the same pointer conversion, and any native
        /// failure surfaces as OpenCascade.Exception.
        /// </summary>
        public virtual TopoDS.Shape TransferTrimmedSurface (IGESGeom.TrimmedSurface start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferTrimmedSurface_9(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TopoDS.Shape TransferBoundedSurface (IGESGeom.BoundedSurface start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferBoundedSurface_10(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// A plane entity is handed over as a native pointer; the managed result is null if the
        /// wrapped object is not a shape.
        /// </summary>
        public virtual TopoDS.Shape TransferPlane (IGESGeom.Plane start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferPlane_11(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Takes an IGESBasic.SingleParent rather than a geometry entity and passes it to the
        /// perforate native entry point; the result is cast to TopoDS.Shape as in the other
        /// transfers.
        /// </summary>
        public virtual TopoDS.Shape TransferPerforate (IGESBasic.SingleParent start)
        {
            try {
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_TransferPerforate_13(handle, (System.IntPtr)(OpenCascade.Handle)start)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Besides the shape, this returns a double through uFact. trans is also passed as a native
        /// pointer, so the gp.Trsf2d goes through the same OpenCascade.Handle conversion as the
        /// entity.
        /// </summary>
        public virtual TopoDS.Shape ParamSurface (IGESData.IGESEntity start, gp.Trsf2d trans, out double uFact)
        {
            try {
            // uFact is bound directly to the native out parameter. When the native call throws,
            // the method exits through the rethrown OpenCascade.Exception, so the caller must not
            // rely on uFact.
            return OpenCascade.Handle.Create (IGESToBRep_TopoSurface_ParamSurface_15(handle, (System.IntPtr)(OpenCascade.Handle)start, (System.IntPtr)(OpenCascade.Handle)trans, out uFact)) as TopoDS.Shape;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
}
}

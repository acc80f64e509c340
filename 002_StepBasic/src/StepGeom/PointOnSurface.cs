/*
 * Wraps a native STEP point defined on a surface: a StepGeom.Point that keeps a basis surface and
 * two parameter values, U and V. After the public constructor creates the native object, either
 * Init overload fills it in. The short overload sets only the name, and the long one also sets the
 * surface and both parameters. Setter and getter pairs then adjust each field on its own. The
 * surface crosses the boundary as a native pointer and is re-wrapped on return, while U and V pass
 * as plain doubles. Structured exceptions and access violations from any call are rethrown as
 * OpenCascade.Exception.
 */
namespace StepGeom
{
    using global::StepGeom;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity here and on each import removes the runtime security stack
    /// walk before native calls.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    [global::OpenCascade.ClassId(2313)]
    public class PointOnSurface : global::StepGeom.Point
    {
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_PointOnSurface_Create_0();

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_PointOnSurface_Init_1(global::System.IntPtr handle, global::System.IntPtr aName);

        /// <summary>
        /// U and V are blittable doubles passed by value with no marshaling work; only the name and
        /// surface are passed as pointers.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_PointOnSurface_Init_2(global::System.IntPtr handle, global::System.IntPtr aName, global::System.IntPtr aBasisSurface, double aPointParameterU, double aPointParameterV);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_PointOnSurface_SetBasisSurface_3(global::System.IntPtr handle, global::System.IntPtr aBasisSurface);

        /// <summary>
        /// Returns the stored basis surface as a raw pointer, which BasisSurface turns back into a
        /// managed object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_PointOnSurface_BasisSurface_4(global::System.IntPtr handle);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_PointOnSurface_SetPointParameterU_5(global::System.IntPtr handle, double aPointParameterU);

        /// <summary>
        /// Reads U directly as a double, so no wrapper object is built for it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_PointOnSurface_PointParameterU_6(global::System.IntPtr handle);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_PointOnSurface_SetPointParameterV_7(global::System.IntPtr handle, double aPointParameterV);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_PointOnSurface_PointParameterV_8(global::System.IntPtr handle);

        /// <summary>
        /// Wraps a native point that already exists; base(h) receives the pointer and no Create
        /// call runs.
        /// </summary>
        internal PointOnSurface(System.IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base receives IntPtr.Zero, and the body then creates the native point and overwrites
        /// handle with its pointer.
        /// </summary>
        public PointOnSurface()
            : base(global::System.IntPtr.Zero)
        {
            try
            {
                // Should this call fail, handle is left unassigned and the constructor ends by
                // throwing one of the exceptions below.
                this.handle = StepGeom_PointOnSurface_Create_0();
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                // SEHException means native code raised a structured exception; an
                // OpenCascade.Exception without a message replaces it and the original is not
                // kept.
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets only the name inherited from Point; the basis surface, U and V stay as the native
        /// object holds them.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aName)
        {
            try
            {
                global::StepGeom.PointOnSurface.StepGeom_PointOnSurface_Init_1(this.handle, aName);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Fills name, basis surface and both parameters in a single native call. For example,
        /// Init(name, surface, 0.5, 0.25) passes 0.5 as U and 0.25 as V, in that order.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aName, global::StepGeom.Surface aBasisSurface, double aPointParameterU, double aPointParameterV)
        {
            try
            {
                global::StepGeom.PointOnSurface.StepGeom_PointOnSurface_Init_2(this.handle, aName, aBasisSurface, aPointParameterU, aPointParameterV);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Any StepGeom.Surface subclass, such as ElementarySurface, can be passed here because the
        /// parameter type is the base Surface class.
        /// </summary>
        public virtual void SetBasisSurface(global::StepGeom.Surface aBasisSurface)
        {
            try
            {
                global::StepGeom.PointOnSurface.StepGeom_PointOnSurface_SetBasisSurface_3(this.handle, aBasisSurface);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepGeom.Surface BasisSurface()
        {
            try
            {
                // The pointer is wrapped by OpenCascade.Handle.Create and cast with as to Surface.
                // Because the cast targets the base class, a wrapper of any Surface subclass comes
                // through as itself, and anything else becomes null.
                global::StepGeom.Surface ret_val = (global::OpenCascade.Handle.Create(global::StepGeom.PointOnSurface.StepGeom_PointOnSurface_BasisSurface_4(this.handle)) as global::StepGeom.Surface);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Only U is sent to the native object; no range check is made on the managed side.
        /// </summary>
        public virtual void SetPointParameterU(double aPointParameterU)
        {
            try
            {
                global::StepGeom.PointOnSurface.StepGeom_PointOnSurface_SetPointParameterU_5(this.handle, aPointParameterU);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual double PointParameterU()
        {
            try
            {
                // The double is returned exactly as native code reports it, with no conversion
                // here.
                double ret_val = global::StepGeom.PointOnSurface.StepGeom_PointOnSurface_PointParameterU_6(this.handle);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends only V to the native object, in the same way SetPointParameterU sends U.
        /// </summary>
        public virtual void SetPointParameterV(double aPointParameterV)
        {
            try
            {
                global::StepGeom.PointOnSurface.StepGeom_PointOnSurface_SetPointParameterV_7(this.handle, aPointParameterV);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual double PointParameterV()
        {
            try
            {
                // Reads V straight from native code as a double.
                double ret_val = global::StepGeom.PointOnSurface.StepGeom_PointOnSurface_PointParameterV_8(this.handle);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

/*
 * Wraps a native STEP elementary surface, a StepGeom.Surface that adds an Axis2Placement3d
 * position to the inherited name. A new instance gets its native object from the public
 * constructor. One Init overload sets only the name, the other sets name and position together,
 * and SetPosition and Position change or read the placement later. Every member passes the stored
 * handle to a StdCall native function and maps SEHException and AccessViolationException to
 * OpenCascade.Exception.
 */
namespace StepGeom
{
    using global::StepGeom;

    [global::OpenCascade.ClassId(2291)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public class ElementarySurface : global::StepGeom.Surface
    {
        /// <summary>
        /// Returns a pointer to a fresh native surface object; within this class only the public
        /// constructor calls it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_ElementarySurface_Create_0();

        /// <summary>
        /// The two Init overloads share one managed name but map to separately numbered native
        /// functions, one without a position and one with it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_ElementarySurface_Init_1(global::System.IntPtr handle, global::System.IntPtr aName);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_ElementarySurface_Init_2(global::System.IntPtr handle, global::System.IntPtr aName, global::System.IntPtr aPosition);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_ElementarySurface_SetPosition_3(global::System.IntPtr handle, global::System.IntPtr aPosition);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_ElementarySurface_Position_4(global::System.IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer without allocating, so the caller decides which native
        /// object this wrapper refers to.
        /// </summary>
        internal ElementarySurface(System.IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// base(IntPtr.Zero) chooses Surface's pointer constructor; the zero handle is then
        /// overwritten by the native surface created below.
        /// </summary>
        public ElementarySurface()
            : base(global::System.IntPtr.Zero)
        {
            try
            {
                // Assigning handle in the body rather than in the base argument list keeps the
                // native allocation inside the try block, where its failures can be caught.
                this.handle = StepGeom_ElementarySurface_Create_0();
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                // Access violations get their own message so callers can tell them apart from
                // other native faults, although both share one exception type.
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets only the name; the position is left as the native object already holds it.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aName)
        {
            try
            {
                global::StepGeom.ElementarySurface.StepGeom_ElementarySurface_Init_1(this.handle, aName);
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
        /// Sets name and position together in one native call, so no separate SetPosition call is
        /// needed afterwards.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aName, global::StepGeom.Axis2Placement3d aPosition)
        {
            try
            {
                global::StepGeom.ElementarySurface.StepGeom_ElementarySurface_Init_2(this.handle, aName, aPosition);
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

        public virtual void SetPosition(global::StepGeom.Axis2Placement3d aPosition)
        {
            try
            {
                // The Axis2Placement3d argument reaches native code as a pointer, through the
                // conversion to IntPtr that the import parameter requires.
                global::StepGeom.ElementarySurface.StepGeom_ElementarySurface_SetPosition_3(this.handle, aPosition);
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

        public virtual global::StepGeom.Axis2Placement3d Position()
        {
            try
            {
                // Wraps the native placement pointer with OpenCascade.Handle.Create; the as cast
                // yields null if that wrapper is not an Axis2Placement3d.
                global::StepGeom.Axis2Placement3d ret_val = (global::OpenCascade.Handle.Create(global::StepGeom.ElementarySurface.StepGeom_ElementarySurface_Position_4(this.handle)) as global::StepGeom.Axis2Placement3d);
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

/*
 * Wraps a native STEP hyperbola, a conic described by a name, an axis placement and two
 * double-valued semi-axes. The parameterless constructor obtains a native object, and one of two
 * Init overloads then passes its data in: the short overload sends only name and placement, while
 * the long one also sends both semi-axes in the same native call. Each semi-axis then has its own
 * setter and getter, which pass doubles straight through with no conversion, and every member
 * turns native failures into OpenCascade.Exception.
 */
namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(2299)]
    public class Hyperbola : StepGeom.Conic {
        /// <summary>
        /// Returns the pointer of a new native hyperbola, which the public constructor stores in
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_Hyperbola_Create_0 ();
        /// <summary>
        /// The short Init import takes only the name and placement pointers after the owning
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_Hyperbola_Init_1 (System.IntPtr handle, System.IntPtr aName, System.IntPtr aPosition);
        /// <summary>
        /// The long Init import adds the two semi-axes as plain doubles, so no wrapper conversion
        /// happens for them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_Init_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_Hyperbola_Init_2 (System.IntPtr handle, System.IntPtr aName, System.IntPtr aPosition, System.Double aSemiAxis, System.Double aSemiImagAxis);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_SetSemiAxis_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_Hyperbola_SetSemiAxis_3 (System.IntPtr handle, System.Double aSemiAxis);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_SemiAxis_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.Double StepGeom_Hyperbola_SemiAxis_4 (System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_SetSemiImagAxis_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_Hyperbola_SetSemiImagAxis_5 (System.IntPtr handle, System.Double aSemiImagAxis);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_SemiImagAxis_6", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.Double StepGeom_Hyperbola_SemiImagAxis_6 (System.IntPtr handle);
        /// <summary>
        /// Wraps an existing native pointer without creating a new object; only code inside this
        /// assembly can call it.
        /// </summary>
        internal Hyperbola (System.IntPtr h) : 
                base(h) {
        }
        /// <summary>
        /// The base gets IntPtr.Zero first, and handle is set only once the create call succeeds.
        /// </summary>
        public Hyperbola () : 
                base(System.IntPtr.Zero) {
            try
            {
                // If this call raises a native exception, handle keeps the zero it got from the
                // base and the constructor throws.
                handle = StepGeom_Hyperbola_Create_0();
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        /// <summary>
        /// Name and placement are converted to native pointers through the wrappers' implicit
        /// IntPtr conversion; the semi-axes are left to SetSemiAxis and SetSemiImagAxis.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName, StepGeom.Axis2Placement aPosition) {
            try
            {
                StepGeom_Hyperbola_Init_1(handle, aName, aPosition);
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        public virtual void Init (TCollection.HAsciiString aName, StepGeom.Axis2Placement aPosition, System.Double aSemiAxis, System.Double aSemiImagAxis) {
            try
            {
                // Passing all four values in one native call means the placement and both
                // semi-axes reach the native object together instead of through separate setter
                // calls.
                StepGeom_Hyperbola_Init_2(handle, aName, aPosition, aSemiAxis, aSemiImagAxis);
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        /// <summary>
        /// The double goes to native code unchanged; this wrapper checks neither its sign nor its
        /// range.
        /// </summary>
        public virtual void SetSemiAxis (System.Double aSemiAxis) {
            try
            {
                StepGeom_Hyperbola_SetSemiAxis_3(handle, aSemiAxis);
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        public virtual System.Double SemiAxis () {
            try
            {
                // The value is returned exactly as the native side reports it, with no managed
                // caching, so each call crosses into native code again.
                System.Double result = StepGeom_Hyperbola_SemiAxis_4(handle);
                return result;
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            }
        /// <summary>
        /// Sets the second semi-axis independently of SemiAxis; the two can be changed in either
        /// order.
        /// </summary>
        public virtual void SetSemiImagAxis (System.Double aSemiImagAxis) {
            try
            {
                StepGeom_Hyperbola_SetSemiImagAxis_5(handle, aSemiImagAxis);
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        public virtual System.Double SemiImagAxis () {
            try
            {
                // Like SemiAxis, this reads the current native value on every call.
                System.Double result = StepGeom_Hyperbola_SemiImagAxis_6(handle);
                return result;
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            }
    }
}

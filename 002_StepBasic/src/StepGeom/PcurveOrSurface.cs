/*
 * Wraps a native STEP select type whose value can be read either as a Pcurve or as a Surface.
 * CaseNum passes a candidate entity to native code and returns the integer classification it
 * computes, while Pcurve and Surface each fetch the current value and wrap it as that alternative.
 * Native exceptions from any member are rethrown as OpenCascade.Exception.
 */
namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(2308)]
    public class PcurveOrSurface : StepData.SelectType {
        /// <summary>
        /// Returns the pointer of a new native select object, which the parameterless constructor
        /// stores in handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_PcurveOrSurface_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_PcurveOrSurface_Create_0 ();
        /// <summary>
        /// Takes the select object's own pointer and the candidate entity's pointer and returns a
        /// plain Int32, so no wrapper is built for the result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_PcurveOrSurface_CaseNum_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.Int32 StepGeom_PcurveOrSurface_CaseNum_1 (System.IntPtr handle, System.IntPtr ent);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_PcurveOrSurface_Pcurve_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_PcurveOrSurface_Pcurve_2 (System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_PcurveOrSurface_Surface_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_PcurveOrSurface_Surface_3 (System.IntPtr handle);
        internal PcurveOrSurface (System.IntPtr h) : 
                base(h) {
        }
        /// <summary>
        /// The base is given IntPtr.Zero, and handle is assigned only after the create call
        /// succeeds.
        /// </summary>
        public PcurveOrSurface () : 
                base(System.IntPtr.Zero) {
            try
            {
                handle = StepGeom_PcurveOrSurface_Create_0();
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
        /// The entity is converted to a native pointer by implicit conversion; the returned number
        /// is computed natively and is passed back unchanged.
        /// </summary>
        public virtual System.Int32 CaseNum (Standard.Transient ent) {
            try
            {
                System.Int32 result = StepGeom_PcurveOrSurface_CaseNum_1(handle, ent);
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
        public virtual StepGeom.Pcurve Pcurve () {
            try
            {
                // The as-cast yields null rather than throwing when the wrapped value is not a
                // Pcurve, so callers should check for null before using the result.
                StepGeom.Pcurve result = OpenCascade.Handle.Create(StepGeom_PcurveOrSurface_Pcurve_2(handle)) as StepGeom.Pcurve;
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
        public virtual StepGeom.Surface Surface () {
            try
            {
                // Same pattern as Pcurve: a value that does not wrap as StepGeom.Surface comes
                // back as null instead of raising an exception.
                StepGeom.Surface result = OpenCascade.Handle.Create(StepGeom_PcurveOrSurface_Surface_3(handle)) as StepGeom.Surface;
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

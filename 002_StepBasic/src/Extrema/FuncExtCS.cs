/*
 * Wraps a native object held only as an IntPtr handle and reads from it through exports of
 * OCasToDotNet.dll: counts named variables and equations, a state number, a count of results, and,
 * for an index, a squared distance and a point on a surface. Every public method passes the stored
 * handle as the first native argument, so a constructor must have set it before any call. In each
 * method, native SEHException and AccessViolationException failures become OpenCascade.Exception,
 * so callers handle one exception type.
 */
namespace Extrema {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity here and on each import removes the runtime's unmanaged-code
    /// permission stack walk from every native call in this class.
    /// </summary>
    [OpenCascade.ClassId(1061)]
    [SuppressUnmanagedCodeSecurity()]
    public class FuncExtCS : OpenCascade.Handle {
        /// <summary>
        /// Each import binds a private static method to one named export with stdcall; the managed
        /// parameter list must match the native one exactly, because the compiler cannot check it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtCS_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr Extrema_FuncExtCS_Create_0();

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtCS_NbVariables_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static int Extrema_FuncExtCS_NbVariables_3(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtCS_NbEquations_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static int Extrema_FuncExtCS_NbEquations_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtCS_GetStateNumber_8", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static int Extrema_FuncExtCS_GetStateNumber_8(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtCS_NbExt_9", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static int Extrema_FuncExtCS_NbExt_9(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtCS_SquareDistance_10", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static double Extrema_FuncExtCS_SquareDistance_10(IntPtr handle, int N);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtCS_PointOnSurface_12", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr Extrema_FuncExtCS_PointOnSurface_12(IntPtr handle, int N);
        /// <summary>
        /// Wraps a native pointer that already exists instead of creating a new native object.
        /// </summary>
        internal FuncExtCS(IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base starts with IntPtr.Zero and then takes the pointer returned by the native
        /// creator; if the native call fails, the exception leaves the constructor and no object
        /// reaches the caller.
        /// </summary>
        public FuncExtCS() : 
                base(IntPtr.Zero) {
            try {
                this.handle = Extrema_FuncExtCS_Create_0();
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int NbVariables() {
            try {
                int result = Extrema_FuncExtCS_NbVariables_3(this.handle);
                return result;
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int NbEquations() {
            try {
                int result = Extrema_FuncExtCS_NbEquations_4(this.handle);
                return result;
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int GetStateNumber() {
            try {
                int result = Extrema_FuncExtCS_GetStateNumber_8(this.handle);
                return result;
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int NbExt() {
            try {
                int result = Extrema_FuncExtCS_NbExt_9(this.handle);
                return result;
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// N is not range-checked in this method; whatever value the caller gives reaches the
        /// native call unchanged.
        /// </summary>
        public virtual double SquareDistance(int N) {
            try {
                double result = Extrema_FuncExtCS_SquareDistance_10(this.handle, N);
                return result;
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The same index rule as SquareDistance applies: N goes to the native call without a
        /// check.
        /// </summary>
        public virtual Extrema.POnSurf PointOnSurface(int N) {
            try {
                // The returned pointer goes through OpenCascade.Handle.Create and an as cast, so
                // the result is null, not an exception, when the created object is not an
                // Extrema.POnSurf.
                Extrema.POnSurf result = (OpenCascade.Handle.Create(Extrema_FuncExtCS_PointOnSurface_12(this.handle, N)) as Extrema.POnSurf);
                return result;
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

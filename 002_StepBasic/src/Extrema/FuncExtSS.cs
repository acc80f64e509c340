/*
 * Gives managed code access to a native Extrema function object through its handle. NbExt reports
 * how many extrema the native object holds, and SquareDistance, PointOnS1 and PointOnS2 read one
 * of them by index N. NbVariables, NbEquations and GetStateNumber return native integers
 * unchanged. The managed side keeps no state except the handle, so every result reflects the
 * native object at the moment of the call, and each method turns SEHException and
 * AccessViolationException into OpenCascade.Exception.
 */
namespace Extrema {
    using System;
    using System.Runtime.InteropServices;
    
    
    [OpenCascade.ClassId(1063)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class FuncExtSS : OpenCascade.Handle {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtSS_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr Extrema_FuncExtSS_Create_0();
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtSS_NbVariables_3", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_FuncExtSS_NbVariables_3(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtSS_NbEquations_4", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_FuncExtSS_NbEquations_4(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtSS_GetStateNumber_8", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_FuncExtSS_GetStateNumber_8(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtSS_NbExt_9", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int Extrema_FuncExtSS_NbExt_9(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtSS_SquareDistance_10", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern double Extrema_FuncExtSS_SquareDistance_10(IntPtr handle, int N);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtSS_PointOnS1_11", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr Extrema_FuncExtSS_PointOnS1_11(IntPtr handle, int N);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_FuncExtSS_PointOnS2_12", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr Extrema_FuncExtSS_PointOnS2_12(IntPtr handle, int N);
        
        /// <summary>
        /// Adopts a native pointer that already exists and creates nothing, so the pointer's type
        /// must match this class.
        /// </summary>
        internal FuncExtSS(System.IntPtr h) : 
                base(h) {
        }
        
        public FuncExtSS() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = Extrema_FuncExtSS_Create_0();
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// NbVariables and NbEquations are read from the native object on every call rather than
        /// cached.
        /// </summary>
        public virtual int NbVariables() {
            try {
                int ret_val = Extrema_FuncExtSS_NbVariables_3(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int NbEquations() {
            try {
                int ret_val = Extrema_FuncExtSS_NbEquations_4(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int GetStateNumber() {
            try {
                int ret_val = Extrema_FuncExtSS_GetStateNumber_8(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// NbExt is the upper bound for N in SquareDistance, PointOnS1 and PointOnS2; OpenCascade
        /// sequences are 1-based, so valid N runs from 1 to NbExt().
        /// </summary>
        public virtual int NbExt() {
            try {
                int ret_val = Extrema_FuncExtSS_NbExt_9(this.handle);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// N is forwarded with no managed range check, so an out-of-range index is left to native
        /// code and surfaces as OpenCascade.Exception if it faults. The value is squared, e.g. 9.0
        /// for points 3 units apart, so Math.Sqrt gives the distance, and comparing squared values
        /// orders extrema the same way as true distances.
        /// </summary>
        public virtual double SquareDistance(int N) {
            try {
                double ret_val = Extrema_FuncExtSS_SquareDistance_10(this.handle, N);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Uses the same index rule as SquareDistance; the as cast yields null when Handle.Create
        /// builds something other than a POnSurf.
        /// </summary>
        public virtual POnSurf PointOnS1(int N) {
            try {
                POnSurf ret_val = (OpenCascade.Handle.Create(Extrema_FuncExtSS_PointOnS1_11(this.handle, N)) as POnSurf);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Counterpart of PointOnS1 for the second surface; calling both with the same N gives the
        /// pair whose squared separation SquareDistance(N) reports.
        /// </summary>
        public virtual POnSurf PointOnS2(int N) {
            try {
                POnSurf ret_val = (OpenCascade.Handle.Create(Extrema_FuncExtSS_PointOnS2_12(this.handle, N)) as POnSurf);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

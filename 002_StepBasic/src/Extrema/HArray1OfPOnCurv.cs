/*
 * Wraps a native array object created from a lower and an upper index bound, and reads back its
 * length and bounds by passing the stored handle to exports of OCasToDotNet.dll. Each of the three
 * readers uses the handle the constructor sets, so construction must succeed first. Native
 * failures surface as OpenCascade.Exception.
 */
namespace Extrema {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1030)]
    [SuppressUnmanagedCodeSecurity()]
    public class HArray1OfPOnCurv : OpenCascade.Handle {
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray1OfPOnCurv_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr Extrema_HArray1OfPOnCurv_Create_0(int Low, int Up);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray1OfPOnCurv_Length_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static int Extrema_HArray1OfPOnCurv_Length_3(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray1OfPOnCurv_Lower_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static int Extrema_HArray1OfPOnCurv_Lower_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_HArray1OfPOnCurv_Upper_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static int Extrema_HArray1OfPOnCurv_Upper_5(IntPtr handle);
        /// <summary>
        /// Wraps an existing native pointer without creating a new array.
        /// </summary>
        internal HArray1OfPOnCurv(IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Low and Up are passed to the native creator unchanged; this constructor does not check
        /// that Low is at most Up.
        /// </summary>
        public HArray1OfPOnCurv(int Low, int Up) : 
                base(IntPtr.Zero) {
            try {
                this.handle = Extrema_HArray1OfPOnCurv_Create_0(Low, Up);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Reads the length from the native object on each call; nothing is cached on the managed
        /// side.
        /// </summary>
        public virtual int Length() {
            try {
                int result = Extrema_HArray1OfPOnCurv_Length_3(this.handle);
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
        /// Returns the lower bound as the native object reports it; no managed copy of Low is kept.
        /// </summary>
        public virtual int Lower() {
            try {
                int result = Extrema_HArray1OfPOnCurv_Lower_4(this.handle);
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
        /// Returns the upper bound as the native object reports it; no managed copy of Up is kept.
        /// </summary>
        public virtual int Upper() {
            try {
                int result = Extrema_HArray1OfPOnCurv_Upper_5(this.handle);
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

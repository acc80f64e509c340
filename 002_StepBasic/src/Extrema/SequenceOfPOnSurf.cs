/*
 * Wraps a native sequence object and offers clearing, removal by single index and removal by index
 * range, each forwarded with the stored handle to an export of OCasToDotNet.dll. The class adds
 * these mutating calls on top of TCollection.BaseSequence and reports native failures as
 * OpenCascade.Exception. A sequence built with the public constructor starts from the native
 * creator's result.
 */
namespace Extrema {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1038)]
    [SuppressUnmanagedCodeSecurity()]
    public class SequenceOfPOnSurf : TCollection.BaseSequence {
        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_SequenceOfPOnSurf_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr Extrema_SequenceOfPOnSurf_Create_0();

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_SequenceOfPOnSurf_Clear_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static void Extrema_SequenceOfPOnSurf_Clear_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_SequenceOfPOnSurf_Remove_18", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static void Extrema_SequenceOfPOnSurf_Remove_18(IntPtr handle, int Index);

        [DllImport("OCasToDotNet.dll", EntryPoint="Extrema_SequenceOfPOnSurf_Remove_19", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static void Extrema_SequenceOfPOnSurf_Remove_19(IntPtr handle, int FromIndex, int ToIndex);
        /// <summary>
        /// Takes over an existing native pointer without creating a new sequence.
        /// </summary>
        internal SequenceOfPOnSurf(IntPtr h) : 
                base(h) {
        }
        
        public SequenceOfPOnSurf() : 
                base(IntPtr.Zero) {
            try {
                this.handle = Extrema_SequenceOfPOnSurf_Create_0();
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Clear forwards only the handle, and the managed object keeps the same handle afterwards.
        /// </summary>
        public virtual void Clear() {
            try {
                Extrema_SequenceOfPOnSurf_Clear_2(this.handle);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Single-index removal maps to the _18 export and the range form below to _19; overload
        /// resolution on argument count picks which one runs.
        /// </summary>
        public virtual void Remove(int Index) {
            try {
                Extrema_SequenceOfPOnSurf_Remove_18(this.handle, Index);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// FromIndex and ToIndex are passed as given; no check that FromIndex is at most ToIndex is
        /// made here.
        /// </summary>
        public virtual void Remove(int FromIndex, int ToIndex) {
            try {
                Extrema_SequenceOfPOnSurf_Remove_19(this.handle, FromIndex, ToIndex);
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

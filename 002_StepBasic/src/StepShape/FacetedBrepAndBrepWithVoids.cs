/*
 * Wraps a native STEP solid that combines a faceted brep with a brep with voids, built on
 * ManifoldSolidBrep. Three Init overloads map to three separate native exports: name and outer
 * shell only; outer shell plus the faceted-brep and brep-with-voids parts; or outer shell plus an
 * array of oriented closed shells for the voids. Setter and getter pairs cover each part and the
 * voids array, and VoidsValue with NbVoids gives indexed reading of the voids. Every call passes
 * the native handle, wraps returned pointers with OpenCascade.Handle.Create narrowed by as, and
 * rethrows native structured exceptions or access violations as OpenCascade.Exception.
 */
namespace StepShape {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    [OpenCascade.ClassId(2493)]
    [SuppressUnmanagedCodeSecurity()]
    public class FacetedBrepAndBrepWithVoids : ManifoldSolidBrep {
        
        /// <summary>
        /// The three Init exports differ only in the extra pointers they take, and C# overload
        /// resolution on the public Init methods picks which one is called.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepShape_FacetedBrepAndBrepWithVoids_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_Init_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_FacetedBrepAndBrepWithVoids_Init_1(System.IntPtr handle, System.IntPtr aName, System.IntPtr aOuter);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_Init_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_FacetedBrepAndBrepWithVoids_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aOuter, System.IntPtr aFacetedBrep, System.IntPtr aBrepWithVoids);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_Init_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_FacetedBrepAndBrepWithVoids_Init_3(System.IntPtr handle, System.IntPtr aName, System.IntPtr aOuter, System.IntPtr aVoids);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_SetFacetedBrep_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_FacetedBrepAndBrepWithVoids_SetFacetedBrep_4(System.IntPtr handle, System.IntPtr aFacetedBrep);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_FacetedBrep_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepShape_FacetedBrepAndBrepWithVoids_FacetedBrep_5(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_SetBrepWithVoids_6", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_FacetedBrepAndBrepWithVoids_SetBrepWithVoids_6(System.IntPtr handle, System.IntPtr aBrepWithVoids);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_BrepWithVoids_7", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepShape_FacetedBrepAndBrepWithVoids_BrepWithVoids_7(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_SetVoids_8", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_FacetedBrepAndBrepWithVoids_SetVoids_8(System.IntPtr handle, System.IntPtr aVoids);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_Voids_9", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepShape_FacetedBrepAndBrepWithVoids_Voids_9(System.IntPtr handle);
        /// <summary>
        /// num is marshalled as a plain 32-bit int by value, and nothing on the managed side checks
        /// its range.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_VoidsValue_10", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepShape_FacetedBrepAndBrepWithVoids_VoidsValue_10(System.IntPtr handle, int num);
        /// <summary>
        /// Returns the void count as a plain int, with no handle conversion.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_FacetedBrepAndBrepWithVoids_NbVoids_11", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern int StepShape_FacetedBrepAndBrepWithVoids_NbVoids_11(System.IntPtr handle);
        /// <summary>
        /// Adopts the native pointer h as is, creating nothing natively.
        /// </summary>
        internal FacetedBrepAndBrepWithVoids(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// base(IntPtr.Zero) uses the pointer constructor up the chain, so only this type's native
        /// Create export runs, and its result becomes the handle.
        /// </summary>
        public FacetedBrepAndBrepWithVoids() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepShape_FacetedBrepAndBrepWithVoids_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Sends just the name and outer shell to Init_1; whether the faceted-brep, brep-with-voids
        /// or voids parts change is decided on the native side, not here.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, ClosedShell aOuter) {
            try {
                StepShape_FacetedBrepAndBrepWithVoids_Init_1(this.handle, ((OpenCascade.Handle) (aName)), ((OpenCascade.Handle) (aOuter)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Passes all four wrappers, each cast to OpenCascade.Handle, to the Init_2 export in the
        /// order name, outer, faceted brep, brep with voids; swapping the last two would not
        /// compile, since their types differ.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, ClosedShell aOuter, FacetedBrep aFacetedBrep, BrepWithVoids aBrepWithVoids) {
            try {
                StepShape_FacetedBrepAndBrepWithVoids_Init_2(this.handle, ((OpenCascade.Handle) (aName)), ((OpenCascade.Handle) (aOuter)), ((OpenCascade.Handle) (aFacetedBrep)), ((OpenCascade.Handle) (aBrepWithVoids)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Takes the voids as a whole HArray1OfOrientedClosedShell handle, so the array is built
        /// before this call rather than filled through this object.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, ClosedShell aOuter, StepShape.HArray1OfOrientedClosedShell aVoids) {
            try {
                StepShape_FacetedBrepAndBrepWithVoids_Init_3(this.handle, ((OpenCascade.Handle) (aName)), ((OpenCascade.Handle) (aOuter)), ((OpenCascade.Handle) (aVoids)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the faceted-brep part; the brep-with-voids part and the voids array are
        /// separate calls.
        /// </summary>
        public virtual void SetFacetedBrep(FacetedBrep aFacetedBrep) {
            try {
                StepShape_FacetedBrepAndBrepWithVoids_SetFacetedBrep_4(this.handle, ((OpenCascade.Handle) (aFacetedBrep)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns null instead of throwing when the wrapper made from the native pointer is not a
        /// StepShape.FacetedBrep.
        /// </summary>
        public virtual StepShape.FacetedBrep FacetedBrep() {
            try {
                StepShape.FacetedBrep ret_val = (OpenCascade.Handle.Create(StepShape_FacetedBrepAndBrepWithVoids_FacetedBrep_5(this.handle)) as StepShape.FacetedBrep);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the brep-with-voids part, leaving the faceted-brep part as it was.
        /// </summary>
        public virtual void SetBrepWithVoids(BrepWithVoids aBrepWithVoids) {
            try {
                StepShape_FacetedBrepAndBrepWithVoids_SetBrepWithVoids_6(this.handle, ((OpenCascade.Handle) (aBrepWithVoids)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Same Create-then-as path, so a wrapper of another type gives null.
        /// </summary>
        public virtual StepShape.BrepWithVoids BrepWithVoids() {
            try {
                StepShape.BrepWithVoids ret_val = (OpenCascade.Handle.Create(StepShape_FacetedBrepAndBrepWithVoids_BrepWithVoids_7(this.handle)) as StepShape.BrepWithVoids);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Hands the whole array over by handle; single voids cannot be replaced through this
        /// class.
        /// </summary>
        public virtual void SetVoids(StepShape.HArray1OfOrientedClosedShell aVoids) {
            try {
                StepShape_FacetedBrepAndBrepWithVoids_SetVoids_8(this.handle, ((OpenCascade.Handle) (aVoids)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the voids array as a wrapper, or null if Handle.Create produces another type;
        /// use NbVoids and VoidsValue to read single entries without handling the array type.
        /// </summary>
        public virtual StepShape.HArray1OfOrientedClosedShell Voids() {
            try {
                StepShape.HArray1OfOrientedClosedShell ret_val = (OpenCascade.Handle.Create(StepShape_FacetedBrepAndBrepWithVoids_Voids_9(this.handle)) as StepShape.HArray1OfOrientedClosedShell);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// num goes to native code unchecked, and the index base and valid range are set there; if
        /// the native side faults on a bad index, the fault reaches the caller as
        /// OpenCascade.Exception.
        /// </summary>
        public virtual StepShape.OrientedClosedShell VoidsValue(int num) {
            try {
                StepShape.OrientedClosedShell ret_val = (OpenCascade.Handle.Create(StepShape_FacetedBrepAndBrepWithVoids_VoidsValue_10(this.handle, num)) as StepShape.OrientedClosedShell);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The count comes straight from the native side, so it reflects the array given to Init or
        /// SetVoids without any managed bookkeeping.
        /// </summary>
        public virtual int NbVoids() {
            try {
                int ret_val = StepShape_FacetedBrepAndBrepWithVoids_NbVoids_11(this.handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

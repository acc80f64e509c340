/*
 * Wraps a native curve 3d element property object whose pointer lives in the inherited handle
 * field. It exposes the object's five fields as getter and setter pairs: a property id string, a
 * description string, and arrays of curve element intervals, end offsets and end releases. Every
 * public method forwards this.handle and its arguments to one export of OCasToDotNet.dll. Each
 * method turns the two native crash exceptions into OpenCascade.Exception. The instance must first
 * exist, through the public constructor or by wrapping an existing pointer, because Init and every
 * accessor pass this.handle straight to the native side.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The class-level SuppressUnmanagedCodeSecurity, repeated on each extern below, makes the
    /// runtime skip the unmanaged-code permission stack walk on every native call.
    /// </summary>
    [OpenCascade.ClassId(2180)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class Curve3dElementProperty : MMgt.TShared {
        
        /// <summary>
        /// Each extern binds by its EntryPoint string to an export of OCasToDotNet.dll with the
        /// StdCall convention. The string must match the export exactly and the convention must
        /// match the native declaration, or the call fails to resolve or unbalances the stack.
        /// Create takes no arguments and returns the pointer to a new native object.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_Curve3dElementProperty_Create_0();
        
        /// <summary>
        /// All five value parameters are IntPtr, so the compiler cannot catch two swapped
        /// arguments. Their order must stay the same here, in the native export and in the call
        /// inside Init.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_Curve3dElementProperty_Init_1(IntPtr handle, IntPtr aPropertyId, IntPtr aDescription, IntPtr aIntervalDefinitions, IntPtr aEndOffsets, IntPtr aEndReleases);
        
        /// <summary>
        /// Getters return a raw pointer, which the public methods hand to OpenCascade.Handle.Create
        /// to obtain a managed wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_PropertyId_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_Curve3dElementProperty_PropertyId_2(IntPtr handle);
        
        /// <summary>
        /// Setters take the object pointer first and the new value second, the layout every Set
        /// export in this file shares.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetPropertyId_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_Curve3dElementProperty_SetPropertyId_3(IntPtr handle, IntPtr PropertyId);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_Description_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_Curve3dElementProperty_Description_4(IntPtr handle);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetDescription_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_Curve3dElementProperty_SetDescription_5(IntPtr handle, IntPtr Description);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_IntervalDefinitions_6", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_Curve3dElementProperty_IntervalDefinitions_6(IntPtr handle);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetIntervalDefinitions_7", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_Curve3dElementProperty_SetIntervalDefinitions_7(IntPtr handle, IntPtr IntervalDefinitions);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_EndOffsets_8", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_Curve3dElementProperty_EndOffsets_8(IntPtr handle);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetEndOffsets_9", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_Curve3dElementProperty_SetEndOffsets_9(IntPtr handle, IntPtr EndOffsets);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_EndReleases_10", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_Curve3dElementProperty_EndReleases_10(IntPtr handle);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetEndReleases_11", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_Curve3dElementProperty_SetEndReleases_11(IntPtr handle, IntPtr EndReleases);
        
        /// <summary>
        /// Attaches a wrapper to a pointer the native side already produced, without calling
        /// Create, so no second native object is made. Being internal, only code in this assembly
        /// can wrap an arbitrary pointer this way.
        /// </summary>
        internal Curve3dElementProperty(IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base receives IntPtr.Zero, and the handle is filled from Create afterwards, so it is
        /// zero only until Create returns. If Create throws, the exception leaves the constructor
        /// and no instance reaches the caller.
        /// </summary>
        public Curve3dElementProperty() : 
                base(IntPtr.Zero) {
            try {
                this.handle = StepFEA_Curve3dElementProperty_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                // The runtime raises SEHException for a structured exception from native code,
                // including a native exception thrown out of the export. It is rethrown as an
                // OpenCascade.Exception with no message.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                // An access violation inside the native call surfaces as AccessViolationException.
                // This branch gives it a fixed message so callers can tell it apart from the
                // message-less case above.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Sets all five fields in one native call. Each wrapper argument is passed where the
        /// extern expects an IntPtr, so it goes through the implicit conversion the wrapper types
        /// supply. No null check happens in this method.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aPropertyId, TCollection.HAsciiString aDescription, HArray1OfCurveElementInterval aIntervalDefinitions, HArray1OfCurveElementEndOffset aEndOffsets, HArray1OfCurveElementEndRelease aEndReleases) {
            try {
                StepFEA_Curve3dElementProperty_Init_1(this.handle, aPropertyId, aDescription, aIntervalDefinitions, aEndOffsets, aEndReleases);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The returned pointer is wrapped by OpenCascade.Handle.Create and cast with as. A wrapper
        /// of any other type therefore comes back as null rather than raising InvalidCastException,
        /// so callers should test the result before use.
        /// </summary>
        public virtual TCollection.HAsciiString PropertyId() {
            try {
                TCollection.HAsciiString result = (OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_PropertyId_2(this.handle)) as TCollection.HAsciiString);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the property id; the other four fields keep whatever Init or earlier
        /// setters stored.
        /// </summary>
        public virtual void SetPropertyId(TCollection.HAsciiString PropertyId) {
            try {
                StepFEA_Curve3dElementProperty_SetPropertyId_3(this.handle, PropertyId);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Follows the same wrap-then-as path as PropertyId, so a type mismatch on the description
        /// also yields null.
        /// </summary>
        public virtual TCollection.HAsciiString Description() {
            try {
                TCollection.HAsciiString result = (OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_Description_4(this.handle)) as TCollection.HAsciiString);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the description, leaving the id and the three arrays untouched.
        /// </summary>
        public virtual void SetDescription(TCollection.HAsciiString Description) {
            try {
                StepFEA_Curve3dElementProperty_SetDescription_5(this.handle, Description);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the whole interval array as one HArray1OfCurveElementInterval wrapper, not a
        /// copy built in managed code. Like the other getters, it yields null when the wrapper type
        /// does not match.
        /// </summary>
        public virtual HArray1OfCurveElementInterval IntervalDefinitions() {
            try {
                HArray1OfCurveElementInterval result = (OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_IntervalDefinitions_6(this.handle)) as HArray1OfCurveElementInterval);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Hands the new interval array pointer to the native object in one call. Individual
        /// elements are never touched from this side.
        /// </summary>
        public virtual void SetIntervalDefinitions(HArray1OfCurveElementInterval IntervalDefinitions) {
            try {
                StepFEA_Curve3dElementProperty_SetIntervalDefinitions_7(this.handle, IntervalDefinitions);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The end offsets array comes back through the same Handle.Create and as path, with null
        /// on a type mismatch.
        /// </summary>
        public virtual HArray1OfCurveElementEndOffset EndOffsets() {
            try {
                HArray1OfCurveElementEndOffset result = (OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_EndOffsets_8(this.handle)) as HArray1OfCurveElementEndOffset);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Swaps in a new end offsets array; the release and interval arrays are unaffected.
        /// </summary>
        public virtual void SetEndOffsets(HArray1OfCurveElementEndOffset EndOffsets) {
            try {
                StepFEA_Curve3dElementProperty_SetEndOffsets_9(this.handle, EndOffsets);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The end releases array uses the same wrapping rule, so null means either no native value
        /// or a wrapper of another type.
        /// </summary>
        public virtual HArray1OfCurveElementEndRelease EndReleases() {
            try {
                HArray1OfCurveElementEndRelease result = (OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_EndReleases_10(this.handle)) as HArray1OfCurveElementEndRelease);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces the end releases array and is the last of the five independent setters; calling
        /// all five matches one Init call in effect.
        /// </summary>
        public virtual void SetEndReleases(HArray1OfCurveElementEndRelease EndReleases) {
            try {
                StepFEA_Curve3dElementProperty_SetEndReleases_11(this.handle, EndReleases);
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

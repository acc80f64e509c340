/*
 * Wraps a native surface element property so managed code can create one and read or replace its
 * property id, description and section. Each public member passes the inherited native handle to a
 * matching export declared at the bottom of the class. Argument objects cross the boundary as raw
 * pointers taken from their managed wrappers. Returned pointers come back through
 * OpenCascade.Handle.Create as wrapper objects. Structured native faults and access violations
 * reach callers as OpenCascade.Exception.
 */
namespace StepElement {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity on the class and on each extern skips the runtime's security
    /// stack walk before native calls, so callers need no unmanaged-code permission check per call.
    /// </summary>
    [OpenCascade.ClassId(2145)] [System.Security.SuppressUnmanagedCodeSecurity] public
     class SurfaceElementProperty : MMgt.TShared {
        /// <summary>
        /// Adopts an existing native pointer as it is and creates no new native object.
        /// </summary>
        internal SurfaceElementProperty(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// The base constructor must run before the body, so it receives a zero pointer first. The
        /// inherited handle field is then overwritten with the pointer returned by the native
        /// create export.
        /// </summary>
        public SurfaceElementProperty() : base(System.IntPtr.Zero) {
            try {
                handle = StepElement_SurfaceElementProperty_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Sends all three values in one native call. Each argument becomes a pointer through an
        /// explicit cast to OpenCascade.Handle and then to IntPtr.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aPropertyId, TCollection.HAsciiString aDescription, StepElement.SurfaceSectionField aSection) {
            try {
                StepElement_SurfaceElementProperty_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aPropertyId, (System.IntPtr)(OpenCascade.Handle)aDescription, (System.IntPtr)(OpenCascade.Handle)aSection);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The as-cast yields null instead of throwing when the object built by Handle.Create is
        /// not an HAsciiString, so callers should check the result.
        /// </summary>
        public virtual TCollection.HAsciiString PropertyId() {
            try {
                TCollection.HAsciiString a = (object)OpenCascade.Handle.Create(StepElement_SurfaceElementProperty_PropertyId_2(handle)) as TCollection.HAsciiString;
                return a;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Sends only the property id. Description and section go through their own setters or
        /// through Init.
        /// </summary>
        public virtual void SetPropertyId(TCollection.HAsciiString PropertyId) {
            try {
                StepElement_SurfaceElementProperty_SetPropertyId_3(handle, (System.IntPtr)(OpenCascade.Handle)PropertyId);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual TCollection.HAsciiString Description() {
            try {
                TCollection.HAsciiString a = (object)OpenCascade.Handle.Create(StepElement_SurfaceElementProperty_Description_4(handle)) as TCollection.HAsciiString;
                return a;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void SetDescription(TCollection.HAsciiString Description) {
            try {
                StepElement_SurfaceElementProperty_SetDescription_5(handle, (System.IntPtr)(OpenCascade.Handle)Description);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Works like PropertyId, but the result is typed as SurfaceSectionField and is null if the
        /// created wrapper has another type.
        /// </summary>
        public virtual StepElement.SurfaceSectionField Section() {
            try {
                StepElement.SurfaceSectionField a = (object)OpenCascade.Handle.Create(StepElement_SurfaceElementProperty_Section_6(handle)) as StepElement.SurfaceSectionField;
                return a;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Converts the section to a pointer in the same way Init converts its third argument.
        /// </summary>
        public virtual void SetSection(StepElement.SurfaceSectionField Section) {
            try {
                StepElement_SurfaceElementProperty_SetSection_7(handle, (System.IntPtr)(OpenCascade.Handle)Section);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// No EntryPoint is given, so each extern's name, including its numeric suffix, is the
        /// symbol looked up in the DLL. Renaming one makes its first call throw
        /// EntryPointNotFoundException.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepElement_SurfaceElementProperty_Create_0();
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepElement_SurfaceElementProperty_Init_1(System.IntPtr handle, System.IntPtr aPropertyId, System.IntPtr aDescription, System.IntPtr aSection);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepElement_SurfaceElementProperty_PropertyId_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepElement_SurfaceElementProperty_SetPropertyId_3(System.IntPtr handle, System.IntPtr PropertyId);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepElement_SurfaceElementProperty_Description_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepElement_SurfaceElementProperty_SetDescription_5(System.IntPtr handle, System.IntPtr Description);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepElement_SurfaceElementProperty_Section_6(System.IntPtr handle);
        /// <summary>
        /// StdCall has to match the native exports. On 32-bit x86, a mismatch unbalances the stack
        /// on return.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepElement_SurfaceElementProperty_SetSection_7(System.IntPtr handle, System.IntPtr Section);
    }
}

/*
 * Wraps a native select type whose surface element purpose can be set either as an enumerated
 * value or as an application-defined string. CaseNum and CaseMem ask the native side which case an
 * entity or a select member falls into. NewMember obtains a member object from the native side.
 * The two setter and getter pairs write and read the enumerated form and the string form. As in
 * the other wrappers, each public member forwards the inherited handle to a native export and maps
 * native faults to OpenCascade.Exception.
 */
namespace StepElement {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [System.Security.SuppressUnmanagedCodeSecurity] [OpenCascade.ClassId(2146)] public
     class SurfaceElementPurpose : StepData.SelectType {
        /// <summary>
        /// Wraps an already existing native select object without making a new one.
        /// </summary>
        internal SurfaceElementPurpose(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// Starts with a zero handle in the base class, then replaces it with the pointer from the
        /// native create export.
        /// </summary>
        public SurfaceElementPurpose() : base(System.IntPtr.Zero) {
            try {
                handle = StepElement_SurfaceElementPurpose_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Converts the entity to a native pointer and returns the native case number unchanged.
        /// The meaning of each number is decided natively, so compare results against values the
        /// native code defines.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int a = StepElement_SurfaceElementPurpose_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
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
        /// Same as CaseNum, but it classifies a StepData.SelectMember rather than a general
        /// transient entity.
        /// </summary>
        public virtual int CaseMem(StepData.SelectMember ent) {
            try {
                int a = StepElement_SurfaceElementPurpose_CaseMem_2(handle, (System.IntPtr)(OpenCascade.Handle)ent);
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
        /// Wraps the returned member pointer. The as-cast gives null if the created wrapper is not
        /// a StepData.SelectMember.
        /// </summary>
        public virtual StepData.SelectMember NewMember() {
            try {
                StepData.SelectMember a = (object)OpenCascade.Handle.Create(StepElement_SurfaceElementPurpose_NewMember_3(handle)) as StepData.SelectMember;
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
        /// The enum value crosses as a 4-byte integer because the extern marks its parameter
        /// MarshalAs I4.
        /// </summary>
        public virtual void SetEnumeratedSurfaceElementPurpose(StepElement.EnumeratedSurfaceElementPurpose aVal) {
            try {
                StepElement_SurfaceElementPurpose_SetEnumeratedSurfaceElementPurpose_4(handle, aVal);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The extern returns the enum type with no MarshalAs, so the marshaller reads the native
        /// return as the enum's underlying type and hands it back unchecked.
        /// </summary>
        public virtual StepElement.EnumeratedSurfaceElementPurpose EnumeratedSurfaceElementPurpose() {
            try {
                StepElement.EnumeratedSurfaceElementPurpose a = StepElement_SurfaceElementPurpose_EnumeratedSurfaceElementPurpose_5(handle);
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
        /// Passes the string's native pointer, obtained through the OpenCascade.Handle cast used by
        /// the other setters.
        /// </summary>
        public virtual void SetApplicationDefinedElementPurpose(TCollection.HAsciiString aVal) {
            try {
                StepElement_SurfaceElementPurpose_SetApplicationDefinedElementPurpose_6(handle, (System.IntPtr)(OpenCascade.Handle)aVal);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The as-cast returns null if the created wrapper is not an HAsciiString.
        /// </summary>
        public virtual TCollection.HAsciiString ApplicationDefinedElementPurpose() {
            try {
                TCollection.HAsciiString a = (object)OpenCascade.Handle.Create(StepElement_SurfaceElementPurpose_ApplicationDefinedElementPurpose_7(handle)) as TCollection.HAsciiString;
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
        /// Each extern name is looked up literally in the DLL, since no EntryPoint is set.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepElement_SurfaceElementPurpose_Create_0();

        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern int StepElement_SurfaceElementPurpose_CaseNum_1(System.IntPtr handle, System.IntPtr ent);

        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern int StepElement_SurfaceElementPurpose_CaseMem_2(System.IntPtr handle, System.IntPtr ent);

        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepElement_SurfaceElementPurpose_NewMember_3(System.IntPtr handle);

        /// <summary>
        /// MarshalAs I4 fixes the argument width at 32 bits whatever the enum's declared underlying
        /// type.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepElement_SurfaceElementPurpose_SetEnumeratedSurfaceElementPurpose_4(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepElement.EnumeratedSurfaceElementPurpose aVal);

        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern StepElement.EnumeratedSurfaceElementPurpose StepElement_SurfaceElementPurpose_EnumeratedSurfaceElementPurpose_5(System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepElement_SurfaceElementPurpose_SetApplicationDefinedElementPurpose_6(System.IntPtr handle, System.IntPtr aVal);

        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepElement_SurfaceElementPurpose_ApplicationDefinedElementPurpose_7(System.IntPtr handle);
    }
}

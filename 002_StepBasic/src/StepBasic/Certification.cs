/*
 * Wraps a native certification record whose name, purpose and kind are each held as a handle to
 * another native object. Every public method hands this object's handle to one imported native
 * function. On the way in it turns managed wrapper arguments into raw pointers, and on the way out
 * it rebuilds wrappers from returned pointers with OpenCascade.Handle.Create. The public
 * constructor creates the native object before any accessor can run, while the internal one adopts
 * a pointer already held. Native structured exceptions and access violations inside any call are
 * rethrown as OpenCascade.Exception, and other exceptions pass through unchanged.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1896)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Certification : MMgt.TShared {
        #region Import

        /// <summary>
        /// Every import binds by exact name to an export of the native library using StdCall. A
        /// name that does not resolve raises EntryPointNotFoundException on the first call, and the
        /// catch blocks below do not translate it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_Certification_Create_0();

        /// <summary>
        /// Argument order is target handle, then name, purpose and kind, matching the order Init
        /// passes them.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_Certification_Init_1(IntPtr handle, IntPtr aName, IntPtr aPurpose, IntPtr aKind);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_Certification_Name_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_Certification_SetName_3(IntPtr handle, IntPtr Name);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_Certification_Purpose_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_Certification_SetPurpose_5(IntPtr handle, IntPtr Purpose);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_Certification_Kind_6(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_Certification_SetKind_7(IntPtr handle, IntPtr Kind);

        #endregion

        #region Constructor

        /// <summary>
        /// Adopts a native pointer the caller already holds and creates nothing, so this wrapper
        /// shares that native object.
        /// </summary>
        internal Certification(IntPtr h) :
            base(h)
        {}
        /// <summary>
        /// The base receives IntPtr.Zero, so no native object exists yet; the body then fills the
        /// inherited handle with one made by the native create export.
        /// </summary>
        public Certification() :
            base(IntPtr.Zero)
        {
            try {
                handle = StepBasic_Certification_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        #endregion

        #region Methods


        /// <summary>
        /// Sets all three fields in one native call. Each argument goes through an explicit
        /// conversion to OpenCascade.Handle and then to IntPtr to obtain its native pointer.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aPurpose, StepBasic.CertificationType aKind) {
            try {
                StepBasic_Certification_Init_1(handle,(IntPtr)(OpenCascade.Handle)aName,(IntPtr)(OpenCascade.Handle)aPurpose,(IntPtr)(OpenCascade.Handle)aKind);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TCollection.HAsciiString Name() {
            try {
                // Handle.Create builds a managed wrapper for the returned pointer; the as-cast
                // yields null rather than throwing when that wrapper is not an HAsciiString.
                TCollection.HAsciiString result = OpenCascade.Handle.Create( StepBasic_Certification_Name_2(handle)) as TCollection.HAsciiString;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetName(TCollection.HAsciiString Name) {
            try {
                // Replaces only the name; purpose and kind keep whatever Init or their own setters
                // stored.
                StepBasic_Certification_SetName_3(handle,(IntPtr)(OpenCascade.Handle)Name);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TCollection.HAsciiString Purpose() {
            try {
                TCollection.HAsciiString result = OpenCascade.Handle.Create( StepBasic_Certification_Purpose_4(handle)) as TCollection.HAsciiString;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetPurpose(TCollection.HAsciiString Purpose) {
            try {
                StepBasic_Certification_SetPurpose_5(handle,(IntPtr)(OpenCascade.Handle)Purpose);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepBasic.CertificationType Kind() {
            try {
                // The kind comes back as a CertificationType handle object rather than a plain
                // value, so it takes the same Handle.Create and as-cast path as the strings.
                StepBasic.CertificationType result = OpenCascade.Handle.Create( StepBasic_Certification_Kind_6(handle)) as StepBasic.CertificationType;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetKind(StepBasic.CertificationType Kind) {
            try {
                StepBasic_Certification_SetKind_7(handle,(IntPtr)(OpenCascade.Handle)Kind);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }


        #endregion

    }
}

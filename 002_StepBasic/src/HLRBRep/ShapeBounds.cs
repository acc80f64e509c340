/*
 * Wraps a native HLRBRep_ShapeBounds object exported by OCasToDotNet.dll so managed code can drive
 * it through a handle. The public constructor asks the native side to create the object and stores
 * the returned pointer in the inherited handle field. Every later call passes that field back as
 * its first argument. ShapeData and NbOfIso each pair a writing overload with a reading one over
 * the same native state, while Sizes and Bounds read several integers at once through out
 * parameters. Every call turns SEHException and AccessViolationException into
 * OpenCascade.Exception, so callers only need to catch one exception type.
 */
namespace HLRBRep {
    using MMgt;
    using OpenCascade;
    using System;
    using System.Runtime.InteropServices;
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    [global::OpenCascade.ClassIdAttribute(606)]
    public class ShapeBounds : global::OpenCascade.Handle {
        /// <summary>
        /// Adopts a native pointer that already exists instead of creating a new one, so no native
        /// create call is made and the pointer goes straight to the base Handle.
        /// </summary>
        internal ShapeBounds(System.IntPtr h) : 
                base(h) {
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        private static extern System.IntPtr HLRBRep_ShapeBounds_Create_0();
        /// <summary>
        /// The base is first given IntPtr.Zero because the native object does not exist yet. The
        /// real pointer is written into handle only after the create call returns, and if that call
        /// faults the exception is rethrown and no instance is returned.
        /// </summary>
        public ShapeBounds() : 
                base(System.IntPtr.Zero) {
            try {
                handle = HLRBRep_ShapeBounds_Create_0();
            }
            catch (SEHException) {
                // An SEHException carries no message here, so the rethrown OpenCascade.Exception
                // uses its default constructor, while the access violation case below adds a fixed
                // message.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void HLRBRep_ShapeBounds_Translate_3(System.IntPtr handle, int NV, int NE, int NF);
        /// <summary>
        /// Passes the three integers unchanged to the native object identified by handle, and any
        /// meaning given to them is decided on the native side.
        /// </summary>
        public virtual void Translate(int NV, int NE, int NF) {
            try {
                HLRBRep_ShapeBounds_Translate_3(handle, NV, NE, NF);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void HLRBRep_ShapeBounds_ShapeData_6(System.IntPtr handle, System.IntPtr SD);
        public virtual void ShapeData(MMgt.TShared SD) {
            try {
                // SD is cast to OpenCascade.Handle and then to IntPtr, so the native side receives
                // the pointer that the wrapper holds rather than the managed object itself.
                HLRBRep_ShapeBounds_ShapeData_6(handle, (System.IntPtr)(OpenCascade.Handle)SD);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        private static extern System.IntPtr HLRBRep_ShapeBounds_ShapeData_7(System.IntPtr handle);
        public virtual MMgt.TShared ShapeData() {
            try {
                // Handle.Create builds a managed wrapper around the returned pointer, and because
                // of the as cast, __result is null whenever that wrapper is not an MMgt.TShared.
                MMgt.TShared __result = OpenCascade.Handle.Create(HLRBRep_ShapeBounds_ShapeData_7(handle)) as MMgt.TShared;
                return __result;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void HLRBRep_ShapeBounds_NbOfIso_8(System.IntPtr handle, int nbIso);
        public virtual void NbOfIso(int nbIso) {
            try {
                HLRBRep_ShapeBounds_NbOfIso_8(handle, nbIso);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int HLRBRep_ShapeBounds_NbOfIso_9(System.IntPtr handle);
        public virtual int NbOfIso() {
            try {
                int __result = HLRBRep_ShapeBounds_NbOfIso_9(handle);
                return __result;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void HLRBRep_ShapeBounds_Sizes_10(System.IntPtr handle, out int NV, out int NE, out int NF);
        public virtual void Sizes(out int NV, out int NE, out int NF) {
            try {
                // The native call writes all three out values directly. If it faults, the caller
                // gets the translated exception instead of any values.
                HLRBRep_ShapeBounds_Sizes_10(handle, out NV, out NE, out NF);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void HLRBRep_ShapeBounds_Bounds_11(System.IntPtr handle, out int V1, out int V2, out int E1, out int E2, out int F1, out int F2);
        public virtual void Bounds(out int V1, out int V2, out int E1, out int E2, out int F1, out int F2) {
            try {
                // Fetches all six integers in a single native call, in the order the out
                // parameters are declared, instead of one round trip across the interop boundary
                // per value.
                HLRBRep_ShapeBounds_Bounds_11(handle, out V1, out V2, out E1, out E2, out F1, out F2);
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

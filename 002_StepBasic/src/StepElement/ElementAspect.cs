/*
 * Wraps a native select-type object so .NET code can use it, with each public method forwarding to
 * one exported function of OCasToDotNet.dll. Each method passes the wrapper's native handle as the
 * first argument. The public constructor asks the native library to create the object and stores
 * the pointer it returns, while the internal constructor adopts a pointer that already exists. The
 * other methods are a pair of case lookups, a member factory, and get/set pairs that write an enum
 * or integer into the native object and read it back. Each method catches SEHException and
 * AccessViolationException and rethrows them as OpenCascade.Exception, so callers catch that one
 * type instead of those two.
 */
namespace StepElement {
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
using System.CodeDom.Compiler;
    /// <summary>
    /// The numeric class id is attached as metadata only, and no member of this class reads it, so
    /// the calls below do not depend on its value.
    /// </summary>
    [ClassIdAttribute(2138)]
    [SuppressUnmanagedCodeSecurityAttribute]
    public class ElementAspect : StepData.SelectType {
        /// <summary>
        /// Each import names its native export through EntryPoint and uses StdCall. Both must match
        /// the export in OCasToDotNet.dll exactly. A wrong name fails with
        /// EntryPointNotFoundException on the first call, and a wrong convention on 32-bit x86
        /// unbalances the stack. SuppressUnmanagedCodeSecurity skips the runtime's permission stack
        /// walk on each transition into native code.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Create_0", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern System.IntPtr StepElement_ElementAspect_Create_0();
        /// <summary>
        /// Takes the wrapper's own handle plus the native pointer of the entity being classified,
        /// and returns a plain int that this side never interprets.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_CaseNum_1", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_CaseMem_2", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_CaseMem_2(System.IntPtr handle, System.IntPtr ent);
        /// <summary>
        /// Returns a raw native pointer rather than a wrapper, so the managed method must wrap it
        /// before handing it to callers.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_NewMember_3", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern System.IntPtr StepElement_ElementAspect_NewMember_3(System.IntPtr handle);
        /// <summary>
        /// MarshalAs I4 sends the ElementVolume enum as a 4-byte integer, so the native parameter
        /// has to be 32 bits wide. The matching getter below returns the enum through default
        /// marshalling, which uses its underlying type.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetElementVolume_4", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetElementVolume_4(System.IntPtr handle,  [MarshalAs(UnmanagedType.I4)]ElementVolume aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_ElementVolume_5", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern ElementVolume StepElement_ElementAspect_ElementVolume_5(System.IntPtr handle);
        /// <summary>
        /// The integer setters and getters pass a 32-bit int by value, and no range check is made
        /// on this side before it reaches native code.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetVolume3dFace_6", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetVolume3dFace_6(System.IntPtr handle, int aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Volume3dFace_7", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_Volume3dFace_7(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetVolume2dFace_8", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetVolume2dFace_8(System.IntPtr handle, int aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Volume2dFace_9", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_Volume2dFace_9(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetVolume3dEdge_10", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetVolume3dEdge_10(System.IntPtr handle, int aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Volume3dEdge_11", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_Volume3dEdge_11(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetVolume2dEdge_12", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetVolume2dEdge_12(System.IntPtr handle, int aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Volume2dEdge_13", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_Volume2dEdge_13(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetSurface3dFace_14", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetSurface3dFace_14(System.IntPtr handle, int aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Surface3dFace_15", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_Surface3dFace_15(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetSurface2dFace_16", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetSurface2dFace_16(System.IntPtr handle, int aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Surface2dFace_17", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_Surface2dFace_17(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetSurface3dEdge_18", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetSurface3dEdge_18(System.IntPtr handle, int aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Surface3dEdge_19", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_Surface3dEdge_19(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetSurface2dEdge_20", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetSurface2dEdge_20(System.IntPtr handle, int aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_Surface2dEdge_21", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern int StepElement_ElementAspect_Surface2dEdge_21(System.IntPtr handle);
        /// <summary>
        /// CurveEdge crosses the boundary as a 4-byte integer, in the same way as ElementVolume.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_SetCurveEdge_22", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern void StepElement_ElementAspect_SetCurveEdge_22(System.IntPtr handle,  [MarshalAs(UnmanagedType.I4)]CurveEdge aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_ElementAspect_CurveEdge_23", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurityAttribute ]
        private static extern CurveEdge StepElement_ElementAspect_CurveEdge_23(System.IntPtr handle);
        /// <summary>
        /// Adopts a native pointer that already exists instead of creating a new native object.
        /// Because it is internal, only code in this assembly can wrap an arbitrary pointer this
        /// way.
        /// </summary>
        internal ElementAspect(IntPtr h) : 
                base(h) {
        }
        /// <summary>
        /// Passes IntPtr.Zero to the base because no native object exists until the create call
        /// runs; the pointer that call returns is then stored in handle. If creation faults, the
        /// rethrown exception ends construction, so the new expression yields no instance.
        /// </summary>
        public ElementAspect() : 
                base(IntPtr.Zero) {
            try {
                handle = StepElement_ElementAspect_Create_0();
            }
            catch (SEHException) {
                // A structured exception from native code becomes a parameterless
                // OpenCascade.Exception, and the original SEHException is not attached to it.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                // An access violation gets a fixed message, so callers can tell it apart from the
                // parameterless case above by the message text.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Converts the argument first to OpenCascade.Handle and then to IntPtr to get its native
        /// pointer, and returns the integer the native side computes from it. The method is
        /// virtual, so a subclass can replace this lookup.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int ret_val = StepElement_ElementAspect_CaseNum_1(handle, (IntPtr)(OpenCascade.Handle)ent);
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
        /// Works like CaseNum, but takes a StepData.SelectMember instead of any Standard.Transient,
        /// and calls a separate native export.
        /// </summary>
        public virtual int CaseMem(StepData.SelectMember ent) {
            try {
                int ret_val = StepElement_ElementAspect_CaseMem_2(handle, (IntPtr)(OpenCascade.Handle)ent);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual StepData.SelectMember NewMember() {
            try {
                // OpenCascade.Handle.Create wraps the raw pointer, and the as cast narrows the
                // result. If the created wrapper is not a StepData.SelectMember, the method
                // returns null instead of throwing, so callers should check the result.
                StepData.SelectMember ret_val = OpenCascade.Handle.Create(StepElement_ElementAspect_NewMember_3(handle)) as StepData.SelectMember;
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
        /// Writes the enum value into the native object held by handle, and ElementVolume reads it
        /// back through a separate export.
        /// </summary>
        public virtual void SetElementVolume(ElementVolume aVal) {
            try {
                StepElement_ElementAspect_SetElementVolume_4(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The return type and the method share a name, which compiles because a type position in
        /// C# looks up only types, so the enum is meant. Enum values are not range-checked on
        /// return, so a native number outside the declared members still comes back as an
        /// ElementVolume holding that number.
        /// </summary>
        public virtual ElementVolume ElementVolume() {
            try {
                // The local declaration also names the enum type, not this method, for the same
                // lookup reason.
                ElementVolume ret_val = StepElement_ElementAspect_ElementVolume_5(handle);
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
        /// Stores the integer in the native object, and Volume3dFace is the getter that reads it
        /// back.
        /// </summary>
        public virtual void SetVolume3dFace(int aVal) {
            try {
                StepElement_ElementAspect_SetVolume3dFace_6(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the integer the native side reports for this value, unchanged by the wrapper.
        /// </summary>
        public virtual int Volume3dFace() {
            try {
                int ret_val = StepElement_ElementAspect_Volume3dFace_7(handle);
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
        /// Has the same write pattern as SetVolume3dFace, but calls its own export, so the two
        /// values travel through separate native entry points.
        /// </summary>
        public virtual void SetVolume2dFace(int aVal) {
            try {
                StepElement_ElementAspect_SetVolume2dFace_8(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads the value written by SetVolume2dFace through its own export.
        /// </summary>
        public virtual int Volume2dFace() {
            try {
                int ret_val = StepElement_ElementAspect_Volume2dFace_9(handle);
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
        /// Passes the integer straight through with no validation; any range rule lives on the
        /// native side.
        /// </summary>
        public virtual void SetVolume3dEdge(int aVal) {
            try {
                StepElement_ElementAspect_SetVolume3dEdge_10(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads the value set by SetVolume3dEdge, with both exceptions translated as elsewhere.
        /// </summary>
        public virtual int Volume3dEdge() {
            try {
                int ret_val = StepElement_ElementAspect_Volume3dEdge_11(handle);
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
        /// Is the last of the four volume setters, each taking an int and returning nothing.
        /// </summary>
        public virtual void SetVolume2dEdge(int aVal) {
            try {
                StepElement_ElementAspect_SetVolume2dEdge_12(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads back the value stored by SetVolume2dEdge.
        /// </summary>
        public virtual int Volume2dEdge() {
            try {
                int ret_val = StepElement_ElementAspect_Volume2dEdge_13(handle);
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
        /// Starts the four surface pairs, which follow the same write-then-read pattern as the
        /// volume pairs, each with its own pair of exports.
        /// </summary>
        public virtual void SetSurface3dFace(int aVal) {
            try {
                StepElement_ElementAspect_SetSurface3dFace_14(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the integer the native object holds for this surface value.
        /// </summary>
        public virtual int Surface3dFace() {
            try {
                int ret_val = StepElement_ElementAspect_Surface3dFace_15(handle);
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
        /// Writes through its own export, separate from SetVolume2dFace, so the two calls do not
        /// share a native entry point.
        /// </summary>
        public virtual void SetSurface2dFace(int aVal) {
            try {
                StepElement_ElementAspect_SetSurface2dFace_16(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads the value stored by SetSurface2dFace.
        /// </summary>
        public virtual int Surface2dFace() {
            try {
                int ret_val = StepElement_ElementAspect_Surface2dFace_17(handle);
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
        /// Sends the integer to native code as is, with no check on this side.
        /// </summary>
        public virtual void SetSurface3dEdge(int aVal) {
            try {
                StepElement_ElementAspect_SetSurface3dEdge_18(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads back what SetSurface3dEdge stored.
        /// </summary>
        public virtual int Surface3dEdge() {
            try {
                int ret_val = StepElement_ElementAspect_Surface3dEdge_19(handle);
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
        /// Is the last integer setter in the class, using the same try and catch translation as the
        /// others.
        /// </summary>
        public virtual void SetSurface2dEdge(int aVal) {
            try {
                StepElement_ElementAspect_SetSurface2dEdge_20(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the integer paired with SetSurface2dEdge.
        /// </summary>
        public virtual int Surface2dEdge() {
            try {
                int ret_val = StepElement_ElementAspect_Surface2dEdge_21(handle);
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
        /// Sends the CurveEdge enum as a 4-byte integer, as SetElementVolume does for its enum.
        /// </summary>
        public virtual void SetCurveEdge(CurveEdge aVal) {
            try {
                StepElement_ElementAspect_SetCurveEdge_22(handle, aVal);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Like the ElementVolume getter, this shares its name with its return type, and a native
        /// value outside the enum's declared members is returned unchanged as a CurveEdge.
        /// </summary>
        public virtual CurveEdge CurveEdge() {
            try {
                CurveEdge ret_val = StepElement_ElementAspect_CurveEdge_23(handle);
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

/*
 * Wraps a native select value with typed accessors for eleven kinds of assignment and related
 * entities. The public constructor creates the native object, and the internal one adopts an
 * existing pointer. CaseNum passes an entity down and returns the native case number unchanged.
 * Each typed accessor calls its own numbered export, rewraps the returned pointer with
 * OpenCascade.Handle.Create and narrows it with as, so a wrapper of another type comes back as
 * null. Each wrapper that calls native code translates structured exceptions and access violations
 * into OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1990)]
    public class RoleSelect : StepData.SelectType {
        /// <summary>
        /// Adopts an existing native pointer; no native call is made, so nothing here can raise
        /// SEHException.
        /// </summary>
        internal RoleSelect(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// Export names carry a numeric suffix that follows declaration order, from _0 for creation
        /// to _12 for the last accessor. Renaming or renumbering a declaration breaks binding when
        /// that method is first called.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_Create_0();
        /// <summary>
        /// The inherited handle stays zero until the native create call returns. A failure there
        /// throws from the constructor, so no partly built instance escapes.
        /// </summary>
        public RoleSelect() :
            base(System.IntPtr.Zero) {
            try {
                handle = StepBasic_RoleSelect_Create_0();
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern Int32 StepBasic_RoleSelect_CaseNum_1(IntPtr handle, IntPtr ent);
        /// <summary>
        /// The entity is passed as its native pointer, and the result is returned untouched. What
        /// any particular number, including zero, means is decided in native code.
        /// </summary>
        public virtual Int32 CaseNum(Standard.Transient ent) {
            try {
                	Int32 res = StepBasic_RoleSelect_CaseNum_1(handle, (IntPtr)(OpenCascade.Handle)ent);
	return res;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_ActionAssignment_2(IntPtr handle);
        /// <summary>
        /// The returned pointer is rewrapped and narrowed with as. When the wrapper is not an
        /// ActionAssignment, the call returns null instead of throwing InvalidCastException.
        /// </summary>
        public virtual ActionAssignment ActionAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_ActionAssignment_2(handle));
	return result as ActionAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_ActionRequestAssignment_3(IntPtr handle);
        /// <summary>
        /// Nothing is cached between calls: each accessor goes into native code and calls
        /// OpenCascade.Handle.Create on the result again.
        /// </summary>
        public virtual ActionRequestAssignment ActionRequestAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_ActionRequestAssignment_3(handle));
	return result as ActionRequestAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_ApprovalAssignment_4(IntPtr handle);
        /// <summary>
        /// Follows the same pattern as ActionAssignment, so callers must check for null before
        /// using the result.
        /// </summary>
        public virtual ApprovalAssignment ApprovalAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_ApprovalAssignment_4(handle));
	return result as ApprovalAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_ApprovalDateTime_5(IntPtr handle);
        /// <summary>
        /// Bound to export suffix _5; this accessor and its extern must keep matching names and
        /// suffixes.
        /// </summary>
        public virtual ApprovalDateTime ApprovalDateTime() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_ApprovalDateTime_5(handle));
	return result as ApprovalDateTime;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_CertificationAssignment_6(IntPtr handle);
        /// <summary>
        /// Like the other accessors, it takes no argument and changes no managed state, so the
        /// accessors can be called in any order.
        /// </summary>
        public virtual CertificationAssignment CertificationAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_CertificationAssignment_6(handle));
	return result as CertificationAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_ContractAssignment_7(IntPtr handle);
        /// <summary>
        /// Returns a ContractAssignment, or null when the wrapper built for the native pointer has
        /// another type. Native faults arrive through the catch blocks as OpenCascade.Exception.
        /// </summary>
        public virtual ContractAssignment ContractAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_ContractAssignment_7(handle));
	return result as ContractAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_DocumentReference_8(IntPtr handle);
        /// <summary>
        /// Bound to suffix _8. A null result means the wrapper was not a DocumentReference, not
        /// that the call failed.
        /// </summary>
        public virtual DocumentReference DocumentReference() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_DocumentReference_8(handle));
	return result as DocumentReference;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_EffectivityAssignment_9(IntPtr handle);
        /// <summary>
        /// Same rewrap-and-narrow step. The accessor passes only the handle, so its result depends
        /// wholly on the native object's current contents.
        /// </summary>
        public virtual EffectivityAssignment EffectivityAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_EffectivityAssignment_9(handle));
	return result as EffectivityAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_GroupAssignment_10(IntPtr handle);
        /// <summary>
        /// Bound to suffix _10. As with the others, a native access violation becomes an
        /// OpenCascade.Exception with a fixed message.
        /// </summary>
        public virtual GroupAssignment GroupAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_GroupAssignment_10(handle));
	return result as GroupAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_NameAssignment_11(IntPtr handle);
        /// <summary>
        /// Bound to suffix _11. Callers that first use CaseNum to learn which case applies can then
        /// pick the matching accessor and still guard against null.
        /// </summary>
        public virtual NameAssignment NameAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_NameAssignment_11(handle));
	return result as NameAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_RoleSelect_SecurityClassificationAssignment_12(IntPtr handle);
        /// <summary>
        /// Last accessor, bound to suffix _12. A new accessor must get its own extern with the next
        /// suffix, exported under the same name by OCasToDotNet.dll.
        /// </summary>
        public virtual SecurityClassificationAssignment SecurityClassificationAssignment() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_RoleSelect_SecurityClassificationAssignment_12(handle));
	return result as SecurityClassificationAssignment;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

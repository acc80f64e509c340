/*
 * Wraps a native select value that can be read as one of three product-related entities. The
 * public constructor creates the native object, and the internal one adopts an existing pointer.
 * CaseNum asks native code for the case number of a given entity. The three accessors fetch the
 * held value as a Product, a ProductDefinitionFormation or a ProductDefinition. Each accessor
 * rewraps the returned pointer and narrows it with as, so a wrapper of another type yields null
 * rather than an exception. Native faults are rethrown as OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1984)]
    public class ProductOrFormationOrDefinition : StepData.SelectType {
        /// <summary>
        /// Adopts an existing native pointer without calling native code.
        /// </summary>
        internal ProductOrFormationOrDefinition(System.IntPtr h) : base(h) {
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_ProductOrFormationOrDefinition_Create_0();
        /// <summary>
        /// The inherited handle stays zero until the native create call returns. If that call
        /// throws, no instance reaches the caller.
        /// </summary>
        public ProductOrFormationOrDefinition() :
            base(System.IntPtr.Zero) {
            try {
                handle = StepBasic_ProductOrFormationOrDefinition_Create_0();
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
            static private extern Int32 StepBasic_ProductOrFormationOrDefinition_CaseNum_1(IntPtr handle, IntPtr ent);
        /// <summary>
        /// Passes the entity's native pointer and returns the native integer as it is. The mapping
        /// from entity to case number lives wholly in native code, and this wrapper adds no checks.
        /// </summary>
        public virtual Int32 CaseNum(Standard.Transient ent) {
            try {
                	Int32 res = StepBasic_ProductOrFormationOrDefinition_CaseNum_1(handle, (IntPtr)(OpenCascade.Handle)ent);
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
            static private extern IntPtr StepBasic_ProductOrFormationOrDefinition_Product_2(IntPtr handle);
        /// <summary>
        /// Example: if Handle.Create builds a ProductDefinition wrapper for the returned pointer,
        /// the as cast here yields null. ProductDefinition() would return that same wrapper.
        /// </summary>
        public virtual Product Product() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_ProductOrFormationOrDefinition_Product_2(handle));
	return result as Product;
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
            static private extern IntPtr StepBasic_ProductOrFormationOrDefinition_ProductDefinitionFormation_3(IntPtr handle);
        /// <summary>
        /// Same rewrap-and-narrow step as Product, using export suffix _3. Test the result for null
        /// before using it.
        /// </summary>
        public virtual ProductDefinitionFormation ProductDefinitionFormation() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_ProductOrFormationOrDefinition_ProductDefinitionFormation_3(handle));
	return result as ProductDefinitionFormation;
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
            static private extern IntPtr StepBasic_ProductOrFormationOrDefinition_ProductDefinition_4(IntPtr handle);
        /// <summary>
        /// The last accessor, bound to suffix _4. A name or suffix that differs from the DLL export
        /// fails only when the method is first called.
        /// </summary>
        public virtual ProductDefinition ProductDefinition() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_ProductOrFormationOrDefinition_ProductDefinition_4(handle));
	return result as ProductDefinition;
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

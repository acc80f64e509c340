/*
 * Wraps a native product definition formation that holds an id string, a description string and
 * the product it belongs to. Init sets all three in one call, and each field also has its own
 * setter and getter, with each setter leaving the other fields untouched. Every method passes this
 * object's handle to one native export and converts wrapper arguments into raw pointers. Returned
 * pointers are wrapped with OpenCascade.Handle.Create, and native structured exceptions and access
 * violations are rethrown as OpenCascade.Exception. ProductDefinitionFormationWithSpecifiedSource
 * derives from it and calls its own native exports for creation and Init.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1979)]
    public class ProductDefinitionFormation : MMgt.TShared {
        #region Import

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_ProductDefinitionFormation_Create_0();

        /// <summary>
        /// Argument order is target handle, id, description, product, matching Init below.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_ProductDefinitionFormation_Init_1(IntPtr handle, IntPtr aId, IntPtr aDescription, IntPtr aOfProduct);

        /// <summary>
        /// Setter imports are declared before their getters here, so the numeric suffixes alternate
        /// between set and get.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_ProductDefinitionFormation_SetId_2(IntPtr handle, IntPtr aId);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_ProductDefinitionFormation_Id_3(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_ProductDefinitionFormation_SetDescription_4(IntPtr handle, IntPtr aDescription);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_ProductDefinitionFormation_Description_5(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_ProductDefinitionFormation_SetOfProduct_6(IntPtr handle, IntPtr aOfProduct);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_ProductDefinitionFormation_OfProduct_7(IntPtr handle);

        #endregion

        #region Constructor

        /// <summary>
        /// Adopts a native pointer the caller already holds and creates nothing.
        /// </summary>
        internal ProductDefinitionFormation(IntPtr h) :
            base(h)
        {}
        /// <summary>
        /// The base gets IntPtr.Zero, then the inherited handle is set from the native create
        /// export. If that fails, the handle stays zero and OpenCascade.Exception is thrown.
        /// </summary>
        public ProductDefinitionFormation() :
            base(IntPtr.Zero)
        {
            try {
                handle = StepBasic_ProductDefinitionFormation_Create_0();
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
        /// Each argument becomes a native pointer through an explicit cast to OpenCascade.Handle
        /// and then to IntPtr; the three fields are then set in one native call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aId, TCollection.HAsciiString aDescription, StepBasic.Product aOfProduct) {
            try {
                StepBasic_ProductDefinitionFormation_Init_1(handle,(IntPtr)(OpenCascade.Handle)aId,(IntPtr)(OpenCascade.Handle)aDescription,(IntPtr)(OpenCascade.Handle)aOfProduct);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetId(TCollection.HAsciiString aId) {
            try {
                // Replaces only the id; description and product keep their stored values.
                StepBasic_ProductDefinitionFormation_SetId_2(handle,(IntPtr)(OpenCascade.Handle)aId);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TCollection.HAsciiString Id() {
            try {
                // Handle.Create wraps the returned pointer, and the as-cast gives null rather than
                // throwing if that wrapper is not an HAsciiString.
                TCollection.HAsciiString result = OpenCascade.Handle.Create( StepBasic_ProductDefinitionFormation_Id_3(handle)) as TCollection.HAsciiString;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetDescription(TCollection.HAsciiString aDescription) {
            try {
                // Replaces only the description; the id and product link are left as stored.
                StepBasic_ProductDefinitionFormation_SetDescription_4(handle,(IntPtr)(OpenCascade.Handle)aDescription);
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
                // Uses the same wrapping as Id: a returned wrapper of any other type becomes null
                // through the as-cast.
                TCollection.HAsciiString result = OpenCascade.Handle.Create( StepBasic_ProductDefinitionFormation_Description_5(handle)) as TCollection.HAsciiString;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetOfProduct(StepBasic.Product aOfProduct) {
            try {
                // Replaces only the product link; id and description are kept.
                StepBasic_ProductDefinitionFormation_SetOfProduct_6(handle,(IntPtr)(OpenCascade.Handle)aOfProduct);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepBasic.Product OfProduct() {
            try {
                // The product comes back as a StepBasic.Product wrapper built by Handle.Create; a
                // different wrapper type becomes null through the as-cast.
                StepBasic.Product result = OpenCascade.Handle.Create( StepBasic_ProductDefinitionFormation_OfProduct_7(handle)) as StepBasic.Product;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                // Only this access-violation branch supplies a message, which tells it apart from
                // the SEH branch.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }


        #endregion

    }
}

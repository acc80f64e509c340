/*
 * Extends the product definition formation wrapper with a make-or-buy value of type Source, held
 * beside the inherited id, description and product. Construction and both Init overloads call this
 * class's own native exports. The Source value crosses the boundary as a 4-byte integer instead of
 * as a handle. Native structured exceptions and access violations are rethrown as
 * OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1981)]
    public class ProductDefinitionFormationWithSpecifiedSource : StepBasic.ProductDefinitionFormation {
        #region Import

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_ProductDefinitionFormationWithSpecifiedSource_Create_0();

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_1(IntPtr handle, IntPtr aId, IntPtr aDescription, IntPtr aOfProduct);

        /// <summary>
        /// The trailing Source argument is marshalled as a 4-byte integer, so its underlying values
        /// must match the native side's numbering.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_2(IntPtr handle, IntPtr aId, IntPtr aDescription, IntPtr aOfProduct, [MarshalAs(UnmanagedType.I4)] Source aMakeOrBuy);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_ProductDefinitionFormationWithSpecifiedSource_SetMakeOrBuy_3(IntPtr handle, [MarshalAs(UnmanagedType.I4)] Source aMakeOrBuy);

        /// <summary>
        /// The Source result comes back by value with no handle wrapping, so MakeOrBuy needs no
        /// Handle.Create step.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static Source StepBasic_ProductDefinitionFormationWithSpecifiedSource_MakeOrBuy_4(IntPtr handle);

        #endregion

        #region Constructor

        /// <summary>
        /// Adopts a native pointer the caller already holds and creates nothing.
        /// </summary>
        internal ProductDefinitionFormationWithSpecifiedSource(IntPtr h) :
            base(h)
        {}
        /// <summary>
        /// Passes IntPtr.Zero up the chain, then stores a handle from this class's create export
        /// rather than from the base class's one.
        /// </summary>
        public ProductDefinitionFormationWithSpecifiedSource() :
            base(IntPtr.Zero)
        {
            try {
                handle = StepBasic_ProductDefinitionFormationWithSpecifiedSource_Create_0();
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
        /// Declared virtual without override, so it hides the base Init. A call through a
        /// ProductDefinitionFormation reference runs the base method and its native export instead
        /// of this one.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aId, TCollection.HAsciiString aDescription, StepBasic.Product aOfProduct) {
            try {
                StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_1(handle,(IntPtr)(OpenCascade.Handle)aId,(IntPtr)(OpenCascade.Handle)aDescription,(IntPtr)(OpenCascade.Handle)aOfProduct);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets the three inherited fields and the make-or-buy value in one native call. The Source
        /// argument is passed as is, while the others are converted to native pointers via
        /// OpenCascade.Handle.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aId, TCollection.HAsciiString aDescription, StepBasic.Product aOfProduct, Source aMakeOrBuy) {
            try {
                StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_2(handle,(IntPtr)(OpenCascade.Handle)aId,(IntPtr)(OpenCascade.Handle)aDescription,(IntPtr)(OpenCascade.Handle)aOfProduct,aMakeOrBuy);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetMakeOrBuy(Source aMakeOrBuy) {
            try {
                // Changes only the make-or-buy value; the inherited fields stay as stored.
                StepBasic_ProductDefinitionFormationWithSpecifiedSource_SetMakeOrBuy_3(handle,aMakeOrBuy);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Source MakeOrBuy() {
            try {
                // The value is returned straight from the native call, so there is no as-cast and
                // no null result as in the handle getters.
                Source result = StepBasic_ProductDefinitionFormationWithSpecifiedSource_MakeOrBuy_4(handle);
                return result;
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

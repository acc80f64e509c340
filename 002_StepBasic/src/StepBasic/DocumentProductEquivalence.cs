/*
 * Wraps a native document-product equivalence object and adds only construction; its accessors
 * come from the DocumentProductAssociation base. The public constructor creates the native object
 * and rethrows native faults as OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1928)]
    public class DocumentProductEquivalence : StepBasic.DocumentProductAssociation {
        #region Import

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_DocumentProductEquivalence_Create_0();

        #endregion

        #region Constructor

        /// <summary>
        /// Adopts an existing native pointer without creating a new object.
        /// </summary>
        internal DocumentProductEquivalence(IntPtr h) :
            base(h)
        {}
        /// <summary>
        /// Starts the base with IntPtr.Zero, then stores the newly created native object in the
        /// inherited handle.
        /// </summary>
        public DocumentProductEquivalence() :
            base(IntPtr.Zero)
        {
            try {
                handle = StepBasic_DocumentProductEquivalence_Create_0();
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

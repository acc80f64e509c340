/*
 * Wraps a native document representation type that pairs a name string with the document it
 * describes. Init sets both at once, while the Name and RepresentedDocument pairs each read or
 * replace one field. Every call passes this object's handle to a native export and converts
 * wrapper arguments to raw pointers. Returned pointers are wrapped with OpenCascade.Handle.Create,
 * and native structured exceptions and access violations become OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1931)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class DocumentRepresentationType : MMgt.TShared {
        #region Import

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_DocumentRepresentationType_Create_0();

        /// <summary>
        /// Takes the target handle, then the name and document pointers in that order, mirroring
        /// Init's parameters.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_DocumentRepresentationType_Init_1(IntPtr handle, IntPtr aName, IntPtr aRepresentedDocument);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_DocumentRepresentationType_Name_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_DocumentRepresentationType_SetName_3(IntPtr handle, IntPtr Name);

        /// <summary>
        /// Returns a raw pointer; the type of the resulting wrapper is checked only by the as-cast
        /// in RepresentedDocument.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_DocumentRepresentationType_RepresentedDocument_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static void StepBasic_DocumentRepresentationType_SetRepresentedDocument_5(IntPtr handle, IntPtr RepresentedDocument);

        #endregion

        #region Constructor

        /// <summary>
        /// Adopts a native pointer the caller already holds; nothing is created.
        /// </summary>
        internal DocumentRepresentationType(IntPtr h) :
            base(h)
        {}
        /// <summary>
        /// The base gets IntPtr.Zero first, then the body assigns the inherited handle from the
        /// native create export. A failure leaves the handle zero and throws OpenCascade.Exception.
        /// </summary>
        public DocumentRepresentationType() :
            base(IntPtr.Zero)
        {
            try {
                handle = StepBasic_DocumentRepresentationType_Create_0();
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
        /// Each argument is converted to its native pointer through an explicit cast to
        /// OpenCascade.Handle and then to IntPtr before the single native call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, StepBasic.Document aRepresentedDocument) {
            try {
                StepBasic_DocumentRepresentationType_Init_1(handle,(IntPtr)(OpenCascade.Handle)aName,(IntPtr)(OpenCascade.Handle)aRepresentedDocument);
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
                // The as-cast yields null instead of throwing if the wrapper that Handle.Create
                // builds is not an HAsciiString.
                TCollection.HAsciiString result = OpenCascade.Handle.Create( StepBasic_DocumentRepresentationType_Name_2(handle)) as TCollection.HAsciiString;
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
                // Changes only the name; the represented document stays as stored.
                StepBasic_DocumentRepresentationType_SetName_3(handle,(IntPtr)(OpenCascade.Handle)Name);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepBasic.Document RepresentedDocument() {
            try {
                // The document is rebuilt as a StepBasic.Document wrapper; a wrapper of any other
                // type becomes null through the as-cast.
                StepBasic.Document result = OpenCascade.Handle.Create( StepBasic_DocumentRepresentationType_RepresentedDocument_4(handle)) as StepBasic.Document;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetRepresentedDocument(StepBasic.Document RepresentedDocument) {
            try {
                // Replaces only the document link; the name is left as it was.
                StepBasic_DocumentRepresentationType_SetRepresentedDocument_5(handle,(IntPtr)(OpenCascade.Handle)RepresentedDocument);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                // Only this access-violation branch carries a message, so the two failure kinds
                // differ by message text.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }


        #endregion

    }
}

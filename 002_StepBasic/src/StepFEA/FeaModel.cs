/*
 * Wraps a native FEA model that extends StepRepr.Representation with four fields: creating
 * software, intended analysis codes, description and analysis type. Init sets the inherited name,
 * items and context together with these four in one native call. The remaining methods are getter
 * and setter pairs, each a single call into OCasToDotNet.dll on the inherited handle. Native
 * structured exceptions and access violations are rethrown as OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Attribute order has no effect, so this class behaves like the ones that list ClassId first.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(2204)]
    public class FeaModel : StepRepr.Representation {
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaModel_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_FeaModel_Create_0();
        
        /// <summary>
        /// After the object pointer come seven IntPtr values. The first three are the inherited
        /// representation fields and the last four are this class's own fields, in the same order
        /// the public Init passes them.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaModel_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_FeaModel_Init_1(IntPtr handle, IntPtr aRepresentation_Name, IntPtr aRepresentation_Items, IntPtr aRepresentation_ContextOfItems, IntPtr aCreatingSoftware, IntPtr aIntendedAnalysisCode, IntPtr aDescription, IntPtr aAnalysisType);

        /// <summary>
        /// The short DllImport and SuppressUnmanagedCodeSecurity forms resolve through the using
        /// directives to the same attributes as the long forms above. Named attribute arguments may
        /// appear in any order, so these externs bind exactly like the others.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="StepFEA_FeaModel_CreatingSoftware_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepFEA_FeaModel_CreatingSoftware_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="StepFEA_FeaModel_SetCreatingSoftware_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepFEA_FeaModel_SetCreatingSoftware_3(IntPtr handle, IntPtr CreatingSoftware);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="StepFEA_FeaModel_IntendedAnalysisCode_4")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepFEA_FeaModel_IntendedAnalysisCode_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="StepFEA_FeaModel_SetIntendedAnalysisCode_5")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepFEA_FeaModel_SetIntendedAnalysisCode_5(IntPtr handle, IntPtr IntendedAnalysisCode);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="StepFEA_FeaModel_Description_6")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepFEA_FeaModel_Description_6(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="StepFEA_FeaModel_SetDescription_7")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepFEA_FeaModel_SetDescription_7(IntPtr handle, IntPtr Description);

        /// <summary>
        /// Putting SuppressUnmanagedCodeSecurity before DllImport changes nothing; both attributes
        /// still apply to the extern.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="StepFEA_FeaModel_AnalysisType_8")]
        private static extern IntPtr StepFEA_FeaModel_AnalysisType_8(IntPtr handle);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="StepFEA_FeaModel_SetAnalysisType_9")]
        private static extern void StepFEA_FeaModel_SetAnalysisType_9(IntPtr handle, IntPtr AnalysisType);
        
        /// <summary>
        /// Wraps an existing native pointer without creating a new model.
        /// </summary>
        internal FeaModel(IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The handle is zero from the base call until Create returns a fresh native model. A
        /// native failure during creation is rethrown as OpenCascade.Exception.
        /// </summary>
        public FeaModel() : 
                base(IntPtr.Zero) {
            try {
                this.handle = StepFEA_FeaModel_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// aIntendedAnalysisCode is the only array, a TColStd.HArray1OfAsciiString, while the other
        /// three new fields are single strings. Swapping two HAsciiString arguments, such as
        /// aDescription and aAnalysisType, compiles without complaint because they share a type and
        /// all become IntPtr.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aRepresentation_Name, StepRepr.HArray1OfRepresentationItem aRepresentation_Items, StepRepr.RepresentationContext aRepresentation_ContextOfItems, TCollection.HAsciiString aCreatingSoftware, TColStd.HArray1OfAsciiString aIntendedAnalysisCode, TCollection.HAsciiString aDescription, TCollection.HAsciiString aAnalysisType) {
            try {
                StepFEA_FeaModel_Init_1(this.handle, aRepresentation_Name, aRepresentation_Items, aRepresentation_ContextOfItems, aCreatingSoftware, aIntendedAnalysisCode, aDescription, aAnalysisType);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Wraps the returned pointer and casts with as, so the creating software string comes back
        /// null if absent or of another wrapper type.
        /// </summary>
        public virtual TCollection.HAsciiString CreatingSoftware() {
            try {
                TCollection.HAsciiString result = (OpenCascade.Handle.Create(StepFEA_FeaModel_CreatingSoftware_2(this.handle)) as TCollection.HAsciiString);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the creating software string; the inherited representation fields are
        /// untouched.
        /// </summary>
        public virtual void SetCreatingSoftware(TCollection.HAsciiString CreatingSoftware) {
            try {
                StepFEA_FeaModel_SetCreatingSoftware_3(this.handle, CreatingSoftware);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the whole array of analysis codes as one wrapper. Callers that index it must
        /// respect whatever bounds the native array carries, since nothing here checks them.
        /// </summary>
        public virtual TColStd.HArray1OfAsciiString IntendedAnalysisCode() {
            try {
                TColStd.HArray1OfAsciiString result = (OpenCascade.Handle.Create(StepFEA_FeaModel_IntendedAnalysisCode_4(this.handle)) as TColStd.HArray1OfAsciiString);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces the entire code array in one call. Individual entries cannot be changed through
        /// this class.
        /// </summary>
        public virtual void SetIntendedAnalysisCode(TColStd.HArray1OfAsciiString IntendedAnalysisCode) {
            try {
                StepFEA_FeaModel_SetIntendedAnalysisCode_5(this.handle, IntendedAnalysisCode);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Same wrap-then-as path as the other getters, with null on a type mismatch.
        /// </summary>
        public virtual TCollection.HAsciiString Description() {
            try {
                TCollection.HAsciiString result = (OpenCascade.Handle.Create(StepFEA_FeaModel_Description_6(this.handle)) as TCollection.HAsciiString);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the description string.
        /// </summary>
        public virtual void SetDescription(TCollection.HAsciiString Description) {
            try {
                StepFEA_FeaModel_SetDescription_7(this.handle, Description);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The analysis type is held as a free-form HAsciiString, not an enum, so any text set
        /// through Init or SetAnalysisType is read back here unchanged by this layer.
        /// </summary>
        public virtual TCollection.HAsciiString AnalysisType() {
            try {
                TCollection.HAsciiString result = (OpenCascade.Handle.Create(StepFEA_FeaModel_AnalysisType_8(this.handle)) as TCollection.HAsciiString);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Stores a new analysis type string; no value check is done before the native call.
        /// </summary>
        public virtual void SetAnalysisType(TCollection.HAsciiString AnalysisType) {
            try {
                StepFEA_FeaModel_SetAnalysisType_9(this.handle, AnalysisType);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

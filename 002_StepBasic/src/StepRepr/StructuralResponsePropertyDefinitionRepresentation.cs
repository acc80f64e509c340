/*
 * Declares a subtype of PropertyDefinitionRepresentation whose only new code is its own native
 * Create export. Init, the definition and representation accessors and setters are all inherited,
 * so they call the base class's native functions with this object's handle.
 */
namespace StepRepr {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    [SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(2408)]
    public class StructuralResponsePropertyDefinitionRepresentation : StepRepr.PropertyDefinitionRepresentation {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_StructuralResponsePropertyDefinitionRepresentation_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_StructuralResponsePropertyDefinitionRepresentation_Create_0();
        /// <summary>
        /// Passes h up unchanged, so the existing native object is wrapped without creating a new
        /// one.
        /// </summary>
        internal StructuralResponsePropertyDefinitionRepresentation(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// base(IntPtr.Zero) selects the base's pointer constructor, so the base's own native
        /// Create call is skipped and only this type's Create export runs.
        /// </summary>
        public StructuralResponsePropertyDefinitionRepresentation() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepRepr_StructuralResponsePropertyDefinitionRepresentation_Create_0();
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

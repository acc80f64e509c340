/*
 * Wraps a native STEP entity that ties a represented definition to the representation used for it,
 * so .NET code can create one, fill it, and read or replace either reference. Each public member
 * forwards to one export of OCasToDotNet.dll, passing this object's native handle first and any
 * wrapper arguments cast to OpenCascade.Handle. Pointers coming back are rebuilt into wrappers by
 * OpenCascade.Handle.Create and narrowed with as. Native structured exceptions and access
 * violations raised during a call reach callers as OpenCascade.Exception. Init hands both
 * references over in one native call, while the two setters replace them one at a time.
 */
namespace StepRepr {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    [SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(2389)]
    public class PropertyDefinitionRepresentation : MMgt.TShared {
        
        /// <summary>
        /// Each extern binds by EntryPoint with StdCall, and the numbered suffix is part of the
        /// exported name, so a spelling that differs from the export makes the first call throw
        /// EntryPointNotFoundException, which the catch blocks below do not translate.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_PropertyDefinitionRepresentation_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_PropertyDefinitionRepresentation_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_PropertyDefinitionRepresentation_Init_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepRepr_PropertyDefinitionRepresentation_Init_1(System.IntPtr handle, System.IntPtr aDefinition, System.IntPtr aUsedRepresentation);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_PropertyDefinitionRepresentation_Definition_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_PropertyDefinitionRepresentation_Definition_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_PropertyDefinitionRepresentation_SetDefinition_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepRepr_PropertyDefinitionRepresentation_SetDefinition_3(System.IntPtr handle, System.IntPtr Definition);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_PropertyDefinitionRepresentation_UsedRepresentation_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_PropertyDefinitionRepresentation_UsedRepresentation_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_PropertyDefinitionRepresentation_SetUsedRepresentation_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepRepr_PropertyDefinitionRepresentation_SetUsedRepresentation_5(System.IntPtr handle, System.IntPtr UsedRepresentation);
        /// <summary>
        /// Adopts the existing native pointer h as is and makes no native Create call.
        /// </summary>
        internal PropertyDefinitionRepresentation(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base is given IntPtr.Zero and the handle is then set from the native Create export;
        /// if that call faults, the constructor throws and the caller gets no object.
        /// </summary>
        public PropertyDefinitionRepresentation() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepRepr_PropertyDefinitionRepresentation_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                // SEHException becomes an OpenCascade.Exception with no message, and
                // AccessViolationException becomes one with a fixed message; any other exception
                // passes through unchanged.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual void Init(RepresentedDefinition aDefinition, Representation aUsedRepresentation) {
            try {
                // Both wrapper arguments are cast to OpenCascade.Handle before the call, so the
                // native side receives handles, not .NET objects.
                StepRepr_PropertyDefinitionRepresentation_Init_1(this.handle, ((OpenCascade.Handle) (aDefinition)), ((OpenCascade.Handle) (aUsedRepresentation)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepRepr.RepresentedDefinition Definition() {
            try {
                // Handle.Create builds a wrapper for the returned pointer, and the as cast yields
                // null instead of throwing when that wrapper is not a RepresentedDefinition.
                StepRepr.RepresentedDefinition ret_val = (OpenCascade.Handle.Create(StepRepr_PropertyDefinitionRepresentation_Definition_2(this.handle)) as StepRepr.RepresentedDefinition);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the definition reference and leaves the used representation as it was.
        /// </summary>
        public virtual void SetDefinition(RepresentedDefinition Definition) {
            try {
                StepRepr_PropertyDefinitionRepresentation_SetDefinition_3(this.handle, ((OpenCascade.Handle) (Definition)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepRepr.Representation UsedRepresentation() {
            try {
                // Same wrap-and-narrow path as Definition, but the result is null when the created
                // wrapper is not a Representation.
                StepRepr.Representation ret_val = (OpenCascade.Handle.Create(StepRepr_PropertyDefinitionRepresentation_UsedRepresentation_4(this.handle)) as StepRepr.Representation);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the representation reference and leaves the definition as it was.
        /// </summary>
        public virtual void SetUsedRepresentation(Representation UsedRepresentation) {
            try {
                StepRepr_PropertyDefinitionRepresentation_SetUsedRepresentation_5(this.handle, ((OpenCascade.Handle) (UsedRepresentation)));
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

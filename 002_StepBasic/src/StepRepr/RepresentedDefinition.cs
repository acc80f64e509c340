/*
 * Wraps a native STEP select type that can stand for one of five entity kinds: general property,
 * property definition, property definition relationship, shape aspect or shape aspect
 * relationship. CaseNum hands any Transient to the native side and returns its integer verdict
 * unchanged. The five typed accessors each fetch the held value viewed as one kind. All members
 * share the same pattern: the call takes the native handle, returned pointers are wrapped by
 * OpenCascade.Handle.Create and narrowed with as, and native structured exceptions or access
 * violations are rethrown as OpenCascade.Exception.
 */
namespace StepRepr {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    [OpenCascade.ClassId(2397)]
    [SuppressUnmanagedCodeSecurity()]
    public class RepresentedDefinition : StepData.SelectType {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_RepresentedDefinition_Create_0();
        /// <summary>
        /// This export returns a plain int, so CaseNum needs no handle wrapping on the way back.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_CaseNum_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern int StepRepr_RepresentedDefinition_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_GeneralProperty_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_RepresentedDefinition_GeneralProperty_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_PropertyDefinition_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_RepresentedDefinition_PropertyDefinition_3(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_PropertyDefinitionRelationship_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_RepresentedDefinition_PropertyDefinitionRelationship_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_ShapeAspect_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_RepresentedDefinition_ShapeAspect_5(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_ShapeAspectRelationship_6", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepRepr_RepresentedDefinition_ShapeAspectRelationship_6(System.IntPtr handle);
        /// <summary>
        /// Adopts the existing native pointer h as is, with no native Create call.
        /// </summary>
        internal RepresentedDefinition(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base is given IntPtr.Zero, and the handle is then replaced with the pointer from
        /// this type's native Create export.
        /// </summary>
        public RepresentedDefinition() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepRepr_RepresentedDefinition_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The integer comes straight from native code; this wrapper gives it no meaning and checks
        /// no range, so callers must read its values against the native case definitions. ent
        /// reaches the native side only as its OpenCascade.Handle cast.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int ret_val = StepRepr_RepresentedDefinition_CaseNum_1(this.handle, ((OpenCascade.Handle) (ent)));
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepBasic.GeneralProperty GeneralProperty() {
            try {
                // The native side is asked for the held value as a general property; because of
                // the as cast, a wrapper of another type gives null here, not an
                // InvalidCastException.
                StepBasic.GeneralProperty ret_val = (OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_GeneralProperty_2(this.handle)) as StepBasic.GeneralProperty);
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
        /// Same path as GeneralProperty: if Handle.Create returns an object that is not a
        /// StepRepr.PropertyDefinition, the result is null.
        /// </summary>
        public virtual StepRepr.PropertyDefinition PropertyDefinition() {
            try {
                StepRepr.PropertyDefinition ret_val = (OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_PropertyDefinition_3(this.handle)) as StepRepr.PropertyDefinition);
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
        /// Returns null rather than throwing when the wrapper made from the native pointer is not a
        /// PropertyDefinitionRelationship.
        /// </summary>
        public virtual StepRepr.PropertyDefinitionRelationship PropertyDefinitionRelationship() {
            try {
                StepRepr.PropertyDefinitionRelationship ret_val = (OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_PropertyDefinitionRelationship_4(this.handle)) as StepRepr.PropertyDefinitionRelationship);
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
        /// The held value is read as a shape aspect through the same Create-then-as path, so a
        /// non-matching wrapper yields null.
        /// </summary>
        public virtual StepRepr.ShapeAspect ShapeAspect() {
            try {
                StepRepr.ShapeAspect ret_val = (OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_ShapeAspect_5(this.handle)) as StepRepr.ShapeAspect);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepRepr.ShapeAspectRelationship ShapeAspectRelationship() {
            try {
                // Last of the typed accessors; like the others it does not consult CaseNum first,
                // so the native call is made whatever kind the select holds.
                StepRepr.ShapeAspectRelationship ret_val = (OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_ShapeAspectRelationship_6(this.handle)) as StepRepr.ShapeAspectRelationship);
                return ret_val;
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

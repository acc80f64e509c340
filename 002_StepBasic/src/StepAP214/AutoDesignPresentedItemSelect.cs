/*
 * Wraps a native STEP AP214 select object from OCasToDotNet.dll so managed code can create one,
 * ask which alternative an entity fits, and read the held value as one of six entity types. Each
 * method passes the inherited handle to one P/Invoke entry point, wraps any returned pointer
 * through OpenCascade.Handle.Create, and turns native SEH faults and access violations into
 * OpenCascade.Exception. The managed side keeps no state besides that handle, so every call reads
 * the native object as it is at that moment.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
    /// <summary>
    /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on every P/Invoke call
    /// declared in this class, which makes these many small native calls cheaper.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1841)]
    public class AutoDesignPresentedItemSelect : StepData.SelectType
    {
        /// <summary>
        /// Native factory that returns a pointer to a newly allocated select object; only the
        /// parameterless constructor uses it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignPresentedItemSelect_Create_0", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_AutoDesignPresentedItemSelect_Create_0();
        /// <summary>
        /// ent is declared as a raw pointer, so the Standard.Transient that CaseNum receives has to
        /// convert to IntPtr at the call.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignPresentedItemSelect_CaseNum_1", CallingConvention = CallingConvention.StdCall)]
        private static extern int StepAP214_AutoDesignPresentedItemSelect_CaseNum_1(IntPtr handle, IntPtr ent);
        /// <summary>
        /// Each accessor import from here on takes only the select's handle and returns a native
        /// pointer that the matching public method wraps.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionRelationship_2", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionRelationship_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignPresentedItemSelect_ProductDefinition_3", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_AutoDesignPresentedItemSelect_ProductDefinition_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionShape_4", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionShape_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignPresentedItemSelect_RepresentationRelationship_5", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_AutoDesignPresentedItemSelect_RepresentationRelationship_5(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignPresentedItemSelect_ShapeAspect_6", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_AutoDesignPresentedItemSelect_ShapeAspect_6(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignPresentedItemSelect_DocumentRelationship_7", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr StepAP214_AutoDesignPresentedItemSelect_DocumentRelationship_7(IntPtr handle);

        /// <summary>
        /// Attaches this wrapper to a native pointer that already exists rather than allocating a
        /// new object; being internal, only this assembly can bind a wrapper to an arbitrary
        /// pointer.
        /// </summary>
        internal AutoDesignPresentedItemSelect(IntPtr h): base(h){}

        /// <summary>
        /// The base starts with a zero handle, which is then replaced by the factory's pointer; if
        /// the factory call throws, the exception leaves the constructor and the caller never gets
        /// a wrapper.
        /// </summary>
        public AutoDesignPresentedItemSelect()
            : base(IntPtr.Zero)
        {
            try
            {
                handle = StepAP214_AutoDesignPresentedItemSelect_Create_0();
            }
            catch (SEHException)
            {
                // Native SEH faults surface as the library's own exception type, so callers only
                // have to catch OpenCascade.Exception.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations get a fixed message, and that message is all the caller sees
                // of the native failure.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the native case number unchanged. Under the StepData select convention a
        /// positive value names the alternative that the entity's type matches and 0 means none
        /// does, so check for 0 before you rely on one of the typed accessors below.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent)
        {
            try
            {
                int ret_val = StepAP214_AutoDesignPresentedItemSelect_CaseNum_1(handle, ent);
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepBasic.ProductDefinitionRelationship ProductDefinitionRelationship()
        {
            try
            {
                // Handle.Create builds a managed wrapper for the returned pointer, and the as cast
                // gives null rather than an exception when that wrapper is not a
                // ProductDefinitionRelationship.
                StepBasic.ProductDefinitionRelationship ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionRelationship_2(handle)) as StepBasic.ProductDefinitionRelationship;
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepBasic.ProductDefinition ProductDefinition()
        {
            try
            {
                // Same wrap-then-cast path: if the select holds a different alternative, the cast
                // leaves null instead of a ProductDefinition.
                StepBasic.ProductDefinition ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_ProductDefinition_3(handle)) as StepBasic.ProductDefinition;
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepRepr.ProductDefinitionShape ProductDefinitionShape()
        {
            try
            {
                // A wrapper of any type other than ProductDefinitionShape becomes null through the
                // as cast.
                StepRepr.ProductDefinitionShape ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionShape_4(handle)) as StepRepr.ProductDefinitionShape;
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepRepr.RepresentationRelationship RepresentationRelationship()
        {
            try
            {
                // The value comes back as a RepresentationRelationship only when the wrapper built
                // by Handle.Create has that type; otherwise it is null.
                StepRepr.RepresentationRelationship ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_RepresentationRelationship_5(handle)) as StepRepr.RepresentationRelationship;
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepRepr.ShapeAspect ShapeAspect()
        {
            try
            {
                // Follows the same pattern as the other accessors, giving null when the select's
                // value is not a ShapeAspect.
                StepRepr.ShapeAspect ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_ShapeAspect_6(handle)) as StepRepr.ShapeAspect;
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepBasic.DocumentRelationship DocumentRelationship()
        {
            try
            {
                // The caller should choose the accessor that matches CaseNum; any other choice
                // gets null from the as cast.
                StepBasic.DocumentRelationship ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_DocumentRelationship_7(handle)) as StepBasic.DocumentRelationship;
                return ret_val;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

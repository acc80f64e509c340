/*
 * Exposes a native selection object to .NET through P/Invoke calls into OCasToDotNet.dll, keeping
 * only the native pointer inherited as handle and passing it as the first argument of every call.
 * The parameterless constructor asks the native side to create a fresh object, while the internal
 * constructor wraps a pointer that already exists. CaseNum sends an entity's native pointer across
 * and returns the integer it gets back. Each other accessor fetches a pointer, wraps it with
 * OpenCascade.Handle.Create and narrows it with as to its declared return type. Every member turns
 * SEHException and AccessViolationException into OpenCascade.Exception, so callers deal with one
 * exception type.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
    /// <summary>
    /// SuppressUnmanagedCodeSecurity, here and on each import, skips the runtime's unmanaged-code
    /// permission stack walk on every native call where code access security is enforced.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity()]
    [global::OpenCascade.ClassId(1842)]
    public class AutoDesignReferencingItem : global::StepData.SelectType
    {
        /// <summary>
        /// The entry point names must match the exports of OCasToDotNet.dll exactly, and StdCall
        /// must agree with their calling convention. A missing name raises
        /// EntryPointNotFoundException the first time a member that uses it runs.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_Create_0();

        /// <summary>
        /// This import takes two pointers in a fixed order: this object's handle first, then the
        /// entity's.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepAP214_AutoDesignReferencingItem_CaseNum_1(IntPtr handle, IntPtr ent);

        /// <summary>
        /// This import and the accessor imports after it take only this object's handle and return
        /// a raw native pointer that must be wrapped before managed code can use it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_Approval_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_DocumentRelationship_3(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_ExternallyDefinedRepresentation_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_MappedItem_5(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_MaterialDesignation_6(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_PresentationArea_7(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_PresentationView_8(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_ProductCategory_9(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_ProductDefinition_10(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_ProductDefinitionRelationship_11(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_PropertyDefinition_12(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_Representation_13(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_RepresentationRelationship_14(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignReferencingItem_ShapeAspect_15(IntPtr handle);

        /// <summary>
        /// Attaches a wrapper to a pointer that already exists and creates nothing natively. It is
        /// internal, so only code in this assembly can bind an arbitrary pointer to this type.
        /// </summary>
        internal AutoDesignReferencingItem(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base constructor receives IntPtr.Zero because the native object doesn't exist yet,
        /// and handle is overwritten once Create returns. If Create fails, the mapped exception
        /// leaves the constructor, so the new expression never yields a half-built instance.
        /// </summary>
        public AutoDesignReferencingItem() : base (IntPtr.Zero)
        {
            try {
            {
            handle = StepAP214_AutoDesignReferencingItem_Create_0();
            }
            }
            catch (SEHException) {
              // SEHException comes from the runtime when native code raises a structured exception
              // it can't map to a managed type. It is replaced by an OpenCascade.Exception with no
              // message, and the original exception is not attached as the inner exception.
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              // Access violations get a fixed message, which lets callers tell them apart from
              // other native failures that surface as the bare exception above.
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The entity is turned into its native pointer through an explicit conversion to
        /// OpenCascade.Handle and then to IntPtr. The integer result is returned unchanged, so its
        /// meaning is set entirely on the native side. The method is virtual, so a subclass can
        /// override it, but because the import is private an override can reach native code only
        /// through a base call.
        /// </summary>
        public virtual int CaseNum(global::Standard.Transient ent)
        {
            try {
            {
            return (int) StepAP214_AutoDesignReferencingItem_CaseNum_1(handle, (IntPtr)(global::OpenCascade.Handle)ent);
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Wraps the returned pointer with Handle.Create and then narrows it with as. If the
        /// wrapper is not a StepBasic.Approval, the result is null rather than an
        /// InvalidCastException, so callers should test for null.
        /// </summary>
        public virtual global::StepBasic.Approval Approval()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_Approval_2(handle)) as global::StepBasic.Approval;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Each call crosses into native code again. Nothing is cached on the managed side, so two
        /// calls reflect whatever the native object holds at each moment.
        /// </summary>
        public virtual global::StepBasic.DocumentRelationship DocumentRelationship()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_DocumentRelationship_3(handle)) as global::StepBasic.DocumentRelationship;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The accessors return types from StepBasic, StepRepr and StepVisual. The as check in each
        /// one tests only against the type that accessor declares.
        /// </summary>
        public virtual global::StepRepr.ExternallyDefinedRepresentation ExternallyDefinedRepresentation()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_ExternallyDefinedRepresentation_4(handle)) as global::StepRepr.ExternallyDefinedRepresentation;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Follows the same fetch, wrap and narrow steps as the other accessors, and returns null
        /// when the wrapped object is not a StepRepr.MappedItem.
        /// </summary>
        public virtual global::StepRepr.MappedItem MappedItem()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_MappedItem_5(handle)) as global::StepRepr.MappedItem;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepRepr.MaterialDesignation MaterialDesignation()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_MaterialDesignation_6(handle)) as global::StepRepr.MaterialDesignation;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The return type comes from StepVisual. A wrapper of any other type comes back as null
        /// through the as cast.
        /// </summary>
        public virtual global::StepVisual.PresentationArea PresentationArea()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_PresentationArea_7(handle)) as global::StepVisual.PresentationArea;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepVisual.PresentationView PresentationView()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_PresentationView_8(handle)) as global::StepVisual.PresentationView;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepBasic.ProductCategory ProductCategory()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_ProductCategory_9(handle)) as global::StepBasic.ProductCategory;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The native call receives only the handle and no argument, so the object this returns is
        /// decided entirely by the state already held natively.
        /// </summary>
        public virtual global::StepBasic.ProductDefinition ProductDefinition()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_ProductDefinition_10(handle)) as global::StepBasic.ProductDefinition;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepBasic.ProductDefinitionRelationship ProductDefinitionRelationship()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_ProductDefinitionRelationship_11(handle)) as global::StepBasic.ProductDefinitionRelationship;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepRepr.PropertyDefinition PropertyDefinition()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_PropertyDefinition_12(handle)) as global::StepRepr.PropertyDefinition;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Representation and RepresentationRelationship are separate accessors with separate
        /// imports. A wrapper that matches one of them is returned as null by the other unless its
        /// type also derives from that accessor's return type.
        /// </summary>
        public virtual global::StepRepr.Representation Representation()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_Representation_13(handle)) as global::StepRepr.Representation;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepRepr.RepresentationRelationship RepresentationRelationship()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_RepresentationRelationship_14(handle)) as global::StepRepr.RepresentationRelationship;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Last accessor: its exception mapping matches the others, so any native fault during the
        /// call or the wrap reaches the caller as OpenCascade.Exception.
        /// </summary>
        public virtual global::StepRepr.ShapeAspect ShapeAspect()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignReferencingItem_ShapeAspect_15(handle)) as global::StepRepr.ShapeAspect;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}

/*
 * Wraps a native select object whose accessors return either an element representation or an
 * element group. The public constructor creates the native object and stores its pointer in
 * handle. CaseNum has the native side classify a given transient, and the two accessors wrap
 * whatever pointer comes back and cast it to the expected type. Native structured exceptions and
 * access violations are rethrown as OpenCascade.Exception.
 */
namespace StepFEA
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2194)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public  class ElementOrElementGroup : StepData.SelectType
    {
        internal ElementOrElementGroup(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Base is first given IntPtr.Zero; handle is then replaced by the pointer from the native
        /// create call.
        /// </summary>
        public  ElementOrElementGroup() : base(IntPtr.Zero)
        {
            try
            {
                handle = StepFEA_ElementOrElementGroup_Create_0();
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

        public virtual int CaseNum(Standard.Transient  ent)
        {
            try
            {
                // ent is passed by its handle, or as IntPtr.Zero when null, so a null argument
                // reaches native code instead of throwing NullReferenceException here.
                int _result = StepFEA_ElementOrElementGroup_CaseNum_1(handle, (ent == null) ? IntPtr.Zero : ent.Handle);
                return _result;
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

        public virtual ElementRepresentation ElementRepresentation()
        {
            try
            {
                // as gives null when the wrapper made by Handle.Create is not an
                // ElementRepresentation; callers should check for null before use.
                ElementRepresentation _result = OpenCascade.Handle.Create(StepFEA_ElementOrElementGroup_ElementRepresentation_2(handle)) as ElementRepresentation;
                return _result;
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

        public virtual ElementGroup ElementGroup()
        {
            try
            {
                // Same cast rule as ElementRepresentation, with ElementGroup as the expected type.
                ElementGroup _result = OpenCascade.Handle.Create(StepFEA_ElementOrElementGroup_ElementGroup_3(handle)) as ElementGroup;
                return _result;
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

        /// <summary>
        /// Each import takes this object's handle as its first argument, except Create, which takes
        /// none.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_ElementOrElementGroup_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepFEA_ElementOrElementGroup_CaseNum_1(IntPtr handle, IntPtr ent);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_ElementOrElementGroup_ElementRepresentation_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_ElementOrElementGroup_ElementGroup_3(IntPtr handle);
    }
}

/*
 * Exposes a native element representation to .NET as a subclass of StepRepr.Representation, adding
 * a node list to the inherited name, items and context of items. The public constructor creates
 * the native object and stores its pointer in the inherited handle. Init then fills all four
 * fields in one native call, and NodeList and SetNodeList read or replace the node list
 * afterwards. Every wrapper forwards this.handle to a StdCall entry point in the native library
 * and rethrows SEHException or AccessViolationException as OpenCascade.Exception.
 */
namespace StepFEA
{
    using global::StepFEA;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity on the class and on each import lets native calls skip the
    /// runtime's security stack walk.
    /// </summary>
    [global::OpenCascade.ClassId(2195)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public class ElementRepresentation : global::StepRepr.Representation
    {
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepFEA_ElementRepresentation_Create_0();

        /// <summary>
        /// The name, items, context and node list travel as native pointers, so each managed
        /// argument passed by Init has to convert to IntPtr to match this signature.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepFEA_ElementRepresentation_Init_1(global::System.IntPtr handle, global::System.IntPtr aRepresentation_Name, global::System.IntPtr aRepresentation_Items, global::System.IntPtr aRepresentation_ContextOfItems, global::System.IntPtr aNodeList);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepFEA_ElementRepresentation_NodeList_2(global::System.IntPtr handle);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepFEA_ElementRepresentation_SetNodeList_3(global::System.IntPtr handle, global::System.IntPtr NodeList);

        /// <summary>
        /// Wraps a native pointer obtained elsewhere and hands it straight to the base class; no
        /// native object is created here.
        /// </summary>
        internal ElementRepresentation(System.IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Passes IntPtr.Zero to the base so the native object is created in this body instead,
        /// where the try block can translate native faults.
        /// </summary>
        public ElementRepresentation()
            : base(global::System.IntPtr.Zero)
        {
            try
            {
                // If Create throws, handle is never assigned and the exception below leaves the
                // constructor, so no half-built instance is returned.
                this.handle = StepFEA_ElementRepresentation_Create_0();
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                // A structured exception raised inside native code surfaces as SEHException; it is
                // replaced by an OpenCascade.Exception with no message and no inner exception.
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets name, items, context of items and node list in one native call. this.handle must
        /// already point at a native object, as set by either constructor.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aRepresentation_Name, global::StepRepr.HArray1OfRepresentationItem aRepresentation_Items, global::StepRepr.RepresentationContext aRepresentation_ContextOfItems, global::StepFEA.HArray1OfNodeRepresentation aNodeList)
        {
            try
            {
                global::StepFEA.ElementRepresentation.StepFEA_ElementRepresentation_Init_1(this.handle, aRepresentation_Name, aRepresentation_Items, aRepresentation_ContextOfItems, aNodeList);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepFEA.HArray1OfNodeRepresentation NodeList()
        {
            try
            {
                // The returned pointer is wrapped through OpenCascade.Handle.Create and cast with
                // as, so a wrapper of some other type comes back as null instead of raising
                // InvalidCastException.
                global::StepFEA.HArray1OfNodeRepresentation ret_val = (global::OpenCascade.Handle.Create(global::StepFEA.ElementRepresentation.StepFEA_ElementRepresentation_NodeList_2(this.handle)) as global::StepFEA.HArray1OfNodeRepresentation);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetNodeList(global::StepFEA.HArray1OfNodeRepresentation NodeList)
        {
            try
            {
                // Sends the new node list to the native object; the previous list is not returned
                // to the caller.
                global::StepFEA.ElementRepresentation.StepFEA_ElementRepresentation_SetNodeList_3(this.handle, NodeList);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

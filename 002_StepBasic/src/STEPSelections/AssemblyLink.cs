/*
 * Wraps a native assembly-link object that ties together three references: a
 * next-assembly-usage-occurrence, an arbitrary transient item, and an assembly component. Each
 * public member forwards to one exported function of OCasToDotNet.dll and passes the native
 * pointer kept in the inherited handle field as its first argument. The getters build managed
 * wrappers around the pointers they get back, and the setters each replace one reference per call.
 * Every member rethrows a native structured exception or access violation as
 * OpenCascade.Exception, so callers need to catch only that type.
 */
namespace STEPSelections {
    /// <summary>
    /// Applied to the class and again to each import, this attribute lets the runtime skip its
    /// security stack walk on every call into the native library, which matters because each
    /// managed member here makes exactly one such call.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(2423)]
    public class AssemblyLink : MMgt.TShared {
        /// <summary>
        /// Takes no arguments and returns the native pointer of a new link, which the parameterless
        /// constructor stores in handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyLink_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr STEPSelections_AssemblyLink_Create_0 ();
        /// <summary>
        /// The three IntPtr parameters receive the wrappers given to the three-argument
        /// constructor, in the order occurrence, item, component.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyLink_Create_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr STEPSelections_AssemblyLink_Create_1 (System.IntPtr nauo, System.IntPtr item, System.IntPtr part);
        /// <summary>
        /// Each getter import takes only the owning object's native pointer and returns a raw
        /// pointer; the managed getter wraps it afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyLink_GetNAUO_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr STEPSelections_AssemblyLink_GetNAUO_2 (System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyLink_GetItem_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr STEPSelections_AssemblyLink_GetItem_3 (System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyLink_GetComponent_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr STEPSelections_AssemblyLink_GetComponent_4 (System.IntPtr handle);
        /// <summary>
        /// Setter imports take the owning pointer first and the new reference second, and return
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyLink_SetNAUO_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void STEPSelections_AssemblyLink_SetNAUO_5 (System.IntPtr handle, System.IntPtr nauo);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyLink_SetItem_6", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void STEPSelections_AssemblyLink_SetItem_6 (System.IntPtr handle, System.IntPtr item);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyLink_SetComponent_7", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void STEPSelections_AssemblyLink_SetComponent_7 (System.IntPtr handle, System.IntPtr part);
        /// <summary>
        /// Adopts an existing native pointer without creating a new native object; being internal,
        /// only code in this assembly can wrap raw pointers this way.
        /// </summary>
        internal AssemblyLink (System.IntPtr h) : 
                base(h) {
        }
        /// <summary>
        /// The base receives IntPtr.Zero, and handle is assigned only after the native create call
        /// returns, so a failed create assigns no pointer and the constructor throws instead.
        /// </summary>
        public AssemblyLink () : 
                base(System.IntPtr.Zero) {
            try
            {
                handle = STEPSelections_AssemblyLink_Create_0();
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                // Callers see only an OpenCascade.Exception built with no message, not the
                // SEHException itself.
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                // An access violation gets a fixed message, which lets callers tell it apart from
                // the message-less SEH case.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        /// <summary>
        /// Passing the managed wrappers where the import expects IntPtr relies on each wrapper type
        /// converting implicitly to IntPtr; all three references reach the native side in a single
        /// call.
        /// </summary>
        public AssemblyLink (StepRepr.NextAssemblyUsageOccurrence nauo, Standard.Transient item, STEPSelections.AssemblyComponent part) : 
                base(System.IntPtr.Zero) {
            try
            {
                handle = STEPSelections_AssemblyLink_Create_1(nauo, item, part);
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        public virtual StepRepr.NextAssemblyUsageOccurrence GetNAUO () {
            try
            {
                // OpenCascade.Handle.Create builds a wrapper for the returned pointer, and the
                // as-cast yields null rather than throwing when that wrapper is not a
                // NextAssemblyUsageOccurrence.
                StepRepr.NextAssemblyUsageOccurrence result = OpenCascade.Handle.Create(STEPSelections_AssemblyLink_GetNAUO_2(handle)) as StepRepr.NextAssemblyUsageOccurrence;
                return result;
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            }
        public virtual Standard.Transient GetItem () {
            try
            {
                // The item is typed only as Standard.Transient, so callers must test or cast the
                // result to learn its concrete kind.
                Standard.Transient result = OpenCascade.Handle.Create(STEPSelections_AssemblyLink_GetItem_3(handle)) as Standard.Transient;
                return result;
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            }
        public virtual STEPSelections.AssemblyComponent GetComponent () {
            try
            {
                // As in GetNAUO, the as-cast returns null instead of throwing if the wrapped
                // object is not an AssemblyComponent.
                STEPSelections.AssemblyComponent result = OpenCascade.Handle.Create(STEPSelections_AssemblyLink_GetComponent_4(handle)) as STEPSelections.AssemblyComponent;
                return result;
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            }
        /// <summary>
        /// Each setter changes one reference per call, so filling a link after the parameterless
        /// constructor takes three setter calls, one each for occurrence, item and component.
        /// </summary>
        public virtual void SetNAUO (StepRepr.NextAssemblyUsageOccurrence nauo) {
            try
            {
                STEPSelections_AssemblyLink_SetNAUO_5(handle, nauo);
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        /// <summary>
        /// The item may be any Standard.Transient; it is converted to its native pointer the same
        /// way as the typed references.
        /// </summary>
        public virtual void SetItem (Standard.Transient item) {
            try
            {
                STEPSelections_AssemblyLink_SetItem_6(handle, item);
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
        /// <summary>
        /// The parameter named part corresponds to the third argument of the three-argument
        /// constructor and to the value GetComponent returns as a component.
        /// </summary>
        public virtual void SetComponent (STEPSelections.AssemblyComponent part) {
            try
            {
                STEPSelections_AssemblyLink_SetComponent_7(handle, part);
            }
            catch(System.Runtime.InteropServices.SEHException ueException)
            {
                throw new OpenCascade.Exception();
            }
                                catch(System.AccessViolationException ueException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
                    }
    }
}

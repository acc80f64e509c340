/*
 * Wraps a native STEP presentation layer assignment behind a managed class. The native pointer
 * lives in the inherited handle field, and each call is forwarded through a P/Invoke entry point
 * in OCasToDotNet.dll. The public constructor creates the native object first. Init then sets the
 * name, description and assigned items in one call, while the Set and getter pairs change or read
 * them one at a time. Getters that return objects rebuild a managed wrapper from the returned
 * pointer with OpenCascade.Handle.Create. Every method turns SEHException and
 * AccessViolationException into OpenCascade.Exception, so callers only need to catch one type.
 */
namespace StepVisual {
    /// <summary>
    /// The class declares no managed field of its own; the handle used throughout comes from
    /// MMgt.TShared, and all values are held on the native side.
    /// </summary>
    [OpenCascade.ClassId(2697)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class PresentationLayerAssignment : MMgt.TShared {
        /// <summary>
        /// Allocates a new native object and returns its pointer. It takes no arguments, so any
        /// name, description or items are supplied later through Init or the setters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_Create_0",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_PresentationLayerAssignment_Create_0(
        );

        /// <summary>
        /// Takes the object's own pointer first, then one pointer per wrapped argument in the same
        /// order as the managed Init parameters; changing that order here would no longer match the
        /// native signature.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_Init_1",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_PresentationLayerAssignment_Init_1(
            System.IntPtr handle, 
            System.IntPtr aName, 
            System.IntPtr aDescription, 
            System.IntPtr aAssignedItems
        );
        /// <summary>
        /// Each setter entry point takes the target pointer plus one argument pointer and returns
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_SetName_2",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_PresentationLayerAssignment_SetName_2(
            System.IntPtr handle, 
            System.IntPtr aName
        );
        /// <summary>
        /// Returns a raw native pointer, which the managed Name method turns into a wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_Name_3",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_PresentationLayerAssignment_Name_3(
            System.IntPtr handle
        );
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_SetDescription_4",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_PresentationLayerAssignment_SetDescription_4(
            System.IntPtr handle, 
            System.IntPtr aDescription
        );
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_Description_5",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_PresentationLayerAssignment_Description_5(
            System.IntPtr handle
        );
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_SetAssignedItems_6",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_PresentationLayerAssignment_SetAssignedItems_6(
            System.IntPtr handle, 
            System.IntPtr aAssignedItems
        );
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_AssignedItems_7",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_PresentationLayerAssignment_AssignedItems_7(
            System.IntPtr handle
        );
        /// <summary>
        /// Takes an Int32 position as well as the handle, and returns the pointer of a single
        /// element rather than the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_AssignedItemsValue_8",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_PresentationLayerAssignment_AssignedItemsValue_8(
            System.IntPtr handle,
            System.Int32 num
        );
        /// <summary>
        /// Returns the element count as a plain Int32, so no wrapper object is built for it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_PresentationLayerAssignment_NbAssignedItems_9",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.Int32
        StepVisual_PresentationLayerAssignment_NbAssignedItems_9(
            System.IntPtr handle
        );

        /// <summary>
        /// Wraps a native pointer that already exists, without calling the native create function.
        /// It is internal, so only code in this assembly can bind a wrapper to a pointer it already
        /// holds.
        /// </summary>
        internal PresentationLayerAssignment(System.IntPtr x) : base(x) {
        }

        /// <summary>
        /// The base class receives IntPtr.Zero because the native object does not exist yet; handle
        /// is set only once the create call returns.
        /// </summary>
        public PresentationLayerAssignment() : base(System.IntPtr.Zero) {
            try {
                // If this call throws, the constructor leaves through the catch blocks, so the
                // caller never receives a partly built wrapper.
                handle = StepVisual_PresentationLayerAssignment_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
               // The SEH exception is replaced by a bare OpenCascade.Exception, so its original
               // message is not carried over; the same mapping is repeated in every method below.
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets all three values in one native call. Each argument is turned into its native
        /// pointer by casting first to OpenCascade.Handle and then to IntPtr.
        /// </summary>
        public virtual void Init(
            TCollection.HAsciiString aName, 
            TCollection.HAsciiString aDescription, 
            StepVisual.HArray1OfLayeredItem aAssignedItems
        ) {
            try {
                StepVisual_PresentationLayerAssignment_Init_1(
                    handle, 
                    (System.IntPtr)(OpenCascade.Handle)aName, 
                    (System.IntPtr)(OpenCascade.Handle)aDescription, 
                    (System.IntPtr)(OpenCascade.Handle)aAssignedItems);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }

        /// <summary>
        /// Sends only the name pointer; the description and the items have their own setters.
        /// </summary>
        public virtual void SetName(
            TCollection.HAsciiString aName
        ) {
            try {
                StepVisual_PresentationLayerAssignment_SetName_2(
                    handle, 
                    (System.IntPtr)(OpenCascade.Handle)aName);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Builds a managed HAsciiString around the returned pointer. Because of the as cast, the
        /// result is null instead of an exception if Handle.Create produces some other wrapper
        /// type.
        /// </summary>
        public virtual TCollection.HAsciiString Name(
        ) {
            try {
                TCollection.HAsciiString result = OpenCascade.Handle.Create(StepVisual_PresentationLayerAssignment_Name_3(
                    handle)) as TCollection.HAsciiString;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Follows the same pattern as SetName, but sends the description pointer to its own entry
        /// point.
        /// </summary>
        public virtual void SetDescription(
            TCollection.HAsciiString aDescription
        ) {
            try {
                StepVisual_PresentationLayerAssignment_SetDescription_4(
                    handle, 
                    (System.IntPtr)(OpenCascade.Handle)aDescription);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Wraps the returned description pointer the same way Name does, so a wrapper of the wrong
        /// type comes back as null.
        /// </summary>
        public virtual TCollection.HAsciiString Description(
        ) {
            try {
                TCollection.HAsciiString result = OpenCascade.Handle.Create(StepVisual_PresentationLayerAssignment_Description_5(
                    handle)) as TCollection.HAsciiString;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Replaces the whole items array with the given HArray1OfLayeredItem; this class has no
        /// setter for a single element.
        /// </summary>
        public virtual void SetAssignedItems(
            StepVisual.HArray1OfLayeredItem aAssignedItems
        ) {
            try {
                StepVisual_PresentationLayerAssignment_SetAssignedItems_6(
                    handle, 
                    (System.IntPtr)(OpenCascade.Handle)aAssignedItems);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Returns the whole array as a new wrapper around the native pointer, or null through the
        /// as cast if the wrapper type differs.
        /// </summary>
        public virtual StepVisual.HArray1OfLayeredItem AssignedItems(
        ) {
            try {
                StepVisual.HArray1OfLayeredItem result = OpenCascade.Handle.Create(StepVisual_PresentationLayerAssignment_AssignedItems_7(
                    handle)) as StepVisual.HArray1OfLayeredItem;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Reads one item by position. num is passed to native code unchanged with no managed range
        /// check, so the native array's bounds decide which values are valid; use NbAssignedItems
        /// to size a loop.
        /// </summary>
        public virtual StepVisual.LayeredItem AssignedItemsValue(
            System.Int32 num
        ) {
            try {
                StepVisual.LayeredItem result = OpenCascade.Handle.Create(StepVisual_PresentationLayerAssignment_AssignedItemsValue_8(
                    handle,
                    num)) as StepVisual.LayeredItem;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Asks the native side for the item count each time it is called; this is the limit to use
        /// when looping with AssignedItemsValue.
        /// </summary>
        public virtual System.Int32 NbAssignedItems(
        ) {
            try {
                System.Int32 result = 
                StepVisual_PresentationLayerAssignment_NbAssignedItems_9(
                    handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
    }
}

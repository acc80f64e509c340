/*
 * Wraps a native CheckTool built from one of four inputs: an InterfaceModel with a Protocol, an
 * InterfaceModel alone, a Graph or an HGraph. Each constructor hands its argument to its own
 * Create export, and after that every call forwards this.handle. Print passes either a Check or a
 * CheckIterator, together with a Message.Messenger, to native code. Every returned object pointer
 * is wrapped again through OpenCascade.Handle.Create and cast with as. Native SEH faults and
 * access violations become OpenCascade.Exception.
 */
namespace Interface
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(989)]
    [SuppressUnmanagedCodeSecurity()]
    public class CheckTool : OpenCascade.Handle
    {
        /// <summary>
        /// Adopts an existing native pointer without creating anything. Because it is internal,
        /// only this assembly can wrap raw pointers this way.
        /// </summary>
        internal CheckTool(IntPtr h) : base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_Create_0", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_Create_0(IntPtr model, IntPtr protocol);

        /// <summary>
        /// model and protocol are passed where IntPtr is expected, which compiles only through an
        /// implicit conversion from each wrapper type to IntPtr.
        /// </summary>
        public CheckTool(InterfaceModel model, Protocol protocol) : base(IntPtr.Zero)
        {
            try
            {
                this.handle = Interface_CheckTool_Create_0(model, protocol);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_Create_1", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_Create_1(IntPtr model);

        /// <summary>
        /// Single-argument form using Create_1. No Protocol is passed, so any protocol the tool
        /// uses is settled on the native side.
        /// </summary>
        public CheckTool(InterfaceModel model) : base(IntPtr.Zero)
        {
            try
            {
                this.handle = Interface_CheckTool_Create_1(model);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_Create_2", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_Create_2(IntPtr graph);

        /// <summary>
        /// Builds the tool from a Graph through Create_2. Graph and HGraph go to different exports,
        /// so the native side knows which kind it receives.
        /// </summary>
        public CheckTool(Graph graph) : base(IntPtr.Zero)
        {
            try
            {
                this.handle = Interface_CheckTool_Create_2(graph);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_Create_3", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_Create_3(IntPtr hgraph);

        /// <summary>
        /// HGraph form through Create_3; it converts its argument to IntPtr in the same way as the
        /// other constructors.
        /// </summary>
        public CheckTool(HGraph hgraph) : base(IntPtr.Zero)
        {
            try
            {
                this.handle = Interface_CheckTool_Create_3(hgraph);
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
        /// Print has two overloads bound to distinct exports: Print_5 for one Check and Print_6 for
        /// a CheckIterator. C# picks between them by the static type of the first argument.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_Print_5", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static void Interface_CheckTool_Print_5(IntPtr handle, IntPtr ach, IntPtr S);

        public virtual void Print(Check ach, Message.Messenger S)
        {
            try
            {
            Interface_CheckTool_Print_5(this.handle, ach, S);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_Print_6", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static void Interface_CheckTool_Print_6(IntPtr handle, IntPtr list, IntPtr S);

        public virtual void Print(CheckIterator list, Message.Messenger S)
        {
            try
            {
            Interface_CheckTool_Print_6(this.handle, list, S);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_Check_7", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_Check_7(IntPtr handle, int num);

        /// <summary>
        /// num reaches native code unchanged, with no range check in C#. How an out-of-range number
        /// is treated is up to the native tool, and a native fault surfaces as
        /// OpenCascade.Exception.
        /// </summary>
        public virtual Check Check(int num)
        {
            try
            {
                 // Handle.Create builds a managed wrapper for the returned pointer. The as cast
                 // yields null instead of throwing if that wrapper is not a Check.
                 Check __ret = OpenCascade.Handle.Create(Interface_CheckTool_Check_7(this.handle, num)) as Check;
                return __ret;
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
        /// reset is marshalled as UnmanagedType.Bool, a four-byte Win32 BOOL, so true arrives
        /// natively as 1 and false as 0.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_CheckSuccess_8", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static void Interface_CheckTool_CheckSuccess_8(IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool reset);

        public virtual void CheckSuccess(bool reset)
        {
            try
            {
            Interface_CheckTool_CheckSuccess_8(this.handle, reset);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_CompleteCheckList_9", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_CompleteCheckList_9(IntPtr handle);

        /// <summary>
        /// The five list getters share one shape. Each calls its export with this.handle, wraps the
        /// pointer with Handle.Create and casts it to CheckIterator, yielding null if the wrapper
        /// is of another type.
        /// </summary>
        public virtual CheckIterator CompleteCheckList()
        {
            try
            {
                 CheckIterator __ret = OpenCascade.Handle.Create(Interface_CheckTool_CompleteCheckList_9(this.handle)) as CheckIterator;
                return __ret;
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_CheckList_10", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_CheckList_10(IntPtr handle);

        /// <summary>
        /// Separate export from CompleteCheckList; the wrapper neither relates nor filters the two
        /// results.
        /// </summary>
        public virtual CheckIterator CheckList()
        {
            try
            {
                 CheckIterator __ret = OpenCascade.Handle.Create(Interface_CheckTool_CheckList_10(this.handle)) as CheckIterator;
                return __ret;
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_AnalyseCheckList_11", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_AnalyseCheckList_11(IntPtr handle);

        /// <summary>
        /// Nothing is cached in C#, so every call crosses into native code again.
        /// </summary>
        public virtual CheckIterator AnalyseCheckList()
        {
            try
            {
                 CheckIterator __ret = OpenCascade.Handle.Create(Interface_CheckTool_AnalyseCheckList_11(this.handle)) as CheckIterator;
                return __ret;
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_VerifyCheckList_12", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_VerifyCheckList_12(IntPtr handle);

        /// <summary>
        /// Forwarded the same way as the other list getters; only the two caught exception kinds
        /// are translated on the way back.
        /// </summary>
        public virtual CheckIterator VerifyCheckList()
        {
            try
            {
                 CheckIterator __ret = OpenCascade.Handle.Create(Interface_CheckTool_VerifyCheckList_12(this.handle)) as CheckIterator;
                return __ret;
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_WarningCheckList_13", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_WarningCheckList_13(IntPtr handle);

        /// <summary>
        /// WarningCheckList uses its own export and the same wrap-and-cast path as the list getters
        /// above.
        /// </summary>
        public virtual CheckIterator WarningCheckList()
        {
            try
            {
                 CheckIterator __ret = OpenCascade.Handle.Create(Interface_CheckTool_WarningCheckList_13(this.handle)) as CheckIterator;
                return __ret;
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CheckTool_UnknownEntities_14", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr Interface_CheckTool_UnknownEntities_14(IntPtr handle);

        /// <summary>
        /// The only getter here that casts to EntityIterator, so a wrapper of any other type
        /// becomes null.
        /// </summary>
        public virtual EntityIterator UnknownEntities()
        {
            try
            {
                 EntityIterator __ret = OpenCascade.Handle.Create(Interface_CheckTool_UnknownEntities_14(this.handle)) as EntityIterator;
                return __ret;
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

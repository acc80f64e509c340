/*
 * Wraps a native object: the public constructor passes the bounds Low and Up unchanged to
 * IGESAppli_HArray1OfNode_Create_0 and keeps the pointer it returns, while Handle.Create uses
 * class id 1286 to wrap existing ones.
 */
namespace IGESAppli
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1286)]
    public class HArray1OfNode : MMgt.TShared
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr IGESAppli_HArray1OfNode_Create_0(int Low, int Up);

        internal HArray1OfNode(IntPtr h) : base(h) { }

        public HArray1OfNode(int Low, int Up) : base(IntPtr.Zero)
        {
            // SEH and access-violation faults from the native call come out as
            // OpenCascade.Exception, and the handle is set only if the call returns.
            try {
                handle = IGESAppli_HArray1OfNode_Create_0(Low, Up);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

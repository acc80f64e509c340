/*
 * Creates a native 3D FEA model through one exported OCasToDotNet.dll function and wraps it as a
 * FeaModel subclass. Native faults raised during creation come back as OpenCascade.Exception.
 */
namespace StepFEA
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity]
    [global::OpenCascade.ClassId(2205)]
    public class FeaModel3d : global::StepFEA.FeaModel
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepFEA_FeaModel3d_Create_0", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepFEA_FeaModel3d_Create_0();

        internal FeaModel3d(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base receives a zero pointer first. handle is set only after the native create call
        /// returns normally, so a fault here throws before handle is assigned.
        /// </summary>
        public FeaModel3d() : base(IntPtr.Zero)
        {
            try
            {
                this.handle = StepFEA_FeaModel3d_Create_0();
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

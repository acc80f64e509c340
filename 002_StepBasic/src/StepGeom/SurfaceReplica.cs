/*
 * Wraps a native STEP surface replica, a surface described by a name, a parent surface and a
 * three-dimensional Cartesian transformation. After the parameterless constructor, the short Init
 * passes only a name, while the long Init passes the name, parent surface and transformation in
 * one native call. The transformation can then be replaced and read back through its own setter
 * and getter, and every member rethrows native failures as OpenCascade.Exception.
 */
namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(2334)]
    public class SurfaceReplica : StepGeom.Surface {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceReplica_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_SurfaceReplica_Create_0 ();
        /// <summary>
        /// The short Init import takes only the name pointer after the owning handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceReplica_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_SurfaceReplica_Init_1 (System.IntPtr handle, System.IntPtr aName);
        /// <summary>
        /// The long Init import takes the name, parent surface and transformation pointers, in that
        /// order, after the owning handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceReplica_Init_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_SurfaceReplica_Init_2 (System.IntPtr handle, System.IntPtr aName, System.IntPtr aParentSurface, System.IntPtr aTransformation);
        /// <summary>
        /// Takes the owning pointer and a new transformation pointer and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceReplica_SetTransformation_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_SurfaceReplica_SetTransformation_5 (System.IntPtr handle, System.IntPtr aTransformation);
        /// <summary>
        /// Returns the transformation's native pointer, which the managed getter wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceReplica_Transformation_6", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_SurfaceReplica_Transformation_6 (System.IntPtr handle);
        internal SurfaceReplica (System.IntPtr h) : 
                base(h) {
        }
        /// <summary>
        /// The base gets IntPtr.Zero, and handle is assigned only after the native create call
        /// succeeds, so a failed create throws without assigning a pointer.
        /// </summary>
        public SurfaceReplica () : 
                base(System.IntPtr.Zero) {
            try
            {
                handle = StepGeom_SurfaceReplica_Create_0();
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
        /// Passes only the name; the transformation can be set later with SetTransformation.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName) {
            try
            {
                StepGeom_SurfaceReplica_Init_1(handle, aName);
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
        /// The parent surface is passed in here, and all three arguments reach native code in a
        /// single call through implicit IntPtr conversion.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName, StepGeom.Surface aParentSurface, StepGeom.CartesianTransformationOperator3d aTransformation) {
            try
            {
                StepGeom_SurfaceReplica_Init_2(handle, aName, aParentSurface, aTransformation);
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
        /// Replaces only the transformation, through its own native call, without going through
        /// Init.
        /// </summary>
        public virtual void SetTransformation (StepGeom.CartesianTransformationOperator3d aTransformation) {
            try
            {
                StepGeom_SurfaceReplica_SetTransformation_5(handle, aTransformation);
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
        public virtual StepGeom.CartesianTransformationOperator3d Transformation () {
            try
            {
                // The as-cast yields null instead of throwing when the wrapper built for the
                // returned pointer is not a CartesianTransformationOperator3d.
                StepGeom.CartesianTransformationOperator3d result = OpenCascade.Handle.Create(StepGeom_SurfaceReplica_Transformation_6(handle)) as StepGeom.CartesianTransformationOperator3d;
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
    }
}

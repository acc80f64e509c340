/*
 * Wraps a native FEA axis placement that extends StepGeom.Axis2Placement3d with a coordinate
 * system type and a description. Init fills the inherited name, location, optional axis and
 * optional reference direction together with the two new fields in one native call. The other
 * methods read or replace the two new fields one at a time. Every call passes the inherited handle
 * to OCasToDotNet.dll and maps native crash exceptions to OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [OpenCascade.ClassId(2197)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class FeaAxis2Placement3d : StepGeom.Axis2Placement3d {
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaAxis2Placement3d_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_FeaAxis2Placement3d_Create_0();
        
        /// <summary>
        /// MarshalAs Bool sends each has-flag as a 4-byte Win32 BOOL, true as 1 and false as 0.
        /// MarshalAs I4 sends the enum as a 32-bit integer, so the native side must read exactly
        /// these widths.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaAxis2Placement3d_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_FeaAxis2Placement3d_Init_1(IntPtr handle, IntPtr aRepresentationItem_Name, IntPtr aPlacement_Location, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool hasAxis2Placement3d_Axis, IntPtr aAxis2Placement3d_Axis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool hasAxis2Placement3d_RefDirection, IntPtr aAxis2Placement3d_RefDirection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] CoordinateSystemType aSystemType, IntPtr aDescription);
        
        /// <summary>
        /// The enum comes back by value, so the public SystemType needs no handle wrapping and
        /// never returns null.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaAxis2Placement3d_SystemType_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern CoordinateSystemType StepFEA_FeaAxis2Placement3d_SystemType_2(IntPtr handle);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaAxis2Placement3d_SetSystemType_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_FeaAxis2Placement3d_SetSystemType_3(IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] CoordinateSystemType SystemType);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaAxis2Placement3d_Description_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_FeaAxis2Placement3d_Description_4(IntPtr handle);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaAxis2Placement3d_SetDescription_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_FeaAxis2Placement3d_SetDescription_5(IntPtr handle, IntPtr Description);
        
        /// <summary>
        /// Wraps an already existing native pointer without calling Create.
        /// </summary>
        internal FeaAxis2Placement3d(IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Starts from a zero handle and replaces it with the pointer from Create. Native failures
        /// are translated the same way as in every other method here.
        /// </summary>
        public FeaAxis2Placement3d() : 
                base(IntPtr.Zero) {
            try {
                this.handle = StepFEA_FeaAxis2Placement3d_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The two bool flags sit directly before the Direction arguments they name. Moving a flag
        /// out of place would fail to compile because it marshals as BOOL, but swapping the two
        /// Direction arguments would compile silently, since both become IntPtr.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, StepGeom.CartesianPoint aPlacement_Location, bool hasAxis2Placement3d_Axis, StepGeom.Direction aAxis2Placement3d_Axis, bool hasAxis2Placement3d_RefDirection, StepGeom.Direction aAxis2Placement3d_RefDirection, CoordinateSystemType aSystemType, TCollection.HAsciiString aDescription) {
            try {
                StepFEA_FeaAxis2Placement3d_Init_1(this.handle, aRepresentationItem_Name, aPlacement_Location, hasAxis2Placement3d_Axis, aAxis2Placement3d_Axis, hasAxis2Placement3d_RefDirection, aAxis2Placement3d_RefDirection, aSystemType, aDescription);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Reads the coordinate system type directly as an enum value returned from native code.
        /// </summary>
        public virtual CoordinateSystemType SystemType() {
            try {
                CoordinateSystemType result = StepFEA_FeaAxis2Placement3d_SystemType_2(this.handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The value crosses as a 4-byte integer because of the I4 marshalling on the extern. Any
        /// enum member, or any cast integer, reaches the native side unchanged.
        /// </summary>
        public virtual void SetSystemType(CoordinateSystemType SystemType) {
            try {
                StepFEA_FeaAxis2Placement3d_SetSystemType_3(this.handle, SystemType);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Wraps the returned pointer and casts with as, so a missing or differently typed
        /// description yields null.
        /// </summary>
        public virtual TCollection.HAsciiString Description() {
            try {
                TCollection.HAsciiString result = (OpenCascade.Handle.Create(StepFEA_FeaAxis2Placement3d_Description_4(this.handle)) as TCollection.HAsciiString);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the description; the inherited placement fields and the system type are
        /// left as they were.
        /// </summary>
        public virtual void SetDescription(TCollection.HAsciiString Description) {
            try {
                StepFEA_FeaAxis2Placement3d_SetDescription_5(this.handle, Description);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

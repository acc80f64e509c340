/*
 * Wraps a native STEP dimensional-size entity that holds two values: the shape aspect it applies
 * to and a name. Init sets both in one native call, and separate getter and setter pairs read or
 * replace each one. The name is a TCollection.HAsciiString wrapper, not a .NET string, so callers
 * build and read that type themselves. Every call passes the native handle, wraps returned
 * pointers with OpenCascade.Handle.Create narrowed by as, and turns native structured exceptions
 * or access violations into OpenCascade.Exception.
 */
namespace StepShape {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    [SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(2477)]
    public class DimensionalSize : MMgt.TShared {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalSize_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepShape_DimensionalSize_Create_0();
        /// <summary>
        /// The name travels as a handle pointer like the shape aspect, so no string marshalling
        /// happens at this boundary.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalSize_Init_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_DimensionalSize_Init_1(System.IntPtr handle, System.IntPtr aAppliesTo, System.IntPtr aName);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalSize_AppliesTo_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepShape_DimensionalSize_AppliesTo_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalSize_SetAppliesTo_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_DimensionalSize_SetAppliesTo_3(System.IntPtr handle, System.IntPtr AppliesTo);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalSize_Name_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern System.IntPtr StepShape_DimensionalSize_Name_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalSize_SetName_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private unsafe static extern void StepShape_DimensionalSize_SetName_5(System.IntPtr handle, System.IntPtr Name);
        /// <summary>
        /// Wraps the given native pointer h without creating a native object.
        /// </summary>
        internal DimensionalSize(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base gets IntPtr.Zero first, and the handle is then set from the native Create
        /// export; a fault there surfaces as OpenCascade.Exception from the constructor.
        /// </summary>
        public DimensionalSize() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepShape_DimensionalSize_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual void Init(StepRepr.ShapeAspect aAppliesTo, TCollection.HAsciiString aName) {
            try {
                // Both wrappers are cast to OpenCascade.Handle, so the native side receives the
                // shape aspect and the string by handle.
                StepShape_DimensionalSize_Init_1(this.handle, ((OpenCascade.Handle) (aAppliesTo)), ((OpenCascade.Handle) (aName)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepRepr.ShapeAspect AppliesTo() {
            try {
                // The as cast turns a wrapper that is not a StepRepr.ShapeAspect into null rather
                // than an exception.
                StepRepr.ShapeAspect ret_val = (OpenCascade.Handle.Create(StepShape_DimensionalSize_AppliesTo_2(this.handle)) as StepRepr.ShapeAspect);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces only the applies-to reference; the name is left as it was.
        /// </summary>
        public virtual void SetAppliesTo(StepRepr.ShapeAspect AppliesTo) {
            try {
                StepShape_DimensionalSize_SetAppliesTo_3(this.handle, ((OpenCascade.Handle) (AppliesTo)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual TCollection.HAsciiString Name() {
            try {
                // Returns the name as an HAsciiString wrapper built by Handle.Create, or null if
                // the created wrapper is of another type.
                TCollection.HAsciiString ret_val = (OpenCascade.Handle.Create(StepShape_DimensionalSize_Name_4(this.handle)) as TCollection.HAsciiString);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual void SetName(TCollection.HAsciiString Name) {
            try {
                // Replaces only the name and leaves the applies-to reference untouched.
                StepShape_DimensionalSize_SetName_5(this.handle, ((OpenCascade.Handle) (Name)));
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

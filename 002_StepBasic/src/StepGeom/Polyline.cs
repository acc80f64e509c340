/*
 * Wraps a native STEP polyline, a bounded curve given by a name and an array of Cartesian points.
 * After the parameterless constructor, either Init overload passes a name, and the longer one
 * passes the point array as well; SetPoints can replace the array later. Points returns the whole
 * array as a wrapper, while PointsValue and NbPoints read one point or the count straight from
 * native code. Every member rethrows native failures as OpenCascade.Exception.
 */
namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(2315)]
    public class Polyline : StepGeom.BoundedCurve {
        /// <summary>
        /// Returns the pointer of a new native polyline, which the public constructor stores in
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Polyline_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_Polyline_Create_0 ();
        /// <summary>
        /// The short Init import takes only the name pointer after the owning handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Polyline_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_Polyline_Init_1 (System.IntPtr handle, System.IntPtr aName);
        /// <summary>
        /// The long Init import passes the point array as one pointer, not element by element.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Polyline_Init_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_Polyline_Init_2 (System.IntPtr handle, System.IntPtr aName, System.IntPtr aPoints);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Polyline_SetPoints_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_Polyline_SetPoints_3 (System.IntPtr handle, System.IntPtr aPoints);
        /// <summary>
        /// Returns the native pointer of the point array, which the managed Points method wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Polyline_Points_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_Polyline_Points_4 (System.IntPtr handle);
        /// <summary>
        /// Takes an Int32 position and returns a single point's pointer; the index is passed
        /// through with no managed range check.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Polyline_PointsValue_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_Polyline_PointsValue_5 (System.IntPtr handle, System.Int32 num);
        /// <summary>
        /// Returns the count as a plain Int32 without building any wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Polyline_NbPoints_6", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.Int32 StepGeom_Polyline_NbPoints_6 (System.IntPtr handle);
        /// <summary>
        /// Adopts an existing native pointer; only code in this assembly can call it.
        /// </summary>
        internal Polyline (System.IntPtr h) : 
                base(h) {
        }
        public Polyline () : 
                base(System.IntPtr.Zero) {
            try
            {
                handle = StepGeom_Polyline_Create_0();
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
        /// Passes only the name; the points can be supplied afterwards with SetPoints.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName) {
            try
            {
                StepGeom_Polyline_Init_1(handle, aName);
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
        /// Name and point array reach native code in one call, through the wrappers' implicit
        /// IntPtr conversion.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName, StepGeom.HArray1OfCartesianPoint aPoints) {
            try
            {
                StepGeom_Polyline_Init_2(handle, aName, aPoints);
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
        /// Passes the array as a single native pointer, so the whole point list is set in one call
        /// rather than point by point.
        /// </summary>
        public virtual void SetPoints (StepGeom.HArray1OfCartesianPoint aPoints) {
            try
            {
                StepGeom_Polyline_SetPoints_3(handle, aPoints);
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
        public virtual StepGeom.HArray1OfCartesianPoint Points () {
            try
            {
                // The as-cast yields null instead of throwing if the wrapper built for the
                // returned pointer is not an HArray1OfCartesianPoint.
                StepGeom.HArray1OfCartesianPoint result = OpenCascade.Handle.Create(StepGeom_Polyline_Points_4(handle)) as StepGeom.HArray1OfCartesianPoint;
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
        /// The num argument is forwarded unchanged; its valid range, and what happens outside it,
        /// are decided in native code, and such a failure surfaces as OpenCascade.Exception.
        /// </summary>
        public virtual StepGeom.CartesianPoint PointsValue (System.Int32 num) {
            try
            {
                // Reading a single point this way avoids wrapping the whole array, and the as-cast
                // gives null when the result is not a CartesianPoint.
                StepGeom.CartesianPoint result = OpenCascade.Handle.Create(StepGeom_Polyline_PointsValue_5(handle, num)) as StepGeom.CartesianPoint;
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
        /// Pairs with PointsValue for iteration: read the count here, then fetch each point by
        /// position.
        /// </summary>
        public virtual System.Int32 NbPoints () {
            try
            {
                System.Int32 result = StepGeom_Polyline_NbPoints_6(handle);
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

/*
 * Lets .NET code create the native StepShape_FaceSurface from a name, a StepGeom.Surface and a
 * same-sense flag.
 */
namespace StepShape
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2491)]
    public class FaceSurface : StepShape.TopologicalRepresentationItem
    {
        /// <summary>
        /// The surface goes as a handle, while aSameSense uses the default bool marshaling, which
        /// P/Invoke sends as a 4-byte Win32 BOOL when no MarshalAs says otherwise.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepShape_FaceSurface_Create_0(IntPtr aName, IntPtr aFaceGeometry, bool aSameSense);

        internal FaceSurface(IntPtr h) : base(h) { }

        /// <summary>
        /// Sets the handle from the native result; native faults rethrow as OpenCascade.Exception.
        /// </summary>
        public FaceSurface(TCollection.HAsciiString aName, StepGeom.Surface aFaceGeometry, bool aSameSense) : base(IntPtr.Zero)
        {
            try {
                handle = StepShape_FaceSurface_Create_0(aName, aFaceGeometry, aSameSense);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

/*
 * Lets .NET code create the native StepShape_ConnectedFaceSet from a name and any number of faces.
 */
namespace StepShape
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2464)]
    public class ConnectedFaceSet : StepShape.TopologicalRepresentationItem
    {
        /// <summary>
        /// The faces arrive as an array of handles, with the array's length in aNbFaces.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepShape_ConnectedFaceSet_Create_0(IntPtr aName, IntPtr[] aCfsFaces, int aNbFaces);

        internal ConnectedFaceSet(IntPtr h) : base(h) { }

        public ConnectedFaceSet(TCollection.HAsciiString aName, params FaceSurface[] aCfsFaces) : base(IntPtr.Zero)
        {
            try {
                // Casts each face to its handle in order. With no faces the array is empty and the
                // count is 0. A null array makes ConvertAll throw ArgumentNullException, which
                // these handlers don't catch.
                handle = StepShape_ConnectedFaceSet_Create_0(aName, Array.ConvertAll(aCfsFaces, f => (IntPtr)f), aCfsFaces.Length);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}

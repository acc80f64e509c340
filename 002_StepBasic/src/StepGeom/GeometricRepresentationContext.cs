/*
 * Wraps a native geometric representation context, which adds an integer coordinate space
 * dimension to the representation context it derives from. The public constructor creates the
 * native object, and one of the two Init overloads then fills it; the dimension can also be
 * written or read later through its own setter and getter. Every method passes the inherited
 * handle to an OCasToDotNet.dll export and turns native structured exceptions and access
 * violations into OpenCascade.Exception.
 */
namespace StepGeom
{


	/// <summary>
	/// SuppressUnmanagedCodeSecurity, on the class and on each import, skips the runtime's security
	/// stack walk for these unmanaged calls.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(2294)]
	public  class GeometricRepresentationContext : StepRepr.RepresentationContext {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_GeometricRepresentationContext_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepGeom_GeometricRepresentationContext_Init_1(System.IntPtr handle, System.IntPtr aContextIdentifier, System.IntPtr aContextType);
		/// <summary>
		/// The dimension crosses the boundary by value as a 32-bit integer, which matches the C#
		/// int used in the managed overload.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepGeom_GeometricRepresentationContext_Init_2(System.IntPtr handle, System.IntPtr aContextIdentifier, System.IntPtr aContextType, System.Int32 aCoordinateSpaceDimension);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepGeom_GeometricRepresentationContext_SetCoordinateSpaceDimension_3(System.IntPtr handle, System.Int32 aCoordinateSpaceDimension);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 StepGeom_GeometricRepresentationContext_CoordinateSpaceDimension_4(System.IntPtr handle);
		internal GeometricRepresentationContext(System.IntPtr h): base(h) {}
		/// <summary>
		/// Passes a zero pointer to the base first, then replaces it with the pointer returned by
		/// the native create call.
		/// </summary>
		public GeometricRepresentationContext() : base(System.IntPtr.Zero) {
			try {
				this.handle = StepGeom_GeometricRepresentationContext_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// This overload sends no dimension at all; to supply one, use the three-argument overload
		/// or call SetCoordinateSpaceDimension afterwards.
		/// </summary>
		public virtual  void Init(TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType) {
			try {
				StepGeom_GeometricRepresentationContext_Init_1(handle, (System.IntPtr)aContextIdentifier, (System.IntPtr)aContextType);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Fills the identifier, the type and the dimension in a single native call, so no separate
		/// setter call is needed.
		/// </summary>
		public virtual  void Init(TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, int aCoordinateSpaceDimension) {
			try {
				StepGeom_GeometricRepresentationContext_Init_2(handle, (System.IntPtr)aContextIdentifier, (System.IntPtr)aContextType, aCoordinateSpaceDimension);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Nothing is checked on the managed side; the integer is forwarded as it is, so 3 arrives
		/// as 3 and 0 or a negative value is passed along unchanged.
		/// </summary>
		public virtual void SetCoordinateSpaceDimension(int aCoordinateSpaceDimension) {
			try {
				StepGeom_GeometricRepresentationContext_SetCoordinateSpaceDimension_3(handle, aCoordinateSpaceDimension);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Reads the value the native object currently holds, through the same handle that the
		/// setter and Init use.
		/// </summary>
		public virtual  int CoordinateSpaceDimension() {
			try {
				int _retval = StepGeom_GeometricRepresentationContext_CoordinateSpaceDimension_4(handle);
				return _retval;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				// A native structured exception becomes a parameterless OpenCascade.Exception,
				// while an access violation is rethrown with a fixed message.
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

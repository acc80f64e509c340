/*
 * Wraps a native vector item described by a name, a Direction orientation and a double magnitude.
 * The public constructor builds the object, and one of two Init overloads fills it; after that,
 * orientation and magnitude each have their own setter and getter. Reference arguments are
 * converted to native pointers and doubles are passed by value. Every call goes to
 * OCasToDotNet.dll with the inherited handle and turns native faults into OpenCascade.Exception.
 */
namespace StepGeom
{
	using Standard;
	using StepGeom;
	using TCollection;

	[System.Security.SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(2344)]
	public  class Vector : StepGeom.GeometricRepresentationItem {
		/// <summary>
		/// Returns a pointer to a new native vector, which the public constructor keeps as the
		/// handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_Vector_Create_0();
		/// <summary>
		/// This native Init takes only the name pointer, next to the handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepGeom_Vector_Init_1(System.IntPtr handle, System.IntPtr aName);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepGeom_Vector_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aOrientation, double aMagnitude);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepGeom_Vector_SetOrientation_3(System.IntPtr handle, System.IntPtr aOrientation);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_Vector_Orientation_4(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepGeom_Vector_SetMagnitude_5(System.IntPtr handle, double aMagnitude);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern double StepGeom_Vector_Magnitude_6(System.IntPtr handle);
		/// <summary>
		/// Wraps an already existing native vector pointer, for example one returned from another
		/// native call.
		/// </summary>
		internal Vector(System.IntPtr h): base(h) {}
		/// <summary>
		/// The base gets a zero pointer first, then the handle is replaced with the result of the
		/// native create call.
		/// </summary>
		public Vector() : base(System.IntPtr.Zero) {
			try {
				this.handle = StepGeom_Vector_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sends only the name. The three-argument overload also sets orientation and magnitude in
		/// the same native call, so use it, or the two setters, to supply those values.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aName) {
			try {
				StepGeom_Vector_Init_1(handle, (System.IntPtr)aName);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Orientation is passed as the Direction's native pointer and magnitude as a double by
		/// value, so a magnitude of 2.5 is passed unchanged.
		/// </summary>
		public virtual  void Init(TCollection.HAsciiString aName, StepGeom.Direction aOrientation, double aMagnitude) {
			try {
				StepGeom_Vector_Init_2(handle, (System.IntPtr)aName, (System.IntPtr)aOrientation, aMagnitude);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sends only the orientation pointer, so the magnitude is changed through SetMagnitude.
		/// </summary>
		public virtual void SetOrientation(StepGeom.Direction aOrientation) {
			try {
				StepGeom_Vector_SetOrientation_3(handle, (System.IntPtr)aOrientation);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Wraps the returned pointer, and the as-cast yields null when the wrapper is not a
		/// Direction.
		/// </summary>
		public virtual  StepGeom.Direction Orientation() {
			try {
				object _retval = OpenCascade.Handle.Create(StepGeom_Vector_Orientation_4(handle));
				return _retval as StepGeom.Direction;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The managed side does no check, so a zero or negative magnitude is forwarded just as it
		/// is given.
		/// </summary>
		public virtual void SetMagnitude(double aMagnitude) {
			try {
				StepGeom_Vector_SetMagnitude_5(handle, aMagnitude);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Reads the magnitude the native object currently holds, through the handle.
		/// </summary>
		public virtual  double Magnitude() {
			try {
				double _retval = StepGeom_Vector_Magnitude_6(handle);
				return _retval;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				// Rethrows native faults as OpenCascade.Exception, so callers see the same
				// exception type as from every other wrapper method.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

/*
 * Wraps a native select type that has a case classifier and two typed accessors, one for a
 * boundary curve and one for a degenerate parameter curve. CaseNum asks the native side which case
 * a given entity falls into. Each accessor wraps the returned pointer and casts it to its own
 * type. Every call forwards the inherited handle to OCasToDotNet.dll and converts native faults
 * into OpenCascade.Exception.
 */
namespace StepGeom
{


	[System.Security.SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(2328)]
	public  class SurfaceBoundary : StepData.SelectType {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_SurfaceBoundary_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 StepGeom_SurfaceBoundary_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_SurfaceBoundary_BoundaryCurve_2(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_SurfaceBoundary_DegeneratePcurve_3(System.IntPtr handle);
		/// <summary>
		/// Wraps an existing native pointer, for select values returned by other native calls.
		/// </summary>
		internal SurfaceBoundary(System.IntPtr h): base(h) {}
		/// <summary>
		/// Starts from a zero pointer in the base, then stores the handle produced by the native
		/// create call.
		/// </summary>
		public SurfaceBoundary() : base(System.IntPtr.Zero) {
			try {
				this.handle = StepGeom_SurfaceBoundary_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the native case number for ent as a plain int, and this wrapper attaches no
		/// meaning to the value.
		/// </summary>
		public virtual  int CaseNum(Standard.Transient ent) {
			try {
				int _retval = StepGeom_SurfaceBoundary_CaseNum_1(handle, (System.IntPtr)ent);
				return _retval;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual  StepGeom.BoundaryCurve BoundaryCurve() {
			try {
				// The as-cast gives the caller null rather than an exception when the wrapper
				// built by Handle.Create is not a BoundaryCurve.
				object _retval = OpenCascade.Handle.Create(StepGeom_SurfaceBoundary_BoundaryCurve_2(handle));
				return _retval as StepGeom.BoundaryCurve;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual  StepGeom.DegeneratePcurve DegeneratePcurve() {
			try {
				// Follows the same pattern as BoundaryCurve, but the cast targets
				// DegeneratePcurve.
				object _retval = OpenCascade.Handle.Create(StepGeom_SurfaceBoundary_DegeneratePcurve_3(handle));
				return _retval as StepGeom.DegeneratePcurve;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

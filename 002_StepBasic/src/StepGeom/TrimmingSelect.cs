/*
 * Wraps a native trimming select object that exposes a Cartesian point accessor and a real
 * parameter value with its own setter and getter. It derives directly from OpenCascade.Handle.
 * CaseNum classifies an entity. NewMember and CaseMem work with StepData.SelectMember objects:
 * NewMember obtains a member wrapper from the native side, and CaseMem returns the case number
 * that the native side gives to a member. Each call passes the handle to OCasToDotNet.dll and maps
 * native faults to OpenCascade.Exception.
 */
namespace StepGeom
{
	using OpenCascade;
	using Standard;
	using StepData;
	using StepGeom;

	[OpenCascade.ClassId(2339)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public  class TrimmingSelect : OpenCascade.Handle {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_TrimmingSelect_Create_0();
		/// <summary>
		/// Takes the select's own handle and the entity's pointer, and returns the native case
		/// number as a 32-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 StepGeom_TrimmingSelect_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_TrimmingSelect_NewMember_2(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 StepGeom_TrimmingSelect_CaseMem_3(System.IntPtr handle, System.IntPtr ent);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepGeom_TrimmingSelect_CartesianPoint_4(System.IntPtr handle);
		/// <summary>
		/// The parameter crosses the boundary as a double by value, so no pointer conversion is
		/// involved.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepGeom_TrimmingSelect_SetParameterValue_5(System.IntPtr handle, double aParameterValue);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern double StepGeom_TrimmingSelect_ParameterValue_6(System.IntPtr handle);
		internal TrimmingSelect(System.IntPtr h): base(h) {}
		/// <summary>
		/// The base receives a zero pointer, and the native create call then supplies the real
		/// handle.
		/// </summary>
		public TrimmingSelect() : base(System.IntPtr.Zero) {
			try {
				this.handle = StepGeom_TrimmingSelect_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Converts ent to its native pointer and returns the native case number as it is.
		/// </summary>
		public virtual  int CaseNum(Standard.Transient ent) {
			try {
				int _retval = StepGeom_TrimmingSelect_CaseNum_1(handle, (System.IntPtr)ent);
				return _retval;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Wraps the pointer the native side returns, and the as-cast yields null when that wrapper
		/// is not a SelectMember.
		/// </summary>
		public virtual  StepData.SelectMember NewMember() {
			try {
				object _retval = OpenCascade.Handle.Create(StepGeom_TrimmingSelect_NewMember_2(handle));
				return _retval as StepData.SelectMember;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Takes a SelectMember rather than a Transient, but converts it to its native pointer in
		/// the same way CaseNum converts ent.
		/// </summary>
		public virtual  int CaseMem(StepData.SelectMember ent) {
			try {
				int _retval = StepGeom_TrimmingSelect_CaseMem_3(handle, (System.IntPtr)ent);
				return _retval;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the wrapped native point cast to CartesianPoint, or null when the wrapper has
		/// another type.
		/// </summary>
		public virtual  StepGeom.CartesianPoint CartesianPoint() {
			try {
				object _retval = OpenCascade.Handle.Create(StepGeom_TrimmingSelect_CartesianPoint_4(handle));
				return _retval as StepGeom.CartesianPoint;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Forwards the double unchanged, so 0.5 is passed as 0.5; ParameterValue reads the native
		/// value back through the same handle.
		/// </summary>
		public virtual void SetParameterValue(double aParameterValue) {
			try {
				StepGeom_TrimmingSelect_SetParameterValue_5(handle, aParameterValue);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns whatever double the native object currently holds, with no conversion on the
		/// managed side.
		/// </summary>
		public virtual  double ParameterValue() {
			try {
				double _retval = StepGeom_TrimmingSelect_ParameterValue_6(handle);
				return _retval;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				// Structured exceptions and access violations from native code both surface as
				// OpenCascade.Exception; only the access violation carries a message.
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

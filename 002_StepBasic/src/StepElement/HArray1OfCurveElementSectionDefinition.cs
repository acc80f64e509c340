/*
 * Exposes a native one-dimensional array of curve element section definitions through its handle.
 * The constructor passes the requested lower and upper bounds to the native Create. The bound and
 * length queries return 32-bit integers straight from native code. Array1 and ChangeArray1 each
 * wrap the native pointer they receive in a managed Array1OfCurveElementSectionDefinition. As in
 * the other wrappers, native SEH faults and access violations surface as OpenCascade.Exception.
 */
namespace StepElement {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;
	[System.Security.SuppressUnmanagedCodeSecurity]
	[ClassId(2116)]
	public class HArray1OfCurveElementSectionDefinition : OpenCascade.Handle{
		#region DllImport
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepElement_HArray1OfCurveElementSectionDefinition_Create_0(Int32 Low, Int32 Up);

		/// <summary>
		/// The numeric suffix is part of the exported symbol name, so it must match the DLL's
		/// export exactly.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static Int32
		StepElement_HArray1OfCurveElementSectionDefinition_Length_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static Int32
		StepElement_HArray1OfCurveElementSectionDefinition_Lower_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static Int32
		StepElement_HArray1OfCurveElementSectionDefinition_Upper_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepElement_HArray1OfCurveElementSectionDefinition_Array1_9(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepElement_HArray1OfCurveElementSectionDefinition_ChangeArray1_10(IntPtr handle);

		#endregion
	
		#region Constructors
		/// <summary>
		/// Wraps an existing native array pointer without allocating a new array.
		/// </summary>
		internal HArray1OfCurveElementSectionDefinition(IntPtr h):base(h){}

		/// <summary>
		/// Low and Up are passed unchanged to the native Create; for example, (1, 3) sends Low=1
		/// and Up=3. No managed copy of the bounds is kept, so Lower() and Upper() always query the
		/// native object.
		/// </summary>
		public HArray1OfCurveElementSectionDefinition(Int32 Low, Int32 Up): base(IntPtr.Zero) {
			try {
				handle = StepElement_HArray1OfCurveElementSectionDefinition_Create_0(Low, Up);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		#endregion
	
		#region Methods
		/// <summary>
		/// The length comes from native code on each call, because the wrapper caches nothing.
		/// </summary>
		public virtual Int32 Length() {
		try
			{
			Int32 returnValue = StepElement_HArray1OfCurveElementSectionDefinition_Length_3(handle);
			return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
 

		public virtual Int32 Lower() {
		try
			{
			Int32 returnValue = StepElement_HArray1OfCurveElementSectionDefinition_Lower_4(handle);
			return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
 

		public virtual Int32 Upper() {
		try
			{
			Int32 returnValue = StepElement_HArray1OfCurveElementSectionDefinition_Upper_5(handle);
			return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// On the managed side, Array1 and ChangeArray1 differ only in which native export they
		/// call. Both wrap the returned pointer the same way and yield null through the as-cast if
		/// the wrapper is not an Array1OfCurveElementSectionDefinition.
		/// </summary>
		public virtual Array1OfCurveElementSectionDefinition Array1() {
			try {
				Array1OfCurveElementSectionDefinition returnValue = OpenCascade.Handle.Create(StepElement_HArray1OfCurveElementSectionDefinition_Array1_9(handle)) as Array1OfCurveElementSectionDefinition;
				return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Uses a separate native entry point from Array1, so any difference between the two
		/// results comes from native code.
		/// </summary>
		public virtual Array1OfCurveElementSectionDefinition ChangeArray1() {
			try {
				Array1OfCurveElementSectionDefinition returnValue = OpenCascade.Handle.Create(StepElement_HArray1OfCurveElementSectionDefinition_ChangeArray1_10(handle)) as Array1OfCurveElementSectionDefinition;
				return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
 
 
		#endregion
	
	}
}

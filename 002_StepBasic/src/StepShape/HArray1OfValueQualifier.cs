/*
 * Wraps a native one-dimensional array of value qualifiers whose index range is fixed when the
 * array is created. The constructor hands Low and Up to OCasToDotNet, and Length, Lower and Upper
 * each read the size or a bound back from the native object on every call. This wrapper exposes no
 * access to the elements.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepShape {
		[OpenCascade.ClassId(2450)]
	[SuppressUnmanagedCodeSecurity]
		public class HArray1OfValueQualifier : Handle { 
		#region DllImport
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_HArray1OfValueQualifier_Create_0(Int32 Low,Int32 Up);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 StepShape_HArray1OfValueQualifier_Length_3(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 StepShape_HArray1OfValueQualifier_Lower_4(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 StepShape_HArray1OfValueQualifier_Upper_5(IntPtr handle);
		#endregion

		internal HArray1OfValueQualifier(IntPtr h):base(h){}
		/// <summary>
		/// Low and Up are passed unchanged, and under OpenCascade array conventions both bounds are
		/// inclusive, so Low 1 and Up 5 give Lower 1, Upper 5 and Length 5 (Up - Low + 1).
		/// </summary>
		public		HArray1OfValueQualifier(Int32 Low,Int32 Up):base(IntPtr.Zero){
			try {
				handle = StepShape_HArray1OfValueQualifier_Create_0(Low,Up);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Length comes from its own native call and is not worked out here from Lower and Upper.
		/// </summary>
		public	virtual 	Int32       Length (){
			try {
				Int32 ret_val = StepShape_HArray1OfValueQualifier_Length_3(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32       Lower (){
			try {
				Int32 ret_val = StepShape_HArray1OfValueQualifier_Lower_4(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32       Upper (){
			try {
				Int32 ret_val = StepShape_HArray1OfValueQualifier_Upper_5(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

/*
 * Gives .NET code a handle on a native array of curve element end offsets whose index range is
 * fixed when it is constructed. No fields are kept here: bounds and length are queried from the
 * native side on each call, and the held array is obtained through Array1 or ChangeArray1, each
 * rewrapped by Create. Every call depends on this.handle pointing at a live native array, and any
 * native structured exception or access violation is rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace StepFEA
{
	[OpenCascade.ClassId (2161)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public  class HArray1OfCurveElementEndOffset : OpenCascade.Handle
	{
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepFEA_HArray1OfCurveElementEndOffset_Create_0 (int Low,int Up);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static int StepFEA_HArray1OfCurveElementEndOffset_Length_3 ( /* this */ IntPtr handle);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static int StepFEA_HArray1OfCurveElementEndOffset_Lower_4 ( /* this */ IntPtr handle);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static int StepFEA_HArray1OfCurveElementEndOffset_Upper_5 ( /* this */ IntPtr handle);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepFEA_HArray1OfCurveElementEndOffset_Array1_9 ( /* this */ IntPtr handle);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepFEA_HArray1OfCurveElementEndOffset_ChangeArray1_10 ( /* this */ IntPtr handle);
		
		
		/// <summary>
		/// Used when a native pointer already exists; it is wrapped as is, without a native call.
		/// </summary>
		internal HArray1OfCurveElementEndOffset (IntPtr h):base(h)
		{
		}
		
		
		/// <summary>
		/// Low and Up set the index range; with OpenCascade's inclusive bounds, Low 0 and Up 3 give
		/// Lower 0, Upper 3 and Length 4.
		/// </summary>
		public HArray1OfCurveElementEndOffset (int Low,int Up) : base (System.IntPtr.Zero)
		{
			try {
				
				handle = StepFEA_HArray1OfCurveElementEndOffset_Create_0(Low,Up);
			}catch (SEHException){
				// An SEHException carries no useful detail, so it is replaced by an
				// OpenCascade.Exception without a message, while an access violation gets the
				// fixed message below.
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual int Length ()
		{
			try {
				int __ret =StepFEA_HArray1OfCurveElementEndOffset_Length_3(this.handle);
				return __ret;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual int Lower ()
		{
			try {
				int __ret =StepFEA_HArray1OfCurveElementEndOffset_Lower_4(this.handle);
				return __ret;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual int Upper ()
		{
			try {
				int __ret =StepFEA_HArray1OfCurveElementEndOffset_Upper_5(this.handle);
				return __ret;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual Array1OfCurveElementEndOffset Array1 ()
		{
			try {
				// Create returns the managed wrapper for the native pointer; the as cast gives
				// null if that wrapper is not an Array1OfCurveElementEndOffset.
				Array1OfCurveElementEndOffset __ret = Create(StepFEA_HArray1OfCurveElementEndOffset_Array1_9(this.handle)) as Array1OfCurveElementEndOffset;
				return __ret;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual Array1OfCurveElementEndOffset ChangeArray1 ()
		{
			try {
				// Identical to Array1 apart from the exported function called, ChangeArray1_10
				// instead of Array1_9.
				Array1OfCurveElementEndOffset __ret = Create(StepFEA_HArray1OfCurveElementEndOffset_ChangeArray1_10(this.handle)) as Array1OfCurveElementEndOffset;
				return __ret;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

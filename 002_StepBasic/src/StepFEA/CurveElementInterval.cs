/*
 * Manages a native curve element interval object from .NET, pairing a finish position with a set
 * of Euler angles. The public constructor asks the native library for a new object, Init then sets
 * both parts in one call, and the getter and setter pairs read or replace each part separately.
 * Arguments reach native code as pointers through a conversion from the wrapper types to IntPtr,
 * and returned pointers are rewrapped by Create. Native structured exceptions and access
 * violations surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace StepFEA
{
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(2185)]
	public  class CurveElementInterval : MMgt.TShared
	{
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepFEA_CurveElementInterval_Create_0 ();
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static void StepFEA_CurveElementInterval_Init_1 ( /* this */ IntPtr handle,IntPtr aFinishPosition,IntPtr aEuAngles);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepFEA_CurveElementInterval_FinishPosition_2 ( /* this */ IntPtr handle);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static void StepFEA_CurveElementInterval_SetFinishPosition_3 ( /* this */ IntPtr handle,IntPtr FinishPosition);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepFEA_CurveElementInterval_EuAngles_4 ( /* this */ IntPtr handle);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static void StepFEA_CurveElementInterval_SetEuAngles_5 ( /* this */ IntPtr handle,IntPtr EuAngles);
		
		
		/// <summary>
		/// Wraps an existing native pointer as is; no native object is created.
		/// </summary>
		internal CurveElementInterval (IntPtr h):base(h)
		{
		}
		
		
		public CurveElementInterval () : base (System.IntPtr.Zero)
		{
			try {
				
				// The handle is set only once the native create call returns; a failure leaves the
				// constructor throwing instead.
				handle = StepFEA_CurveElementInterval_Create_0();;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void Init (StepFEA.CurveElementLocation aFinishPosition, StepBasic.EulerAngles aEuAngles)
		{
			try {
				// Both wrapper arguments are converted to IntPtr for the call; the call compiles
				// only because such a conversion exists on the wrapper types.
				StepFEA_CurveElementInterval_Init_1(this.handle, aFinishPosition, aEuAngles);
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual StepFEA.CurveElementLocation FinishPosition ()
		{
			try {
				// The as cast returns null instead of throwing when Create produces something
				// other than a CurveElementLocation, so callers should check the result.
				CurveElementLocation __ret = Create(StepFEA_CurveElementInterval_FinishPosition_2(this.handle)) as CurveElementLocation;
				return __ret;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void SetFinishPosition (StepFEA.CurveElementLocation FinishPosition)
		{
			try {
				// Only the new finish position is passed, so it can be replaced without touching
				// the angles given to Init.
				StepFEA_CurveElementInterval_SetFinishPosition_3(this.handle, FinishPosition);
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual StepBasic.EulerAngles EuAngles ()
		{
			try {
				// Follows the same pattern as FinishPosition, but casts to StepBasic.EulerAngles,
				// with null on a type mismatch.
				StepBasic.EulerAngles __ret = Create(StepFEA_CurveElementInterval_EuAngles_4(this.handle)) as StepBasic.EulerAngles;
				return __ret;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void SetEuAngles (StepBasic.EulerAngles EuAngles)
		{
			try {
				// Passes only the new angles, leaving the finish position to its own setter.
				StepFEA_CurveElementInterval_SetEuAngles_5(this.handle, EuAngles);
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

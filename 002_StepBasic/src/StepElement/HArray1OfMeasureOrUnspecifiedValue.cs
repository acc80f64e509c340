/*
 * Wraps a native one-dimensional array, whose bounds are chosen when it is created, behind a
 * managed handle, and exposes its bounds and the array it holds through P/Invoke. Every member
 * passes this.handle to an exported function in OCasToDotNet.dll and returns the native result, so
 * an instance must carry a live native pointer before any accessor is called. Native structured
 * exceptions and access violations are both rethrown as OpenCascade.Exception, the former with no
 * message, so callers need to catch only one exception type.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace StepElement {
	[System.Security.SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(2108)]
	public  class HArray1OfMeasureOrUnspecifiedValue : OpenCascade.Handle {
		
		/// <summary>
		/// Each import uses StdCall to match the exported functions, and because no EntryPoint is
		/// given, the method name, numeric suffix included, is the symbol looked up in the native
		/// library.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepElement_HArray1OfMeasureOrUnspecifiedValue_Create_0(int Low,int Up);
		
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static int StepElement_HArray1OfMeasureOrUnspecifiedValue_Length_3(/* this */ IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static int StepElement_HArray1OfMeasureOrUnspecifiedValue_Lower_4(/* this */ IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static int StepElement_HArray1OfMeasureOrUnspecifiedValue_Upper_5(/* this */ IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepElement_HArray1OfMeasureOrUnspecifiedValue_Array1_9(/* this */ IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepElement_HArray1OfMeasureOrUnspecifiedValue_ChangeArray1_10(/* this */ IntPtr handle);
		
		/// <summary>
		/// Wraps a native pointer that already exists; no native call is made and no new array is
		/// created.
		/// </summary>
		internal HArray1OfMeasureOrUnspecifiedValue (IntPtr h) : base (h) {
		}
		
		public HArray1OfMeasureOrUnspecifiedValue (int Low,int Up) : base (System.IntPtr.Zero) {
			try {
				
				// The handle is assigned only if the native create call returns; if it throws, the
				// catch blocks rethrow and the caller never receives an object.
				handle = StepElement_HArray1OfMeasureOrUnspecifiedValue_Create_0(Low,Up);
			}
			catch (SEHException){
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual int Length () {
			try {
				// The count comes from the native array on each call; under OpenCascade's
				// inclusive bounds, an array built with Low 1 and Up 5 reports 5.
				int __ret =StepElement_HArray1OfMeasureOrUnspecifiedValue_Length_3(this.handle);
				return __ret;
			}
			catch (SEHException){
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual int Lower () {
			try {
				int __ret =StepElement_HArray1OfMeasureOrUnspecifiedValue_Lower_4(this.handle);
				return __ret;
			}
			catch (SEHException){
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual int Upper () {
			try {
				int __ret =StepElement_HArray1OfMeasureOrUnspecifiedValue_Upper_5(this.handle);
				return __ret;
			}
			catch (SEHException){
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual Array1OfMeasureOrUnspecifiedValue Array1 () {
			try {
				// Create wraps the returned pointer in a managed object; the as cast yields null
				// rather than throwing if that object is not an Array1OfMeasureOrUnspecifiedValue.
				Array1OfMeasureOrUnspecifiedValue __ret = Create(StepElement_HArray1OfMeasureOrUnspecifiedValue_Array1_9(this.handle)) as Array1OfMeasureOrUnspecifiedValue;
				return __ret;
			}
			catch (SEHException){
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual Array1OfMeasureOrUnspecifiedValue ChangeArray1 () {
			try {
				// Wraps the result exactly as Array1 does and differs only in which exported
				// function supplies the pointer.
				Array1OfMeasureOrUnspecifiedValue __ret = Create(StepElement_HArray1OfMeasureOrUnspecifiedValue_ChangeArray1_10(this.handle)) as Array1OfMeasureOrUnspecifiedValue;
				return __ret;
			}
			catch (SEHException){
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

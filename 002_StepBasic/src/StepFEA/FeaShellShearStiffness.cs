/*
 * Wraps a native FEA shell shear stiffness item, which extends the material property
 * representation item with a SymmetricTensor22d of constants. The public constructor creates the
 * native object, Init supplies a name and the constants in one call, and FeaConstants and
 * SetFeaConstants read or replace the constants afterwards. Native failures surface as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace StepFEA
{
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(2214)]
	public  class FeaShellShearStiffness : FeaMaterialPropertyRepresentationItem
	{
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepFEA_FeaShellShearStiffness_Create_0 ();
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static void StepFEA_FeaShellShearStiffness_Init_1 ( /* this */ IntPtr handle,IntPtr aRepresentationItem_Name,IntPtr aFeaConstants);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static IntPtr StepFEA_FeaShellShearStiffness_FeaConstants_2 ( /* this */ IntPtr handle);
		
		[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		 extern private static void StepFEA_FeaShellShearStiffness_SetFeaConstants_3 ( /* this */ IntPtr handle,IntPtr FeaConstants);
		
		
		internal FeaShellShearStiffness (IntPtr h):base(h)
		{
		}
		
		
		/// <summary>
		/// Passing IntPtr.Zero selects the parent's internal pointer-wrapping constructor rather
		/// than its public one, so only this class's native create call runs and no separate parent
		/// object is made.
		/// </summary>
		public FeaShellShearStiffness () : base (System.IntPtr.Zero)
		{
			try {
				
				handle = StepFEA_FeaShellShearStiffness_Create_0();;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void Init (TCollection.HAsciiString aRepresentationItem_Name, SymmetricTensor22d aFeaConstants)
		{
			try {
				// The name is forwarded with the constants in the same native call, and both
				// wrapper objects are converted to IntPtr on the way.
				StepFEA_FeaShellShearStiffness_Init_1(this.handle, aRepresentationItem_Name, aFeaConstants);
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual SymmetricTensor22d FeaConstants ()
		{
			try {
				// A result of another type comes back as null through the as cast rather than as
				// an exception.
				SymmetricTensor22d __ret = Create(StepFEA_FeaShellShearStiffness_FeaConstants_2(this.handle)) as SymmetricTensor22d;
				return __ret;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void SetFeaConstants (SymmetricTensor22d FeaConstants)
		{
			try {
				// Replaces only the constants; the name set through Init is not passed here.
				StepFEA_FeaShellShearStiffness_SetFeaConstants_3(this.handle, FeaConstants);
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

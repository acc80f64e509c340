/*
 * Wraps a native effectivity object that holds an identifier and a usage relationship, forwarding
 * each call through P/Invoke into OCasToDotNet.dll with the stdcall convention. The managed object
 * keeps only the inherited handle pointer, and every method passes that pointer as the first
 * native argument, so the data lives on the native side. Each method catches native structured
 * exceptions and access violations and rethrows them as OpenCascade.Exception, so callers deal
 * with a single exception type.
 */
namespace StepBasic
{
	using OpenCascade;
	using StepBasic;
	using TCollection;

	[OpenCascade.ClassId(1978)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public  class ProductDefinitionEffectivity : StepBasic.Effectivity {
		/// <summary>
		/// Returns a pointer to a newly created native object, which the public constructor stores
		/// as the handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepBasic_ProductDefinitionEffectivity_Create_0();
		/// <summary>
		/// Sets the identifier and usage in one native call; both managed arguments are converted
		/// to their native pointers before the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepBasic_ProductDefinitionEffectivity_Init_1(System.IntPtr handle, System.IntPtr aId, System.IntPtr aUsage);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepBasic_ProductDefinitionEffectivity_Usage_2(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepBasic_ProductDefinitionEffectivity_SetUsage_3(System.IntPtr handle, System.IntPtr aUsage);
		/// <summary>
		/// Wraps a native pointer that already exists without creating anything new, for objects
		/// handed back by other native calls.
		/// </summary>
		internal ProductDefinitionEffectivity(System.IntPtr h): base(h) {}
		/// <summary>
		/// The base constructor first receives a zero pointer, and the handle is assigned only
		/// after the native create call returns, so a failing create throws before any wrapper
		/// reaches the caller.
		/// </summary>
		public ProductDefinitionEffectivity() : base(System.IntPtr.Zero) {
			try {
				this.handle = StepBasic_ProductDefinitionEffectivity_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual  void Init(TCollection.HAsciiString aId, StepBasic.ProductDefinitionRelationship aUsage) {
			try {
				StepBasic_ProductDefinitionEffectivity_Init_1(handle, (System.IntPtr)aId, (System.IntPtr)aUsage);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual  StepBasic.ProductDefinitionRelationship Usage() {
			try {
				// Handle.Create builds a managed wrapper around the returned pointer, and the
				// as-cast yields null instead of throwing when that wrapper is not a
				// ProductDefinitionRelationship.
				object _retval = OpenCascade.Handle.Create(StepBasic_ProductDefinitionEffectivity_Usage_2(handle));
				return _retval as StepBasic.ProductDefinitionRelationship;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void SetUsage(StepBasic.ProductDefinitionRelationship aUsage) {
			try {
				StepBasic_ProductDefinitionEffectivity_SetUsage_3(handle, (System.IntPtr)aUsage);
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

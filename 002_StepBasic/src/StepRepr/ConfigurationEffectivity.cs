/*
 * Wraps a native configuration effectivity, a ProductDefinitionEffectivity subclass that adds a
 * ConfigurationDesign reference. Its three-argument Init fills the inherited identifier and usage
 * together with the configuration in one native call, and the configuration can be replaced or
 * read later. Calls forward the handle to OCasToDotNet.dll and map native faults to
 * OpenCascade.Exception.
 */
namespace StepRepr
{


	[OpenCascade.ClassId(2363)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public  class ConfigurationEffectivity : StepBasic.ProductDefinitionEffectivity {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepRepr_ConfigurationEffectivity_Create_0();
		/// <summary>
		/// Takes the identifier, the usage and the configuration as native pointers, after the
		/// handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepRepr_ConfigurationEffectivity_Init_1(System.IntPtr handle, System.IntPtr aEffectivity_Id, System.IntPtr aProductDefinitionEffectivity_Usage, System.IntPtr aConfiguration);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepRepr_ConfigurationEffectivity_Configuration_2(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void StepRepr_ConfigurationEffectivity_SetConfiguration_3(System.IntPtr handle, System.IntPtr Configuration);
		/// <summary>
		/// Passes the pointer up through ProductDefinitionEffectivity to the shared handle.
		/// </summary>
		internal ConfigurationEffectivity(System.IntPtr h): base(h) {}
		/// <summary>
		/// Goes through the base chain with a zero pointer, then stores the handle from this
		/// class's own native create call, not from the base class's one.
		/// </summary>
		public ConfigurationEffectivity() : base(System.IntPtr.Zero) {
			try {
				this.handle = StepRepr_ConfigurationEffectivity_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// This overload has a different signature from the inherited two-argument Init, so it does
		/// not override it. Both stay callable, and the inherited one sets only the identifier and
		/// usage through the base class's native export.
		/// </summary>
		public virtual  void Init(TCollection.HAsciiString aEffectivity_Id, StepBasic.ProductDefinitionRelationship aProductDefinitionEffectivity_Usage, StepRepr.ConfigurationDesign aConfiguration) {
			try {
				StepRepr_ConfigurationEffectivity_Init_1(handle, (System.IntPtr)aEffectivity_Id, (System.IntPtr)aProductDefinitionEffectivity_Usage, (System.IntPtr)aConfiguration);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual  StepRepr.ConfigurationDesign Configuration() {
			try {
				// Wraps the returned pointer, and the as-cast yields null when the wrapper is not
				// a ConfigurationDesign.
				object _retval = OpenCascade.Handle.Create(StepRepr_ConfigurationEffectivity_Configuration_2(handle));
				return _retval as StepRepr.ConfigurationDesign;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sends only the configuration pointer; the usage is changed separately through the
		/// inherited SetUsage.
		/// </summary>
		public virtual void SetConfiguration(StepRepr.ConfigurationDesign Configuration) {
			try {
				StepRepr_ConfigurationEffectivity_SetConfiguration_3(handle, (System.IntPtr)Configuration);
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

/*
 * Wraps a native extension object, a DerivedShapeAspect subclass whose only own members are its
 * constructors; everything else comes from DerivedShapeAspect.
 */
namespace StepRepr
{


	[OpenCascade.ClassId(2369)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public  class Extension : StepRepr.DerivedShapeAspect {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.IntPtr StepRepr_Extension_Create_0();
		internal Extension(System.IntPtr h): base(h) {}
		/// <summary>
		/// Creates the native object, stores its pointer and turns native faults into
		/// OpenCascade.Exception.
		/// </summary>
		public Extension() : base(System.IntPtr.Zero) {
			try {
				this.handle = StepRepr_Extension_Create_0();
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

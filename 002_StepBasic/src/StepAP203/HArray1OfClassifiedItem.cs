/*
 * Wraps a native OpenCascade one-dimensional array of classified items in a managed handle object,
 * and offers only construction and the three bound queries. Every member forwards the stored
 * native pointer to an export of OCasToDotNet.dll. Native structured exceptions and access
 * violations are turned into OpenCascade.Exception, so callers catch a single managed type.
 */
namespace StepAP203
{
	/// <summary>
	/// This attribute lets calls into the native library skip the runtime's per-call security stack
	/// walk under code access security.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(1742)]
	public class HArray1OfClassifiedItem : OpenCascade.Handle
	{
		/// <summary>
		/// Each entry point name joins the class, the method and an index. The managed signature
		/// and the StdCall convention must match the native export, or the call fails at run time.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_HArray1OfClassifiedItem_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP203_HArray1OfClassifiedItem_Create_0(int Low, int Up);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_HArray1OfClassifiedItem_Length_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern int StepAP203_HArray1OfClassifiedItem_Length_3(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_HArray1OfClassifiedItem_Lower_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern int StepAP203_HArray1OfClassifiedItem_Lower_4(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_HArray1OfClassifiedItem_Upper_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern int StepAP203_HArray1OfClassifiedItem_Upper_5(System.IntPtr handle);
		/// <summary>
		/// Takes over a native pointer that already exists; no native object is created here.
		/// </summary>
		internal HArray1OfClassifiedItem(System.IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// The base gets a zero pointer first because the native array can only be made in the
		/// body, where a failure can be translated. If creation throws, the constructor throws too,
		/// and the caller never receives a wrapper. OpenCascade array bounds are inclusive, so Low
		/// 1 and Up 5 give five slots.
		/// </summary>
		public HArray1OfClassifiedItem(int Low, int Up) : base(System.IntPtr.Zero)
		{
			try
			{
				this.handle = HArray1OfClassifiedItem.StepAP203_HArray1OfClassifiedItem_Create_0(Low, Up);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				// A native structured exception is rethrown with no message, so the native detail
				// is not carried over.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				// An access violation gets a fixed message so it can be told apart from other
				// native failures.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Reads the slot count from the native array; for bounds 1 and 5 this is 5, that is Upper
		/// minus Lower plus one.
		/// </summary>
		public virtual int Length()
		{
			try
			{
				int result = HArray1OfClassifiedItem.StepAP203_HArray1OfClassifiedItem_Length_3(this.handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// First valid index, the Low given at creation.
		/// </summary>
		public virtual int Lower()
		{
			try
			{
				int result = HArray1OfClassifiedItem.StepAP203_HArray1OfClassifiedItem_Lower_4(this.handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Last valid index, the Up given at creation; with Lower it brackets every index valid for
		/// this array.
		/// </summary>
		public virtual int Upper()
		{
			try
			{
				int result = HArray1OfClassifiedItem.StepAP203_HArray1OfClassifiedItem_Upper_5(this.handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

/*
 * Exposes a native tag-source attribute to .NET as a thin wrapper, where every member forwards to
 * an export of OCasToDotNet.dll. Static members pass only their wrapped arguments, while instance
 * members pass this object's native handle first. Returned native pointers become managed wrappers
 * through OpenCascade.Handle.Create, and native faults that surface as SEHException or
 * AccessViolationException are rethrown as OpenCascade.Exception. A constructor must set the
 * handle before any instance member runs, because those members pass it to native code unchecked.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TDF
{
	/// <summary>
	/// Derives from TDF.Attribute, so the handle field used below is inherited, and Restore,
	/// NewEmpty and Paste take or return that base type.
	/// </summary>
	[OpenCascade.ClassId(1184)]
	[SuppressUnmanagedCodeSecurity]
	public class TagSource : TDF.Attribute
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TDF_TagSource_GetID_0 ();
		/// <summary>
		/// Static, so it needs no instance; the as cast yields null rather than throwing if
		/// Handle.Create builds a wrapper that is not a Standard.GUID.
		/// </summary>
		public static Standard.GUID GetID() 
		{
			try {
				Standard.GUID ret = OpenCascade.Handle.Create(TDF_TagSource_GetID_0()) as Standard.GUID;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				// The caught exception is not passed on as an inner exception, so callers see only
				// a plain OpenCascade.Exception.
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TDF_TagSource_Set_1 (IntPtr label);
		/// <summary>
		/// Static overload taking a label, unlike the instance Set(int) below; passing a TDF.Label
		/// where the import expects IntPtr relies on an implicit conversion to IntPtr.
		/// </summary>
		public static TDF.TagSource Set(TDF.Label label) 
		{
			try {
				TDF.TagSource ret = OpenCascade.Handle.Create(TDF_TagSource_Set_1(label)) as TDF.TagSource;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TDF_TagSource_NewChild_2 (IntPtr L);
		/// <summary>
		/// Static counterpart of the instance NewChild(), which works from a label passed in rather
		/// than from this object's handle.
		/// </summary>
		public static TDF.Label NewChild(TDF.Label L) 
		{
			try {
				TDF.Label ret = OpenCascade.Handle.Create(TDF_TagSource_NewChild_2(L)) as TDF.Label;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TDF_TagSource_Create_3 ();
		/// <summary>
		/// Internal, so only this assembly can wrap an existing native pointer; no native create
		/// call is made.
		/// </summary>
		internal TagSource(IntPtr h) : base(h)
		{}
		/// <summary>
		/// The base gets IntPtr.Zero first, and the native pointer is stored only after the create
		/// call returns; if that call faults, the constructor throws and no object is produced.
		/// </summary>
		public TagSource () : base(IntPtr.Zero) {
			try {
				this.handle = TDF_TagSource_Create_3();
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern int TDF_TagSource_NewTag_4 (IntPtr _this);
		/// <summary>
		/// Returns the native int as is, with no wrapping; Get and Set(int) act on the same native
		/// object through handle.
		/// </summary>
		public virtual int NewTag() 
		{
			try {
				int ret = TDF_TagSource_NewTag_4(handle);
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TDF_TagSource_NewChild_5 (IntPtr _this);
		public virtual TDF.Label NewChild() 
		{
			try {
				TDF.Label ret = OpenCascade.Handle.Create(TDF_TagSource_NewChild_5(handle)) as TDF.Label;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern int TDF_TagSource_Get_6 (IntPtr _this);
		public virtual int Get() 
		{
			try {
				int ret = TDF_TagSource_Get_6(handle);
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern void TDF_TagSource_Set_7 (IntPtr _this, int T);
		/// <summary>
		/// Shares its name with the static Set(TDF.Label), so an int argument selects this instance
		/// overload and a label selects the static one.
		/// </summary>
		public virtual void Set(int T) 
		{
			try {
				TDF_TagSource_Set_7(handle,T);
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TDF_TagSource_ID_8 (IntPtr _this);
		public virtual Standard.GUID ID() 
		{
			try {
				Standard.GUID ret = OpenCascade.Handle.Create(TDF_TagSource_ID_8(handle)) as Standard.GUID;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern void TDF_TagSource_Restore_9 (IntPtr _this, IntPtr with);
		/// <summary>
		/// Any TDF.Attribute wrapper is accepted, and no type check is made on the managed side
		/// before the native call.
		/// </summary>
		public virtual void Restore(TDF.Attribute with) 
		{
			try {
				TDF_TagSource_Restore_9(handle,with);
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TDF_TagSource_NewEmpty_10 (IntPtr _this);
		public virtual TDF.Attribute NewEmpty() 
		{
			try {
				TDF.Attribute ret = OpenCascade.Handle.Create(TDF_TagSource_NewEmpty_10(handle)) as TDF.Attribute;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern void TDF_TagSource_Paste_11 (IntPtr _this, IntPtr Into, IntPtr RT);
		/// <summary>
		/// Into and RT are forwarded with this object's handle, and nothing is returned, so effects
		/// show only through the objects passed in or an exception.
		/// </summary>
		public virtual void Paste(TDF.Attribute Into, TDF.RelocationTable RT) 
		{
			try {
				TDF_TagSource_Paste_11(handle,Into,RT);
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

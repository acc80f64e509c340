/*
 * Exposes a native one-dimensional array of 2D lines to .NET, with its index range chosen at
 * creation, and forwards every call through P/Invoke into OCasToDotNet.dll. The object holds only
 * the native pointer, kept in the inherited handle field. Every member passes that pointer as its
 * first argument, so a constructor must set it before any other call is made. Lin2d values cross
 * the boundary as native pointers both ways: arguments are cast to IntPtr, and results are wrapped
 * again by OpenCascade.Handle.Create. Native faults that surface as SEHException or
 * AccessViolationException are rethrown as OpenCascade.Exception, so callers catch one exception
 * type.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp
{
	[OpenCascade.ClassId(340)]
	[SuppressUnmanagedCodeSecurityAttribute]
	public class HArray1OfLin2d : OpenCascade.Handle
	{
		/// <summary>
		/// The loader resolves the EntryPoint string, not the C# method name. A misspelt symbol
		/// therefore fails only at the first call, with EntryPointNotFoundException.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_Create_0", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray1OfLin2d_Create_0(int Low, int Up);

		/// <summary>
		/// This second creation entry takes the same bounds plus an initial line, which it receives
		/// as that line's native pointer.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_Create_1", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray1OfLin2d_Create_1(int Low, int Up, IntPtr V);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_Init_2", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_HArray1OfLin2d_Init_2(IntPtr handle, IntPtr V);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_Length_3", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray1OfLin2d_Length_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_Lower_4", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray1OfLin2d_Lower_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_Upper_5", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray1OfLin2d_Upper_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_SetValue_6", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_HArray1OfLin2d_SetValue_6(IntPtr handle, int Index, IntPtr Value);

		/// <summary>
		/// Both element getters return a raw native pointer. Value and ChangeValue turn it into a
		/// managed object before handing it out.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_Value_7", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray1OfLin2d_Value_7(IntPtr handle, int Index);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_ChangeValue_8", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray1OfLin2d_ChangeValue_8(IntPtr handle, int Index);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_Array1_9", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray1OfLin2d_Array1_9(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfLin2d_ChangeArray1_10", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray1OfLin2d_ChangeArray1_10(IntPtr handle);

		
		
		
		/// <summary>
		/// Adopts a native pointer that already exists and creates nothing. Being internal, it
		/// cannot be reached from outside this assembly.
		/// </summary>
		internal HArray1OfLin2d(IntPtr h) : base(h) {}


		/// <summary>
		/// The base receives IntPtr.Zero because the native array can only be made after the base
		/// constructor has run, and handle is set from the result afterwards. If creation faults,
		/// the converted exception escapes the constructor and no wrapper reaches the caller.
		/// </summary>
		public HArray1OfLin2d(int Low, int Up) : base(IntPtr.Zero)
		{
			
			try {
			handle = TColgp_HArray1OfLin2d_Create_0(Low, Up);}
			catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
			catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// The cast (IntPtr) V uses gp.Lin2d's explicit conversion to the native pointer it wraps.
		/// </summary>
		public HArray1OfLin2d(int Low, int Up, gp.Lin2d V) : base(IntPtr.Zero)
		{
			
			try {
			handle = TColgp_HArray1OfLin2d_Create_1(Low, Up, (IntPtr) V);}
			catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
			catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// V is passed the same way as in the second constructor, as its native pointer.
		/// </summary>
		public virtual void Init(gp.Lin2d V)
		{try {
			TColgp_HArray1OfLin2d_Init_2(this.handle, (IntPtr) V);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual int Length()
		{try {
			int ret_val = TColgp_HArray1OfLin2d_Length_3(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Lower and Upper give the valid index range. For example, an array built with Low 1 and
		/// Up 5 reports Lower 1, Upper 5 and Length 5. Loops should therefore run from Lower() to
		/// Upper() inclusive rather than from 0.
		/// </summary>
		public virtual int Lower()
		{try {
			int ret_val = TColgp_HArray1OfLin2d_Lower_4(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual int Upper()
		{try {
			int ret_val = TColgp_HArray1OfLin2d_Upper_5(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Index is forwarded unchanged, so it uses the array's own numbering from Lower to Upper
		/// and is not zero-based.
		/// </summary>
		public virtual void SetValue(int Index, gp.Lin2d Value)
		{try {
			TColgp_HArray1OfLin2d_SetValue_6(this.handle, Index, (IntPtr) Value);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual gp.Lin2d Value(int Index)
		{try {
			// If Handle.Create returns an object that is not a gp.Lin2d, `as` yields null instead
			// of throwing, so callers can receive null here.
			gp.Lin2d ret_val = OpenCascade.Handle.Create(TColgp_HArray1OfLin2d_Value_7(this.handle, Index)) as gp.Lin2d;
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Wraps the result the same way as Value but calls the ChangeValue entry point. The same
		/// null case applies.
		/// </summary>
		public virtual gp.Lin2d ChangeValue(int Index)
		{try {
			gp.Lin2d ret_val = OpenCascade.Handle.Create(TColgp_HArray1OfLin2d_ChangeValue_8(this.handle, Index)) as gp.Lin2d;
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual TColgp.Array1OfLin2d Array1()
		{try {
			// Returns the underlying fixed-bounds array wrapped as Array1OfLin2d. If the wrapped
			// object has any other type, the result is null.
			TColgp.Array1OfLin2d ret_val = OpenCascade.Handle.Create(TColgp_HArray1OfLin2d_Array1_9(this.handle)) as TColgp.Array1OfLin2d;
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Mirrors Array1 but goes through the ChangeArray1 entry point, with the same null case on
		/// a type mismatch.
		/// </summary>
		public virtual TColgp.Array1OfLin2d ChangeArray1()
		{try {
			TColgp.Array1OfLin2d ret_val = OpenCascade.Handle.Create(TColgp_HArray1OfLin2d_ChangeArray1_10(this.handle)) as TColgp.Array1OfLin2d;
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}

	}
}

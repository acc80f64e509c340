/*
 * Wraps a native two-dimensional grid of XY pairs, indexed by row and column ranges fixed at
 * creation, and calls into OCasToDotNet.dll for every operation. Unlike the Lin2d array, gp.XY
 * values are marshalled directly: inputs go by ref and results come back as gp.XY from the native
 * function, with no Handle.Create step. The two whole-grid accessors, Array2 and ChangeArray2,
 * still return wrapped Array2OfXY objects. The native pointer lives in the inherited handle field
 * and is the first argument of each call, so a constructor must set it first. Native faults are
 * rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp
{
	[OpenCascade.ClassId(353)]
	[SuppressUnmanagedCodeSecurityAttribute]
	public class HArray2OfXY : OpenCascade.Handle
	{
		/// <summary>
		/// Creation takes the row bounds R1..R2 before the column bounds C1..C2. If the two pairs
		/// are swapped, it builds a transposed grid without any error.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_Create_0", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray2OfXY_Create_0(int R1, int R2, int C1, int C2);

		/// <summary>
		/// Passing ref gp.XY hands the native side a reference to the caller's variable instead of
		/// an IntPtr produced by a cast.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_Create_1", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray2OfXY_Create_1(int R1, int R2, int C1, int C2, ref gp.XY V);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_Init_2", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_HArray2OfXY_Init_2(IntPtr handle, ref gp.XY V);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_ColLength_3", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray2OfXY_ColLength_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_RowLength_4", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray2OfXY_RowLength_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_LowerCol_5", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray2OfXY_LowerCol_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_LowerRow_6", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray2OfXY_LowerRow_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_UpperCol_7", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray2OfXY_UpperCol_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_UpperRow_8", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TColgp_HArray2OfXY_UpperRow_8(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_SetValue_9", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_HArray2OfXY_SetValue_9(IntPtr handle, int Row, int Col, ref gp.XY Value);

		/// <summary>
		/// These getters return gp.XY directly from the native function rather than an IntPtr, so
		/// no Handle.Create wrapping or `as` null case is involved.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_Value_10", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern gp.XY TColgp_HArray2OfXY_Value_10(IntPtr handle, int Row, int Col);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_ChangeValue_11", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern gp.XY TColgp_HArray2OfXY_ChangeValue_11(IntPtr handle, int Row, int Col);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_Array2_12", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray2OfXY_Array2_12(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfXY_ChangeArray2_13", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_HArray2OfXY_ChangeArray2_13(IntPtr handle);

		
		
		
		/// <summary>
		/// Adopts an existing native pointer without creating a new grid.
		/// </summary>
		internal HArray2OfXY(IntPtr h) : base(h) {}


		/// <summary>
		/// Example: R1 1, R2 3, C1 1, C2 2 requests rows 1..3 and columns 1..2. The bounds are
		/// passed through untouched.
		/// </summary>
		public HArray2OfXY(int R1, int R2, int C1, int C2) : base(IntPtr.Zero)
		{
			
			try {
			handle = TColgp_HArray2OfXY_Create_0(R1, R2, C1, C2);}
			catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
			catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// V is forwarded by ref exactly as it was received, so the native side reads the caller's
		/// variable.
		/// </summary>
		public HArray2OfXY(int R1, int R2, int C1, int C2, ref gp.XY V) : base(IntPtr.Zero)
		{
			
			try {
			handle = TColgp_HArray2OfXY_Create_1(R1, R2, C1, C2, ref V);}
			catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
			catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// The grid's bounds are not involved; only V is sent along with the handle.
		/// </summary>
		public virtual void Init(ref gp.XY V)
		{try {
			TColgp_HArray2OfXY_Init_2(this.handle, ref V);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// A column holds one entry per row, so ColLength counts rows and RowLength counts columns.
		/// For rows 1..3 and columns 1..2, ColLength is 3 and RowLength is 2.
		/// </summary>
		public virtual int ColLength()
		{try {
			int ret_val = TColgp_HArray2OfXY_ColLength_3(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual int RowLength()
		{try {
			int ret_val = TColgp_HArray2OfXY_RowLength_4(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Each bound is fetched by its own native call. Loops should run from LowerRow to UpperRow
		/// and from LowerCol to UpperCol, inclusive.
		/// </summary>
		public virtual int LowerCol()
		{try {
			int ret_val = TColgp_HArray2OfXY_LowerCol_5(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual int LowerRow()
		{try {
			int ret_val = TColgp_HArray2OfXY_LowerRow_6(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual int UpperCol()
		{try {
			int ret_val = TColgp_HArray2OfXY_UpperCol_7(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual int UpperRow()
		{try {
			int ret_val = TColgp_HArray2OfXY_UpperRow_8(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Row comes before Col, the same order as the bounds at creation. Both indices use the
		/// grid's own numbering, not zero-based positions.
		/// </summary>
		public virtual void SetValue(int Row, int Col, ref gp.XY Value)
		{try {
			TColgp_HArray2OfXY_SetValue_9(this.handle, Row, Col, ref Value);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Row and Col are forwarded unchanged, in that order, to the native getter.
		/// </summary>
		public virtual gp.XY Value(int Row, int Col)
		{try {
			gp.XY ret_val = TColgp_HArray2OfXY_Value_10(this.handle, Row, Col);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Calls a separate native entry point but returns gp.XY the same way as Value.
		/// </summary>
		public virtual gp.XY ChangeValue(int Row, int Col)
		{try {
			gp.XY ret_val = TColgp_HArray2OfXY_ChangeValue_11(this.handle, Row, Col);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// If Handle.Create's result is not an Array2OfXY, `as` gives null instead of throwing.
		/// </summary>
		public virtual TColgp.Array2OfXY Array2()
		{try {
			TColgp.Array2OfXY ret_val = OpenCascade.Handle.Create(TColgp_HArray2OfXY_Array2_12(this.handle)) as TColgp.Array2OfXY;
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Same wrapping and null case as Array2, through the ChangeArray2 entry point.
		/// </summary>
		public virtual TColgp.Array2OfXY ChangeArray2()
		{try {
			TColgp.Array2OfXY ret_val = OpenCascade.Handle.Create(TColgp_HArray2OfXY_ChangeArray2_13(this.handle)) as TColgp.Array2OfXY;
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}

	}
}

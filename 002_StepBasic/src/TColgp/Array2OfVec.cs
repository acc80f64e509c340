/*
 * Wraps a native two-dimensional array of gp.Vec and forwards every member to OCasToDotNet.dll,
 * always passing the stored handle first. The two public constructors create the native array from
 * four integers, and one of them also passes a vector by reference. Init hands a vector to an
 * existing array, and Destroy calls a separate native destroy entry. The length and bound getters
 * read the array's shape, while SetValue, Value and ChangeValue address one element by row and
 * column. Native faults from any call are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace TColgp
{
	using OpenCascade;
	#region Array2OfVec
	
	/// <summary>
	/// Purpose:     Array of vectors.
	/// </summary>
	[ClassId(336)]
	[SuppressUnmanagedCodeSecurity()]
	public class Array2OfVec
		: Handle
	{
		#region Methods
		/// <summary>
		/// The four Int32 values travel in the order R1, R2, C1, C2, and the managed constructors
		/// pass them on in that same order.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr TColgp_Array2OfVec_Create_0(Int32 R1, Int32 R2, Int32 C1, Int32 C2);

		/// <summary>
		/// Because gp.Vec is passed by ref, the native side receives the address of the caller's
		/// variable.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr TColgp_Array2OfVec_Create_2(ref gp.Vec Item, Int32 R1, Int32 R2, Int32 C1, Int32 C2);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void TColgp_Array2OfVec_Init_3(IntPtr handle, ref gp.Vec V);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void TColgp_Array2OfVec_Destroy_4(IntPtr handle);
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern Int32 TColgp_Array2OfVec_ColLength_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern Int32 TColgp_Array2OfVec_RowLength_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern Int32 TColgp_Array2OfVec_LowerCol_8(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern Int32 TColgp_Array2OfVec_LowerRow_9(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern Int32 TColgp_Array2OfVec_UpperCol_10(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern Int32 TColgp_Array2OfVec_UpperRow_11(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void TColgp_Array2OfVec_SetValue_12(IntPtr handle, Int32 Row, Int32 Col, ref gp.Vec Value);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern gp.Vec TColgp_Array2OfVec_Value_13(IntPtr handle, Int32 Row, Int32 Col);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern gp.Vec TColgp_Array2OfVec_ChangeValue_14(IntPtr handle, Int32 Row, Int32 Col);
		#endregion

		#region Constructors
		/// <summary>
		/// Wraps an existing native pointer without creating a new array.
		/// </summary>
		internal Array2OfVec(IntPtr h) :
			base(h)
		{
		}

		/// <summary>
		/// Managed code checks none of the four integers; they go straight to the native create
		/// call.
		/// </summary>
		public Array2OfVec(int R1, int R2, int C1, int C2)
			: base(IntPtr.Zero)
		{
			try
			{
				handle = TColgp_Array2OfVec_Create_0(R1, R2, C1, C2);
			}
			catch (SEHException)
			{
				// As in every member here, SEHException is rethrown as a plain
				// OpenCascade.Exception without the original message.
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Same as the four-integer constructor, but it also hands over Item by reference, so the
		/// caller must pass an assignable variable rather than a temporary expression.
		/// </summary>
		public Array2OfVec(ref gp.Vec Item, int R1, int R2, int C1, int C2)
			: base(IntPtr.Zero)
		{
			try
			{
				handle = TColgp_Array2OfVec_Create_2(ref Item, R1, R2, C1, C2);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		#endregion

		#region Operators

		#endregion

		#region Operators methods

		#endregion

		#region Methods
		/// <summary>
		/// Works on the existing native array identified by handle; V is passed by reference, as in
		/// the constructor.
		/// </summary>
		public virtual void Init(ref gp.Vec V)
		{
			try
			{
				TColgp_Array2OfVec_Init_3(handle, ref V);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Passes the current handle to the native destroy entry and does nothing else on the
		/// managed side.
		/// </summary>
		public virtual void Destroy()
		{
			try
			{
				TColgp_Array2OfVec_Destroy_4(handle);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Each call makes one native round trip, so a loop over the array can read the length once
		/// beforehand.
		/// </summary>
		public virtual int ColLength()
		{
			try
			{
				Int32 _Res = TColgp_Array2OfVec_ColLength_6(handle);
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual int RowLength()
		{
			try
			{
				Int32 _Res = TColgp_Array2OfVec_RowLength_7(handle);
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The bound getters keep no managed copy; each call asks the native object for its current
		/// shape.
		/// </summary>
		public virtual int LowerCol()
		{
			try
			{
				Int32 _Res = TColgp_Array2OfVec_LowerCol_8(handle);
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual int LowerRow()
		{
			try
			{
				Int32 _Res = TColgp_Array2OfVec_LowerRow_9(handle);
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual int UpperCol()
		{
			try
			{
				Int32 _Res = TColgp_Array2OfVec_UpperCol_10(handle);
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual int UpperRow()
		{
			try
			{
				Int32 _Res = TColgp_Array2OfVec_UpperRow_11(handle);
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Managed code does not check Row and Col against the bounds before the call.
		/// </summary>
		public virtual void SetValue(int Row, int Col, ref gp.Vec Value)
		{
			try
			{
				TColgp_Array2OfVec_SetValue_12(handle, Row, Col, ref Value);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the element at Row, Col as it is marshaled back by the native call.
		/// </summary>
		public virtual gp.Vec Value(int Row, int Col)
		{
			try
			{
				gp.Vec _Res = TColgp_Array2OfVec_Value_13(handle, Row, Col);
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Uses a different native entry from Value, with the same Row and Col arguments and the
		/// same gp.Vec return type.
		/// </summary>
		public virtual gp.Vec ChangeValue(int Row, int Col)
		{
			try
			{
				gp.Vec _Res = TColgp_Array2OfVec_ChangeValue_14(handle, Row, Col);
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		#endregion

	}
	#endregion

}

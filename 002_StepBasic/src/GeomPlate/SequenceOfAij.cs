using System;
using System.Runtime.InteropServices;


namespace GeomPlate
{
[OpenCascade.ClassId(2803), System.Security.SuppressUnmanagedCodeSecurity]
	public class SequenceOfAij : TCollection.BaseSequence
	{
/// <summary>
///  Empty constructor.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern IntPtr GeomPlate_SequenceOfAij_Create_0();

/// <summary>
///  Clears this Sequence to make it empty.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void GeomPlate_SequenceOfAij_Clear_2(IntPtr handle);

/// <summary>
///  Appends  an item T at the end of this sequence.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void GeomPlate_SequenceOfAij_Append_4(IntPtr handle, IntPtr T);

/// <summary>
///  Prepends an item  T   at the beginning of this Sequence.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void GeomPlate_SequenceOfAij_Prepend_6(IntPtr handle, IntPtr T);

/// <summary>
///  Inserts an item T before the specified  index   in this Sequence.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void GeomPlate_SequenceOfAij_InsertBefore_8(IntPtr handle, int Index, IntPtr T);

/// <summary>
///  Inserts an item T after the specified  index   in this Sequence.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void GeomPlate_SequenceOfAij_InsertAfter_10(IntPtr handle, int Index, IntPtr T);

/// <summary>
///  Returns the first item of this Sequence.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern IntPtr GeomPlate_SequenceOfAij_First_12(IntPtr handle);

/// <summary>
///  Returns the last item of this Sequence.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern IntPtr GeomPlate_SequenceOfAij_Last_13(IntPtr handle);

/// <summary>
///  Returns the item of given  index.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern IntPtr GeomPlate_SequenceOfAij_Value_15(IntPtr handle, int Index);

/// <summary>
///  Replaces the item of    index   given by  index   by the given  item  .
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void GeomPlate_SequenceOfAij_SetValue_16(IntPtr handle, int Index, IntPtr I);

/// <summary>
///  Returns modifiable item of given   index.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern IntPtr GeomPlate_SequenceOfAij_ChangeValue_17(IntPtr handle, int Index);

/// <summary>
///  Removes the item at the given  index   in this Sequence.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void GeomPlate_SequenceOfAij_Remove_18(IntPtr handle, int Index);

/// <summary>
///  Removes the items between the given  indices FromIndex and ToIndex)   in this Sequence.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void GeomPlate_SequenceOfAij_Remove_19(IntPtr handle, int FromIndex, int ToIndex);

		internal SequenceOfAij(IntPtr h)
			:base(h)
		{
		}
/// <summary>
///  Empty constructor.
/// </summary>
		public SequenceOfAij()
			:base(IntPtr.Zero)
		{
			try
			{
				handle = GeomPlate_SequenceOfAij_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Clears this Sequence to make it empty.
/// </summary>
		public virtual void Clear()
		{
			try
			{
				GeomPlate_SequenceOfAij_Clear_2(handle);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Appends  an item T at the end of this sequence.
/// </summary>
		public virtual void Append(GeomPlate.Aij T)
		{
			try
			{
				GeomPlate_SequenceOfAij_Append_4(handle, (IntPtr)(OpenCascade.Handle)T);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Prepends an item  T   at the beginning of this Sequence.
/// </summary>
		public virtual void Prepend(GeomPlate.Aij T)
		{
			try
			{
				GeomPlate_SequenceOfAij_Prepend_6(handle, (IntPtr)(OpenCascade.Handle)T);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Inserts an item T before the specified  index   in this Sequence.
/// </summary>
		public virtual void InsertBefore(int Index, GeomPlate.Aij T)
		{
			try
			{
				GeomPlate_SequenceOfAij_InsertBefore_8(handle, Index, (IntPtr)(OpenCascade.Handle)T);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Inserts an item T after the specified  index   in this Sequence.
/// </summary>
		public virtual void InsertAfter(int Index, GeomPlate.Aij T)
		{
			try
			{
				GeomPlate_SequenceOfAij_InsertAfter_10(handle, Index, (IntPtr)(OpenCascade.Handle)T);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Returns the first item of this Sequence.
/// </summary>
		public virtual GeomPlate.Aij First()
		{
			try
			{
				return OpenCascade.Handle.Create(GeomPlate_SequenceOfAij_First_12(handle)) as GeomPlate.Aij;
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Returns the last item of this Sequence.
/// </summary>
		public virtual GeomPlate.Aij Last()
		{
			try
			{
				return OpenCascade.Handle.Create(GeomPlate_SequenceOfAij_Last_13(handle)) as GeomPlate.Aij;
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Returns the item of given  index.
/// </summary>
		public virtual GeomPlate.Aij Value(int Index)
		{
			try
			{
				return OpenCascade.Handle.Create(GeomPlate_SequenceOfAij_Value_15(handle, Index)) as GeomPlate.Aij;
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Replaces the item of    index   given by  index   by the given  item  .
/// </summary>
		public virtual void SetValue(int Index, GeomPlate.Aij I)
		{
			try
			{
				GeomPlate_SequenceOfAij_SetValue_16(handle, Index, (IntPtr)(OpenCascade.Handle)I);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Returns modifiable item of given   index.
/// </summary>
		public virtual GeomPlate.Aij ChangeValue(int Index)
		{
			try
			{
				return OpenCascade.Handle.Create(GeomPlate_SequenceOfAij_ChangeValue_17(handle, Index)) as GeomPlate.Aij;
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Removes the item at the given  index   in this Sequence.
/// </summary>
		public virtual void Remove(int Index)
		{
			try
			{
				GeomPlate_SequenceOfAij_Remove_18(handle, Index);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Removes the items between the given  indices FromIndex and ToIndex)   in this Sequence.
/// </summary>
		public virtual void Remove(int FromIndex, int ToIndex)
		{
			try
			{
				GeomPlate_SequenceOfAij_Remove_19(handle, FromIndex, ToIndex);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	}
}

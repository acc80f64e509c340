/*
 * Exposes a native growable sequence of XYZ triples to .NET, with calls that add at either end or
 * next to an index, read, overwrite and remove entries, all forwarded to OCasToDotNet.dll. It
 * derives from TCollection.BaseSequence. The inherited handle field carries the native pointer
 * that each call passes first. gp.XYZ values go in by ref and come back directly from the native
 * functions, without Handle.Create. Each wrapper turns SEHException and AccessViolationException
 * into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp
{
	[OpenCascade.ClassId(361)]
	[SuppressUnmanagedCodeSecurityAttribute]
	public class SequenceOfXYZ : TCollection.BaseSequence
	{
		/// <summary>
		/// The numeric suffixes on the entry points skip values. Each EntryPoint string must match
		/// the exported symbol exactly, whatever the C# method is called.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_Create_0", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern IntPtr TColgp_SequenceOfXYZ_Create_0();

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_Clear_2", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_SequenceOfXYZ_Clear_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_Append_4", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_SequenceOfXYZ_Append_4(IntPtr handle, ref gp.XYZ T);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_Prepend_6", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_SequenceOfXYZ_Prepend_6(IntPtr handle, ref gp.XYZ T);

		/// <summary>
		/// Both insert calls take the target position first and the point second.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_InsertBefore_8", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_SequenceOfXYZ_InsertBefore_8(IntPtr handle, int Index, ref gp.XYZ T);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_InsertAfter_10", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_SequenceOfXYZ_InsertAfter_10(IntPtr handle, int Index, ref gp.XYZ T);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_First_12", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern gp.XYZ TColgp_SequenceOfXYZ_First_12(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_Last_13", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern gp.XYZ TColgp_SequenceOfXYZ_Last_13(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_Value_15", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern gp.XYZ TColgp_SequenceOfXYZ_Value_15(IntPtr handle, int Index);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_SetValue_16", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_SequenceOfXYZ_SetValue_16(IntPtr handle, int Index, ref gp.XYZ I);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_ChangeValue_17", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern gp.XYZ TColgp_SequenceOfXYZ_ChangeValue_17(IntPtr handle, int Index);

		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_Remove_18", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_SequenceOfXYZ_Remove_18(IntPtr handle, int Index);

		/// <summary>
		/// This second Remove import takes an inclusive index range instead of a single position.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfXYZ_Remove_19", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern void TColgp_SequenceOfXYZ_Remove_19(IntPtr handle, int FromIndex, int ToIndex);

		
		
		
		/// <summary>
		/// Adopts an existing native sequence pointer without creating one.
		/// </summary>
		internal SequenceOfXYZ(IntPtr h) : base(h) {}


		/// <summary>
		/// Starts from an empty native sequence. Points are added afterwards with Append, Prepend
		/// or the insert calls.
		/// </summary>
		public SequenceOfXYZ() : base(IntPtr.Zero)
		{
			
			try {
			handle = TColgp_SequenceOfXYZ_Create_0();}
			catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
			catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// After Clear, index-based calls have no valid positions until items are added again.
		/// </summary>
		public virtual void Clear()
		{try {
			TColgp_SequenceOfXYZ_Clear_2(this.handle);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Adds T at the end. For example, on a sequence of three items it becomes item 4.
		/// </summary>
		public virtual void Append(ref gp.XYZ T)
		{try {
			TColgp_SequenceOfXYZ_Append_4(this.handle, ref T);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Adds T at the front and moves every existing item up one index. Indices saved earlier
		/// then point to different entries.
		/// </summary>
		public virtual void Prepend(ref gp.XYZ T)
		{try {
			TColgp_SequenceOfXYZ_Prepend_6(this.handle, ref T);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Index uses the sequence's own numbering, which starts at 1. With three items,
		/// InsertBefore(1, x) makes x the first item.
		/// </summary>
		public virtual void InsertBefore(int Index, ref gp.XYZ T)
		{try {
			TColgp_SequenceOfXYZ_InsertBefore_8(this.handle, Index, ref T);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// With three items, InsertAfter(3, x) makes x the fourth and last item. Items after Index
		/// move up one position.
		/// </summary>
		public virtual void InsertAfter(int Index, ref gp.XYZ T)
		{try {
			TColgp_SequenceOfXYZ_InsertAfter_10(this.handle, Index, ref T);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// First and Last need no index. On a sequence with one item, both return the same point.
		/// </summary>
		public virtual gp.XYZ First()
		{try {
			gp.XYZ ret_val = TColgp_SequenceOfXYZ_First_12(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual gp.XYZ Last()
		{try {
			gp.XYZ ret_val = TColgp_SequenceOfXYZ_Last_13(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Index is forwarded unchanged, so it uses the 1-based numbering of the sequence.
		/// </summary>
		public virtual gp.XYZ Value(int Index)
		{try {
			gp.XYZ ret_val = TColgp_SequenceOfXYZ_Value_15(this.handle, Index);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Overwrites the entry at Index. The number of items stays the same.
		/// </summary>
		public virtual void SetValue(int Index, ref gp.XYZ I)
		{try {
			TColgp_SequenceOfXYZ_SetValue_16(this.handle, Index, ref I);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		public virtual gp.XYZ ChangeValue(int Index)
		{try {
			gp.XYZ ret_val = TColgp_SequenceOfXYZ_ChangeValue_17(this.handle, Index);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Later items move down one index. For example, removing item 2 of four makes the old item
		/// 3 become item 2.
		/// </summary>
		public virtual void Remove(int Index)
		{try {
			TColgp_SequenceOfXYZ_Remove_18(this.handle, Index);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}


		/// <summary>
		/// Removes FromIndex through ToIndex, inclusive. For example, on five items Remove(2, 3)
		/// leaves the old items 1, 4 and 5 as items 1 to 3.
		/// </summary>
		public virtual void Remove(int FromIndex, int ToIndex)
		{try {
			TColgp_SequenceOfXYZ_Remove_19(this.handle, FromIndex, ToIndex);
			 }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}

	}
}

/*
 * Binds three AP214 records that each attach a list of items to an assigned entity: a group, a
 * document with a source string, and a date and time with a role. Each class follows the same
 * order of use: the public constructor allocates an empty native object, Init fills it, and Items,
 * SetItems, ItemsValue and NbItems read or change the attached array. Every method hands the
 * stored native pointer to an export of OCasToDotNet.dll and turns native structured exceptions
 * and access violations into OpenCascade.Exception. The group and date-time classes extend
 * StepBasic base types, while the document reference derives straight from OpenCascade.Handle.
 */
namespace StepAP214
{
	/// <summary>
	/// Adds an item list to the group assignment inherited from StepBasic.GroupAssignment.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(1833)]
	public class AutoDesignGroupAssignment : StepBasic.GroupAssignment
	{
		/// <summary>
		/// The numeric suffix of each entry point separates overloads, so Init_1 and Init_2 below
		/// are separate exports for the two Init forms.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignGroupAssignment_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignGroupAssignment_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignGroupAssignment_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignGroupAssignment_Init_1(System.IntPtr handle, System.IntPtr aAssignedGroup);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignGroupAssignment_Init_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignGroupAssignment_Init_2(System.IntPtr handle, System.IntPtr aAssignedGroup, System.IntPtr aItems);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignGroupAssignment_SetItems_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignGroupAssignment_SetItems_3(System.IntPtr handle, System.IntPtr aItems);
		/// <summary>
		/// Items returns the whole array as one native pointer, while ItemsValue and NbItems reach
		/// single elements and the count without wrapping the array.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignGroupAssignment_Items_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignGroupAssignment_Items_4(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignGroupAssignment_ItemsValue_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignGroupAssignment_ItemsValue_5(System.IntPtr handle, int num);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignGroupAssignment_NbItems_6", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_AutoDesignGroupAssignment_NbItems_6(System.IntPtr handle);
		/// <summary>
		/// Takes over an existing native pointer without allocating.
		/// </summary>
		internal AutoDesignGroupAssignment(System.IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// Starts from a zero pointer and sets the handle only once the native constructor has
		/// returned. A failed creation therefore ends in an exception and never yields a usable
		/// wrapper.
		/// </summary>
		public AutoDesignGroupAssignment() : base(System.IntPtr.Zero)
		{
			try
			{
				this.handle = AutoDesignGroupAssignment.StepAP214_AutoDesignGroupAssignment_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				// A structured exception from native code is rethrown as OpenCascade.Exception
				// with no message.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				// An access violation during the native call gets a fixed message, so callers need
				// to catch only one exception type.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sets only the assigned group and calls a different export from the two-argument form;
		/// the item list is left for SetItems.
		/// </summary>
		public virtual void Init(StepBasic.Group aAssignedGroup)
		{
			try
			{
				AutoDesignGroupAssignment.StepAP214_AutoDesignGroupAssignment_Init_1(this.handle, (System.IntPtr) aAssignedGroup);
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
		/// Sets the group and the items together in a single native call, with the arguments passed
		/// in the export's order.
		/// </summary>
		public virtual void Init(StepBasic.Group aAssignedGroup, HArray1OfAutoDesignGroupedItem aItems)
		{
			try
			{
				AutoDesignGroupAssignment.StepAP214_AutoDesignGroupAssignment_Init_2(this.handle, (System.IntPtr) aAssignedGroup, (System.IntPtr) aItems);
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
		/// Replaces the attached array with the one given, which is passed by its native pointer.
		/// </summary>
		public virtual void SetItems(HArray1OfAutoDesignGroupedItem aItems)
		{
			try
			{
				AutoDesignGroupAssignment.StepAP214_AutoDesignGroupAssignment_SetItems_3(this.handle, (System.IntPtr) aItems);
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
		public virtual HArray1OfAutoDesignGroupedItem Items()
		{
			try
			{
				// Handle.Create wraps the returned pointer; the as cast yields null rather than an
				// exception when the wrapper has another type.
				HArray1OfAutoDesignGroupedItem result = OpenCascade.Handle.Create(AutoDesignGroupAssignment.StepAP214_AutoDesignGroupAssignment_Items_4(this.handle)) as HArray1OfAutoDesignGroupedItem;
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
		/// Reads one element by index without fetching the whole array. num is not checked on this
		/// side, so an index out of range is left to native code, and any crash there arrives as
		/// OpenCascade.Exception.
		/// </summary>
		public virtual AutoDesignGroupedItem ItemsValue(int num)
		{
			try
			{
				// The element comes back as a fresh wrapper from Handle.Create and is null if it
				// is not an AutoDesignGroupedItem.
				AutoDesignGroupedItem result = OpenCascade.Handle.Create(AutoDesignGroupAssignment.StepAP214_AutoDesignGroupAssignment_ItemsValue_5(this.handle, num)) as AutoDesignGroupedItem;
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
		/// Returns the count of attached items straight from native code; use it with ItemsValue to
		/// walk the list without copying the array.
		/// </summary>
		public virtual int NbItems()
		{
			try
			{
				int result = AutoDesignGroupAssignment.StepAP214_AutoDesignGroupAssignment_NbItems_6(this.handle);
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
namespace StepAP214
{
	/// <summary>
	/// Holds a document, a source string and an item list. Unlike the other two classes here, it
	/// derives directly from OpenCascade.Handle, so it inherits no STEP fields.
	/// </summary>
	[OpenCascade.ClassId(1831), System.Security.SuppressUnmanagedCodeSecurity]
	public class AutoDesignDocumentReference : OpenCascade.Handle
	{
		/// <summary>
		/// This class's entry points run from 0 to 5 with a single Init, so Init_1 is its only
		/// initializer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDocumentReference_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignDocumentReference_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDocumentReference_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignDocumentReference_Init_1(System.IntPtr handle, System.IntPtr aAssignedDocument, System.IntPtr aSource, System.IntPtr aItems);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDocumentReference_Items_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignDocumentReference_Items_2(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDocumentReference_SetItems_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignDocumentReference_SetItems_3(System.IntPtr handle, System.IntPtr aItems);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDocumentReference_ItemsValue_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignDocumentReference_ItemsValue_4(System.IntPtr handle, int num);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDocumentReference_NbItems_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_AutoDesignDocumentReference_NbItems_5(System.IntPtr handle);
		/// <summary>
		/// Takes over an existing native pointer; nothing is allocated.
		/// </summary>
		internal AutoDesignDocumentReference(System.IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// Allocates the native record; Init supplies the document, source and items afterwards.
		/// </summary>
		public AutoDesignDocumentReference() : base(System.IntPtr.Zero)
		{
			try
			{
				this.handle = AutoDesignDocumentReference.StepAP214_AutoDesignDocumentReference_Create_0();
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
		/// Sets all three values in one call. This class has no separate setter for the document or
		/// the source, so changing either means calling Init again.
		/// </summary>
		public virtual void Init(StepBasic.Document aAssignedDocument, TCollection.HAsciiString aSource, HArray1OfAutoDesignReferencingItem aItems)
		{
			try
			{
				AutoDesignDocumentReference.StepAP214_AutoDesignDocumentReference_Init_1(this.handle, (System.IntPtr) aAssignedDocument, (System.IntPtr) aSource, (System.IntPtr) aItems);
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
		public virtual HArray1OfAutoDesignReferencingItem Items()
		{
			try
			{
				// Null is returned when the wrapper made by Handle.Create is not a
				// HArray1OfAutoDesignReferencingItem.
				HArray1OfAutoDesignReferencingItem result = OpenCascade.Handle.Create(AutoDesignDocumentReference.StepAP214_AutoDesignDocumentReference_Items_2(this.handle)) as HArray1OfAutoDesignReferencingItem;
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
		/// Swaps in a new referencing-item array and leaves the document and source as they are.
		/// </summary>
		public virtual void SetItems(HArray1OfAutoDesignReferencingItem aItems)
		{
			try
			{
				AutoDesignDocumentReference.StepAP214_AutoDesignDocumentReference_SetItems_3(this.handle, (System.IntPtr) aItems);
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
		/// Index lookup without copying the list; num is passed through unchecked, as in the other
		/// ItemsValue methods.
		/// </summary>
		public virtual AutoDesignReferencingItem ItemsValue(int num)
		{
			try
			{
				AutoDesignReferencingItem result = OpenCascade.Handle.Create(AutoDesignDocumentReference.StepAP214_AutoDesignDocumentReference_ItemsValue_4(this.handle, num)) as AutoDesignReferencingItem;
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
		/// Reports the native item count; with ItemsValue it lets callers iterate without calling
		/// Items.
		/// </summary>
		public virtual int NbItems()
		{
			try
			{
				int result = AutoDesignDocumentReference.StepAP214_AutoDesignDocumentReference_NbItems_5(this.handle);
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
namespace StepAP214
{
	/// <summary>
	/// Adds an item list to the date and time and the role inherited from
	/// StepBasic.DateAndTimeAssignment.
	/// </summary>
	[OpenCascade.ClassId(1824), System.Security.SuppressUnmanagedCodeSecurity]
	public class AutoDesignActualDateAndTimeAssignment : StepBasic.DateAndTimeAssignment
	{
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignActualDateAndTimeAssignment_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignActualDateAndTimeAssignment_Create_0();
		/// <summary>
		/// Init_1 takes no items and Init_2 takes them, and the two managed Init overloads map to
		/// these one for one.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignActualDateAndTimeAssignment_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignActualDateAndTimeAssignment_Init_1(System.IntPtr handle, System.IntPtr aAssignedDateAndTime, System.IntPtr aRole);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignActualDateAndTimeAssignment_Init_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignActualDateAndTimeAssignment_Init_2(System.IntPtr handle, System.IntPtr aAssignedDateAndTime, System.IntPtr aRole, System.IntPtr aItems);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignActualDateAndTimeAssignment_SetItems_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignActualDateAndTimeAssignment_SetItems_3(System.IntPtr handle, System.IntPtr aItems);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignActualDateAndTimeAssignment_Items_4", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignActualDateAndTimeAssignment_Items_4(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignActualDateAndTimeAssignment_ItemsValue_5", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AutoDesignActualDateAndTimeAssignment_ItemsValue_5(System.IntPtr handle, int num);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignActualDateAndTimeAssignment_NbItems_6", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_AutoDesignActualDateAndTimeAssignment_NbItems_6(System.IntPtr handle);
		/// <summary>
		/// Takes over an existing native pointer without allocating.
		/// </summary>
		internal AutoDesignActualDateAndTimeAssignment(System.IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// The handle is assigned only after native creation succeeds, so a failure ends in an
		/// exception rather than a wrapper.
		/// </summary>
		public AutoDesignActualDateAndTimeAssignment() : base(System.IntPtr.Zero)
		{
			try
			{
				this.handle = AutoDesignActualDateAndTimeAssignment.StepAP214_AutoDesignActualDateAndTimeAssignment_Create_0();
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
		/// Sets the date and time and the role only; the items can be supplied later through
		/// SetItems.
		/// </summary>
		public virtual void Init(StepBasic.DateAndTime aAssignedDateAndTime, StepBasic.DateTimeRole aRole)
		{
			try
			{
				AutoDesignActualDateAndTimeAssignment.StepAP214_AutoDesignActualDateAndTimeAssignment_Init_1(this.handle, (System.IntPtr) aAssignedDateAndTime, (System.IntPtr) aRole);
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
		/// Sets the date and time, the role and the items in one native call.
		/// </summary>
		public virtual void Init(StepBasic.DateAndTime aAssignedDateAndTime, StepBasic.DateTimeRole aRole, HArray1OfAutoDesignDateAndTimeItem aItems)
		{
			try
			{
				AutoDesignActualDateAndTimeAssignment.StepAP214_AutoDesignActualDateAndTimeAssignment_Init_2(this.handle, (System.IntPtr) aAssignedDateAndTime, (System.IntPtr) aRole, (System.IntPtr) aItems);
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
		/// Replaces the whole attached array by passing its native pointer.
		/// </summary>
		public virtual void SetItems(HArray1OfAutoDesignDateAndTimeItem aItems)
		{
			try
			{
				AutoDesignActualDateAndTimeAssignment.StepAP214_AutoDesignActualDateAndTimeAssignment_SetItems_3(this.handle, (System.IntPtr) aItems);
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
		public virtual HArray1OfAutoDesignDateAndTimeItem Items()
		{
			try
			{
				// The wrapped result is null when Handle.Create does not produce a
				// HArray1OfAutoDesignDateAndTimeItem.
				HArray1OfAutoDesignDateAndTimeItem result = OpenCascade.Handle.Create(AutoDesignActualDateAndTimeAssignment.StepAP214_AutoDesignActualDateAndTimeAssignment_Items_4(this.handle)) as HArray1OfAutoDesignDateAndTimeItem;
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
		/// Fetches a single element by index; no range check happens before the native call.
		/// </summary>
		public virtual AutoDesignDateAndTimeItem ItemsValue(int num)
		{
			try
			{
				AutoDesignDateAndTimeItem result = OpenCascade.Handle.Create(AutoDesignActualDateAndTimeAssignment.StepAP214_AutoDesignActualDateAndTimeAssignment_ItemsValue_5(this.handle, num)) as AutoDesignDateAndTimeItem;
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
		/// Item count read natively, the bound to use when calling ItemsValue in a loop.
		/// </summary>
		public virtual int NbItems()
		{
			try
			{
				int result = AutoDesignActualDateAndTimeAssignment.StepAP214_AutoDesignActualDateAndTimeAssignment_NbItems_6(this.handle);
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

/*
 * Wraps a native sequence of ShapeBounds objects held in the OCasToDotNet library, exposing
 * create, clear, insert, read, replace and remove operations. Each public method forwards to one
 * native entry point, passing the inherited handle that the constructor fills in, so every
 * operation acts on the same native object. Elements go in by converting each ShapeBounds through
 * OpenCascade.Handle to a raw pointer, and come back out through OpenCascade.Handle.Create. Native
 * failures surface to callers as OpenCascade.Exception rather than as interop exceptions.
 */
namespace HLRBRep
{

using System;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// SuppressUnmanagedCodeSecurity at class level and on each import lets the many small native calls
/// skip the runtime's per-call security stack walk.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(579)]
public class SeqOfShapeBounds : TCollection.BaseSequence
{

	/// <summary>
	/// Each import binds to an exported function by exact entry-point name with StdCall, so
	/// renaming a native export or changing its calling convention breaks only the matching call,
	/// at the moment it is first made.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_Create_0", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr HLRBRep_SeqOfShapeBounds_Create_0();

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_Clear_2", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern void HLRBRep_SeqOfShapeBounds_Clear_2(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_Append_4", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern void HLRBRep_SeqOfShapeBounds_Append_4(IntPtr handle, IntPtr T);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_Prepend_6", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern void HLRBRep_SeqOfShapeBounds_Prepend_6(IntPtr handle, IntPtr T);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_InsertBefore_8", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern void HLRBRep_SeqOfShapeBounds_InsertBefore_8(IntPtr handle, int Index, IntPtr T);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_InsertAfter_10", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern void HLRBRep_SeqOfShapeBounds_InsertAfter_10(IntPtr handle, int Index, IntPtr T);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_First_12", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr HLRBRep_SeqOfShapeBounds_First_12(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_Last_13", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr HLRBRep_SeqOfShapeBounds_Last_13(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_Value_15", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr HLRBRep_SeqOfShapeBounds_Value_15(IntPtr handle, int Index);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_SetValue_16", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern void HLRBRep_SeqOfShapeBounds_SetValue_16(IntPtr handle, int Index, IntPtr I);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_ChangeValue_17", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr HLRBRep_SeqOfShapeBounds_ChangeValue_17(IntPtr handle, int Index);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_Remove_18", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern void HLRBRep_SeqOfShapeBounds_Remove_18(IntPtr handle, int Index);

	[DllImport("OCasToDotNet", EntryPoint="HLRBRep_SeqOfShapeBounds_Remove_19", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	private static extern void HLRBRep_SeqOfShapeBounds_Remove_19(IntPtr handle, int FromIndex, int ToIndex);

	/// <summary>
	/// Adopts an existing native sequence pointer without creating a new one, for code in this
	/// assembly that already holds such a pointer.
	/// </summary>
	internal SeqOfShapeBounds(IntPtr h) : base (h) { }

	/// <summary>
	/// The base starts with a zero handle, which the native create call then replaces; if that call
	/// throws, the constructor fails and no wrapper is returned.
	/// </summary>
	public SeqOfShapeBounds() : base (IntPtr.Zero) 
	{
		try
		{
			// The returned pointer becomes the handle that all other methods pass as their first
			// native argument.
			handle = HLRBRep_SeqOfShapeBounds_Create_0();
		}
		catch (SEHException)
		{
			// SEHException from native code is turned into an OpenCascade.Exception with no
			// message, and the original exception is not kept as an inner exception.
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			// An access violation in native code becomes an OpenCascade.Exception with a fixed
			// message, so callers only need to catch one exception type.
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Clear () 
	{
		try
		{
			HLRBRep_SeqOfShapeBounds_Clear_2(handle);
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Append (ShapeBounds T) 
	{
		try
		{
			// The element is converted explicitly to OpenCascade.Handle and then to IntPtr, so
			// native code receives the element's own native pointer rather than a managed
			// reference.
			HLRBRep_SeqOfShapeBounds_Append_4(handle, (IntPtr)((OpenCascade.Handle)T));
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Prepend (ShapeBounds T) 
	{
		try
		{
			// Uses the same pointer conversion as Append, but calls the native prepend entry
			// point.
			HLRBRep_SeqOfShapeBounds_Prepend_6(handle, (IntPtr)((OpenCascade.Handle)T));
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void InsertBefore (int Index, ShapeBounds T) 
	{
		try
		{
			// Index is passed to native code unchanged, with no managed range check; an
			// out-of-range value is reported only through the native failure paths above.
			HLRBRep_SeqOfShapeBounds_InsertBefore_8(handle, Index, (IntPtr)((OpenCascade.Handle)T));
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void InsertAfter (int Index, ShapeBounds T) 
	{
		try
		{
			HLRBRep_SeqOfShapeBounds_InsertAfter_10(handle, Index, (IntPtr)((OpenCascade.Handle)T));
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual ShapeBounds First () 
	{
		try
		{
			// The raw pointer returned by native code is wrapped through Handle.Create before it
			// is handed back to the caller.
			OpenCascade.Handle r_ = OpenCascade.Handle.Create(HLRBRep_SeqOfShapeBounds_First_12(handle));
			// Using as instead of a cast means that a wrapper which is not a ShapeBounds gives
			// null instead of throwing InvalidCastException.
			return r_ as ShapeBounds;
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual ShapeBounds Last () 
	{
		try
		{
			OpenCascade.Handle r_ = OpenCascade.Handle.Create(HLRBRep_SeqOfShapeBounds_Last_13(handle));
			return r_ as ShapeBounds;
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual ShapeBounds Value (int Index) 
	{
		try
		{
			// Value, First, Last and ChangeValue all read an element the same way, differing only
			// in which native entry point supplies the pointer.
			OpenCascade.Handle r_ = OpenCascade.Handle.Create(HLRBRep_SeqOfShapeBounds_Value_15(handle, Index));
			return r_ as ShapeBounds;
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void SetValue (int Index, ShapeBounds I) 
	{
		try
		{
			// Replaces the element at Index with the native pointer of I, converted the same way
			// as in Append.
			HLRBRep_SeqOfShapeBounds_SetValue_16(handle, Index, (IntPtr)((OpenCascade.Handle)I));
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual ShapeBounds ChangeValue (int Index) 
	{
		try
		{
			// The pointer comes from the separate ChangeValue export, but it is wrapped and
			// type-checked exactly as Value does.
			OpenCascade.Handle r_ = OpenCascade.Handle.Create(HLRBRep_SeqOfShapeBounds_ChangeValue_17(handle, Index));
			return r_ as ShapeBounds;
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Remove (int Index) 
	{
		try
		{
			// Removes a single position; the two-argument overload below removes a range.
			HLRBRep_SeqOfShapeBounds_Remove_18(handle, Index);
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Remove (int FromIndex, int ToIndex) 
	{
		try
		{
			// Both bounds of the range are forwarded as given, and the managed side does not check
			// their order or limits.
			HLRBRep_SeqOfShapeBounds_Remove_19(handle, FromIndex, ToIndex);
		}
		catch (SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch (AccessViolationException ae) 
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

}

}

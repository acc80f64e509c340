/*
 * Wraps a native sequence of B-spline surfaces so managed code can build, read and edit it. Each
 * public method passes the stored handle and its arguments to one exported function of
 * OCasToDotNet.dll. All element state lives on the native side, and this object keeps only the
 * pointer held by TCollection.BaseSequence. Surfaces go in as raw pointers and come back wrapped
 * through OpenCascade.Handle.Create. Native structured exceptions and access violations are caught
 * in each wrapper and turned into OpenCascade.Exception, so callers deal with a single exception
 * type.
 */
namespace Geom {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    using OpenCascade;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity makes the runtime skip its stack-walk permission check on the
    /// P/Invoke calls declared in this class.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [ClassId(8)]
    public class SequenceOfBSplineSurface : TCollection.BaseSequence
    {
        /// <summary>
        /// Adopts an existing native sequence pointer without creating a new one; the base class
        /// stores it as the handle that every call below passes on.
        /// </summary>
        internal SequenceOfBSplineSurface(IntPtr h):base(h)
        {
        }

	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_Create_0")] static extern IntPtr Geom_SequenceOfBSplineSurface_Create_0();
	/// <summary>
	/// The base is first given a zero pointer, and the real one is set only after the native create
	/// call returns. If that call faults, the exception leaves the constructor, so no object
	/// holding a zero handle reaches the caller.
	/// </summary>
	public SequenceOfBSplineSurface() : base(IntPtr.Zero) {
	    try {
		handle = Geom_SequenceOfBSplineSurface_Create_0();
	    } catch (SEHException e) {
		// The caught exception is not attached, so only the exception type tells callers that a
		// native fault occurred.
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		// Works like the catch above, but its message separates memory faults from other native
		// exceptions; the same pair of catches repeats in every method below.
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_Clear_2")] static extern void Geom_SequenceOfBSplineSurface_Clear_2(IntPtr handle);
	/// <summary>
	/// Removes the elements from the native sequence; the managed handle field is not changed, so
	/// the same wrapper can be refilled afterwards.
	/// </summary>
	public virtual void Clear() {
	    try {
		Geom_SequenceOfBSplineSurface_Clear_2(handle);
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_Append_4")] static extern void Geom_SequenceOfBSplineSurface_Append_4(IntPtr handle, IntPtr T);
	/// <summary>
	/// The surface crosses the boundary through its explicit IntPtr conversion, so the native side
	/// receives only the pointer held by T.
	/// </summary>
	public virtual void Append(Geom.BSplineSurface T) {
	    try {
		Geom_SequenceOfBSplineSurface_Append_4(handle, (IntPtr)T);
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_Prepend_6")] static extern void Geom_SequenceOfBSplineSurface_Prepend_6(IntPtr handle, IntPtr T);
	public virtual void Prepend(Geom.BSplineSurface T) {
	    try {
		Geom_SequenceOfBSplineSurface_Prepend_6(handle, (IntPtr)T);
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_InsertBefore_8")] static extern void Geom_SequenceOfBSplineSurface_InsertBefore_8(IntPtr handle, Int32 Index, IntPtr T);
	/// <summary>
	/// InsertBefore and InsertAfter pass Index straight through in the native sequence's own
	/// indexing. Nothing is checked here, so any range check is left to the native call.
	/// </summary>
	public virtual void InsertBefore(Int32 Index, Geom.BSplineSurface T) {
	    try {
		Geom_SequenceOfBSplineSurface_InsertBefore_8(handle, Index, (IntPtr)T);
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_InsertAfter_10")] static extern void Geom_SequenceOfBSplineSurface_InsertAfter_10(IntPtr handle, Int32 Index, IntPtr T);
	public virtual void InsertAfter(Int32 Index, Geom.BSplineSurface T) {
	    try {
		Geom_SequenceOfBSplineSurface_InsertAfter_10(handle, Index, (IntPtr)T);
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_First_12")] static extern IntPtr Geom_SequenceOfBSplineSurface_First_12(IntPtr handle);
	/// <summary>
	/// The returned pointer is wrapped by OpenCascade.Handle.Create and narrowed with as, so if the
	/// created wrapper is not a BSplineSurface the method returns null instead of throwing. Last,
	/// Value and ChangeValue follow the same path.
	/// </summary>
	public virtual Geom.BSplineSurface First() {
	    try {
		Geom.BSplineSurface ret_val = OpenCascade.Handle.Create(Geom_SequenceOfBSplineSurface_First_12(handle)) as Geom.BSplineSurface;
		return ret_val;
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_Last_13")] static extern IntPtr Geom_SequenceOfBSplineSurface_Last_13(IntPtr handle);
	public virtual Geom.BSplineSurface Last() {
	    try {
		Geom.BSplineSurface ret_val = OpenCascade.Handle.Create(Geom_SequenceOfBSplineSurface_Last_13(handle)) as Geom.BSplineSurface;
		return ret_val;
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_Value_15")] static extern IntPtr Geom_SequenceOfBSplineSurface_Value_15(IntPtr handle, Int32 Index);
	public virtual Geom.BSplineSurface Value(Int32 Index) {
	    try {
		Geom.BSplineSurface ret_val = OpenCascade.Handle.Create(Geom_SequenceOfBSplineSurface_Value_15(handle, Index)) as Geom.BSplineSurface;
		return ret_val;
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_SetValue_16")] static extern void Geom_SequenceOfBSplineSurface_SetValue_16(IntPtr handle, Int32 Index, IntPtr I);
	/// <summary>
	/// Replaces the element at Index with the pointer of I, whereas ChangeValue below returns a
	/// wrapper for the element at Index, just as Value does.
	/// </summary>
	public virtual void SetValue(Int32 Index, Geom.BSplineSurface I) {
	    try {
		Geom_SequenceOfBSplineSurface_SetValue_16(handle, Index, (IntPtr)I);
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_ChangeValue_17")] static extern IntPtr Geom_SequenceOfBSplineSurface_ChangeValue_17(IntPtr handle, Int32 Index);
	public virtual Geom.BSplineSurface ChangeValue(Int32 Index) {
	    try {
		Geom.BSplineSurface ret_val = OpenCascade.Handle.Create(Geom_SequenceOfBSplineSurface_ChangeValue_17(handle, Index)) as Geom.BSplineSurface;
		return ret_val;
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_Remove_18")] static extern void Geom_SequenceOfBSplineSurface_Remove_18(IntPtr handle, Int32 Index);
	/// <summary>
	/// Removes a single element; the overload below takes FromIndex and ToIndex to remove a range
	/// in one native call, with argument checks again left to the native side.
	/// </summary>
	public virtual void Remove(Int32 Index) {
	    try {
		Geom_SequenceOfBSplineSurface_Remove_18(handle, Index);
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}


	[DllImport("OCasToDotNet.dll", EntryPoint="Geom_SequenceOfBSplineSurface_Remove_19")] static extern void Geom_SequenceOfBSplineSurface_Remove_19(IntPtr handle, Int32 FromIndex, Int32 ToIndex);
	public virtual void Remove(Int32 FromIndex, Int32 ToIndex) {
	    try {
		Geom_SequenceOfBSplineSurface_Remove_19(handle, FromIndex, ToIndex);
	    } catch (SEHException e) {
		throw new OpenCascade.Exception();
	    } catch (AccessViolationException e) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	    }
	}

    }
}

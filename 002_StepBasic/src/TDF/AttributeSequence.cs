/*
 * Wraps a native attribute sequence in a managed class. Each public method forwards the inherited
 * handle, plus any index or attribute pointer, to a matching StdCall export in OCasToDotNet.dll.
 * An attribute goes in as a raw pointer obtained through OpenCascade.Handle. A returned pointer
 * comes back wrapped by OpenCascade.Handle.Create and cast to TDF.Attribute. Both constructors fix
 * the handle that every other method passes along, and every call maps SEHException and
 * AccessViolationException from native code to OpenCascade.Exception.
 */
namespace TDF
{
	using System;
	using System.Xml.XPath;
	using System.Runtime.InteropServices;
			/// <summary>
			/// The managed object only carries the native pointer in the inherited handle, and
			/// SuppressUnmanagedCodeSecurity skips the runtime security stack walk on each native
			/// call.
			/// </summary>
			[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassIdAttribute(1144)]
    public class AttributeSequence : TCollection.BaseSequence
    {
	    /// <summary>
	    /// No EntryPoint is given, so each extern method name must match the export name exactly;
	    /// renaming only one side fails at the first call with EntryPointNotFoundException.
	    /// </summary>
	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern IntPtr TDF_AttributeSequence_Create_0();
	    /// <summary>
	    /// Passes IntPtr.Zero to the base and only then stores the pointer returned by the native
	    /// create call, so if that call throws, the handle stays zero and the translated exception
	    /// leaves the constructor.
	    /// </summary>
	    public AttributeSequence() : base(IntPtr.Zero)
	    {
		    try
		    {
			    handle = TDF_AttributeSequence_Create_0();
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern void TDF_AttributeSequence_Clear_2(IntPtr handle);
	    /// <summary>
	    /// The managed object keeps its handle across this call; only the native contents are
	    /// affected.
	    /// </summary>
	    public virtual void Clear()
	    {
		    try
		    {
			    TDF_AttributeSequence_Clear_2(handle);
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern void TDF_AttributeSequence_Append_4(IntPtr handle,IntPtr T);
	    public virtual void Append(TDF.Attribute T)
	    {
		    try
		    {
			    // The attribute goes through an explicit conversion to OpenCascade.Handle and then
			    // to IntPtr, so only a pointer crosses into native code.
			    TDF_AttributeSequence_Append_4(handle,(IntPtr)(OpenCascade.Handle)T);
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern void TDF_AttributeSequence_Prepend_6(IntPtr handle,IntPtr T);
	    /// <summary>
	    /// Uses the same handle-to-pointer conversion as Append and differs only in the native
	    /// export it calls.
	    /// </summary>
	    public virtual void Prepend(TDF.Attribute T)
	    {
		    try
		    {
			    TDF_AttributeSequence_Prepend_6(handle,(IntPtr)(OpenCascade.Handle)T);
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern void TDF_AttributeSequence_InsertBefore_8(IntPtr handle,int Index,IntPtr T);
	    /// <summary>
	    /// Index is passed through unchecked, so any range check happens only on the native side.
	    /// </summary>
	    public virtual void InsertBefore(int Index,TDF.Attribute T)
	    {
		    try
		    {
			    TDF_AttributeSequence_InsertBefore_8(handle,Index,(IntPtr)(OpenCascade.Handle)T);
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern void TDF_AttributeSequence_InsertAfter_10(IntPtr handle,int Index,IntPtr T);
	    /// <summary>
	    /// Takes exactly the same arguments as InsertBefore and differs only in the export, so
	    /// swapping the two compiles without any warning.
	    /// </summary>
	    public virtual void InsertAfter(int Index,TDF.Attribute T)
	    {
		    try
		    {
			    TDF_AttributeSequence_InsertAfter_10(handle,Index,(IntPtr)(OpenCascade.Handle)T);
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern IntPtr TDF_AttributeSequence_First_12(IntPtr handle);
	    public virtual TDF.Attribute First()
	    {
		    try
		    {
			    // Handle.Create wraps the returned pointer in a managed object, and the as cast
			    // yields null rather than throwing when that object is not a TDF.Attribute, so
			    // callers should check the result for null.
			    TDF.Attribute _result = OpenCascade.Handle.Create(TDF_AttributeSequence_First_12(handle)) as TDF.Attribute;
			    return _result;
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern IntPtr TDF_AttributeSequence_Last_13(IntPtr handle);
	    public virtual TDF.Attribute Last()
	    {
		    try
		    {
			    // Same wrapping and null rule as First, applied to the pointer from the Last
			    // export.
			    TDF.Attribute _result = OpenCascade.Handle.Create(TDF_AttributeSequence_Last_13(handle)) as TDF.Attribute;
			    return _result;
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern IntPtr TDF_AttributeSequence_Value_15(IntPtr handle,int Index);
	    /// <summary>
	    /// Index reaches the native side unchanged; for example Value(2) passes 2 straight through,
	    /// so whatever numbering the native sequence uses applies here too.
	    /// </summary>
	    public virtual TDF.Attribute Value(int Index)
	    {
		    try
		    {
			    TDF.Attribute _result = OpenCascade.Handle.Create(TDF_AttributeSequence_Value_15(handle,Index)) as TDF.Attribute;
			    return _result;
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern void TDF_AttributeSequence_SetValue_16(IntPtr handle,int Index,IntPtr I);
	    /// <summary>
	    /// Sends Index and the pointer converted from I, using the same two-step conversion as
	    /// Append.
	    /// </summary>
	    public virtual void SetValue(int Index,TDF.Attribute I)
	    {
		    try
		    {
			    TDF_AttributeSequence_SetValue_16(handle,Index,(IntPtr)(OpenCascade.Handle)I);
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern IntPtr TDF_AttributeSequence_ChangeValue_17(IntPtr handle,int Index);
	    /// <summary>
	    /// Managed code treats the returned pointer exactly as Value does, so any difference
	    /// between the two lies only in the native export.
	    /// </summary>
	    public virtual TDF.Attribute ChangeValue(int Index)
	    {
		    try
		    {
			    TDF.Attribute _result = OpenCascade.Handle.Create(TDF_AttributeSequence_ChangeValue_17(handle,Index)) as TDF.Attribute;
			    return _result;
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern void TDF_AttributeSequence_Remove_18(IntPtr handle,int Index);
	    /// <summary>
	    /// This is the single-index overload; the two-argument overload below passes a range
	    /// instead, and C# picks between them by argument count.
	    /// </summary>
	    public virtual void Remove(int Index)
	    {
		    try
		    {
			    TDF_AttributeSequence_Remove_18(handle,Index);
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

	    [DllImport("OCasToDotNet.dll",CallingConvention=CallingConvention.StdCall),System.Security.SuppressUnmanagedCodeSecurity]
	    private static extern void TDF_AttributeSequence_Remove_19(IntPtr handle,int FromIndex,int ToIndex);
	    /// <summary>
	    /// FromIndex and ToIndex are forwarded as given with no ordering check; for example
	    /// Remove(3, 5) sends 3 and 5 and leaves the bounds to the native side.
	    /// </summary>
	    public virtual void Remove(int FromIndex,int ToIndex)
	    {
		    try
		    {
			    TDF_AttributeSequence_Remove_19(handle,FromIndex,ToIndex);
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
        /// Adopts an existing pointer instead of creating a native sequence, so other code in this
        /// assembly can wrap a pointer it received; nothing here checks that h is non-zero.
        /// </summary>
        internal AttributeSequence(IntPtr h) : base(h)
        {
        }
    }
}

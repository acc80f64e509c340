/*
 * Wraps a native IGES element-results entity, held in OCasToDotNet.dll, behind a managed
 * OpenCascade.Handle. Each public method passes the stored native pointer to its own P/Invoke
 * entry point and returns the result, wrapping any returned native pointer in a managed object. An
 * instance gets its pointer in one of two ways: the public constructor asks the native side to
 * create a new entity, and the internal constructor adopts a pointer that already exists. Init
 * fills the entity in a single call from a note, subcase number, time, flags and a set of arrays,
 * and the remaining methods query it, most of them by element index. Structured exceptions and
 * access violations raised during a native call reach callers as OpenCascade.Exception.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
// using OCasToDotNet;
// using Brep;
using IGESSolid;
using IGESBasic;
// using IGESVisual;
using IGESData;
using IGESGeom;
using IGESAppli;
using TopoDS;
using TopLoc;
using gp;
using BRep;
using TopTools;
using Geom;
using Geom2d;
// using TopExp;
// using GeomAdaptor;
using MMgt;
using BRepPrim;
using GProp;
using BRepBuilderAPI;
// using BRepGProp;
using TColStd;
// using Transfer;
using TDF;
using Message;

namespace IGESAppli
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Represent the entity ElementResults
	/// </summary>
	[OpenCascade.ClassId(1289)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ElementResults : OpenCascade.Handle
	{
		/// <summary>
		/// Every import below takes the native entity pointer as its first argument. The numeric
		/// suffix gives each bound function its own export name, which is how the two ResultData
		/// overloads stay apart. StdCall must match the convention the DLL exports with, or the
		/// stack is left unbalanced on 32-bit x86. SuppressUnmanagedCodeSecurity skips the
		/// unmanaged-code permission stack walk on each call under .NET Framework code access
		/// security.
		/// </summary>
		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr IGESAppli_ElementResults_Create_0();

		/// <summary>
		/// After the entity pointer, this import takes thirteen values. Nine of them are managed
		/// wrappers, received here as IntPtr, and the other four are plain integers and a double
		/// passed by value.
		/// </summary>
		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void IGESAppli_ElementResults_Init_1(IntPtr handle, IntPtr aNote, Int32 aSubCase, Double aTime, Int32 nbResults, Int32 aResRepFlag, IntPtr allElementIdents, IntPtr allFiniteElems, IntPtr allTopTypes, IntPtr nbLayers, IntPtr allDataLayerFlags, IntPtr allnbResDataLocs, IntPtr allResDataLocs, IntPtr allResults);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void IGESAppli_ElementResults_SetFormNumber_2(IntPtr handle, Int32 form);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr IGESAppli_ElementResults_Note_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_SubCaseNumber_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Double IGESAppli_ElementResults_Time_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_NbResultValues_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_ResultReportFlag_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_NbElements_8(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_ElementIdentifier_9(IntPtr handle, Int32 Index);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr IGESAppli_ElementResults_Element_10(IntPtr handle, Int32 Index);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_ElementTopologyType_11(IntPtr handle, Int32 Index);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_NbLayers_12(IntPtr handle, Int32 Index);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_DataLayerFlag_13(IntPtr handle, Int32 Index);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_NbResultDataLocs_14(IntPtr handle, Int32 Index);

		/// <summary>
		/// This import and the ones after it take two or four integer indexes. The indexes are
		/// passed through exactly as the managed caller supplied them.
		/// </summary>
		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_ResultDataLoc_15(IntPtr handle, Int32 NElem, Int32 NLoc);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_NbResults_16(IntPtr handle, Int32 Index);

		/// <summary>
		/// The ResultData name has two imports with different arities. This one takes two indexes
		/// and is bound to export 17, while the four-index form further down is bound to export 19.
		/// </summary>
		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Double IGESAppli_ElementResults_ResultData_17(IntPtr handle, Int32 NElem, Int32 num);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_ElementResults_ResultRank_18(IntPtr handle, Int32 NElem, Int32 NVal, Int32 NLay, Int32 NLoc);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Double IGESAppli_ElementResults_ResultData_19(IntPtr handle, Int32 NElem, Int32 NVal, Int32 NLay, Int32 NLoc);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr IGESAppli_ElementResults_ResultList_20(IntPtr handle, Int32 NElem);

		/// <summary>
		/// Adopts an existing native pointer and makes no create call. The pointer must therefore
		/// already refer to a native entity of this kind, or the later calls will act on the wrong
		/// object.
		/// </summary>
		internal ElementResults(IntPtr h):base(h){}

		/// <summary>
		/// The base is built with a zero pointer, and the handle field is set only after the native
		/// create call returns. If that call faults, the constructor throws, so no half-built
		/// object reaches the caller.
		/// </summary>
		public ElementResults():base(System.IntPtr.Zero)
		{
			try
			{
				handle = IGESAppli_ElementResults_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				// A structured exception is rethrown with no message, whereas the access-violation
				// branch below attaches a fixed text. Only the exception type carries information
				// to the caller.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Each wrapper argument must convert to IntPtr to match the import, so the language
		/// requires an implicit conversion from these types. None of the values, array sizes or
		/// counts such as nbResults are checked in managed code before the call.
		/// </summary>
		public virtual void Init(IGESDimen.GeneralNote aNote, Int32 aSubCase, Double aTime, Int32 nbResults, Int32 aResRepFlag, TColStd.HArray1OfInteger allElementIdents, IGESAppli.HArray1OfFiniteElement allFiniteElems, TColStd.HArray1OfInteger allTopTypes, TColStd.HArray1OfInteger nbLayers, TColStd.HArray1OfInteger allDataLayerFlags, TColStd.HArray1OfInteger allnbResDataLocs, IGESBasic.HArray1OfHArray1OfInteger allResDataLocs, IGESBasic.HArray1OfHArray1OfReal allResults)
		{
		try
		{
			IGESAppli_ElementResults_Init_1(handle, aNote, aSubCase, aTime, nbResults, aResRepFlag, allElementIdents, allFiniteElems, allTopTypes, nbLayers, allDataLayerFlags, allnbResDataLocs, allResDataLocs, allResults);
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		/// <summary>
		/// The form value is forwarded unchecked, so any range it must fall in is not enforced on
		/// the managed side.
		/// </summary>
		public virtual void SetFormNumber(Int32 form)
		{
		try
		{
			IGESAppli_ElementResults_SetFormNumber_2(handle, form);
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual IGESDimen.GeneralNote Note()
		{
		try
		{
			// Handle.Create wraps the returned pointer. Because of the as cast, the method returns
			// null rather than throwing when the resulting object is not a GeneralNote.
			IGESDimen.GeneralNote resultHandle = OpenCascade.Handle.Create(IGESAppli_ElementResults_Note_3(handle)) as IGESDimen.GeneralNote;
			return resultHandle;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 SubCaseNumber()
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_SubCaseNumber_4(handle);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Double Time()
		{
		try
		{
			Double result = IGESAppli_ElementResults_Time_5(handle);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 NbResultValues()
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_NbResultValues_6(handle);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 ResultReportFlag()
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_ResultReportFlag_7(handle);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 NbElements()
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_NbElements_8(handle);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		/// <summary>
		/// Index is passed unchanged to the native call, with no managed range check. The other
		/// single-index accessors below handle their index the same way.
		/// </summary>
		public virtual Int32 ElementIdentifier(Int32 Index)
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_ElementIdentifier_9(handle, Index);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		/// <summary>
		/// Element applies the same Create-then-as pattern as Note. A wrapped object that is not a
		/// FiniteElement therefore comes back as null instead of raising an error.
		/// </summary>
		public virtual IGESAppli.FiniteElement Element(Int32 Index)
		{
		try
		{
			IGESAppli.FiniteElement resultHandle = OpenCascade.Handle.Create(IGESAppli_ElementResults_Element_10(handle, Index)) as IGESAppli.FiniteElement;
			return resultHandle;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 ElementTopologyType(Int32 Index)
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_ElementTopologyType_11(handle, Index);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 NbLayers(Int32 Index)
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_NbLayers_12(handle, Index);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 DataLayerFlag(Int32 Index)
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_DataLayerFlag_13(handle, Index);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 NbResultDataLocs(Int32 Index)
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_NbResultDataLocs_14(handle, Index);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		public virtual Int32 ResultDataLoc(Int32 NElem, Int32 NLoc)
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_ResultDataLoc_15(handle, NElem, NLoc);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		/// <summary>
		/// NbResults, ResultData and ResultList each take a per-element index. NbResults returns a
		/// count, which a caller can use to bound the second index of the two-argument ResultData.
		/// </summary>
		public virtual Int32 NbResults(Int32 Index)
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_NbResults_16(handle, Index);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		/// <summary>
		/// This two-index overload is bound to native export 17. The C# compiler picks it over the
		/// four-index overload purely by the number of arguments.
		/// </summary>
		public virtual Double ResultData(Int32 NElem, Int32 num)
		{
		try
		{
			Double result = IGESAppli_ElementResults_ResultData_17(handle, NElem, num);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		/// <summary>
		/// Four indexes are forwarded here in the order element, value, layer, location, and the
		/// integer the native side returns comes back unchanged. The four-index ResultData below
		/// takes the same four indexes in the same order.
		/// </summary>
		public virtual Int32 ResultRank(Int32 NElem, Int32 NVal, Int32 NLay, Int32 NLoc)
		{
		try
		{
			Int32 result = IGESAppli_ElementResults_ResultRank_18(handle, NElem, NVal, NLay, NLoc);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		/// <summary>
		/// This four-index overload is bound to native export 19 and uses the same argument order
		/// as ResultRank.
		/// </summary>
		public virtual Double ResultData(Int32 NElem, Int32 NVal, Int32 NLay, Int32 NLoc)
		{
		try
		{
			Double result = IGESAppli_ElementResults_ResultData_19(handle, NElem, NVal, NLay, NLoc);
			return result;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}

		/// <summary>
		/// ResultList returns a managed HArray1OfReal wrapper. The as cast yields null if the
		/// object built by Handle.Create is not of that type.
		/// </summary>
		public virtual TColStd.HArray1OfReal ResultList(Int32 NElem)
		{
		try
		{
			TColStd.HArray1OfReal resultHandle = OpenCascade.Handle.Create(IGESAppli_ElementResults_ResultList_20(handle, NElem)) as TColStd.HArray1OfReal;
			return resultHandle;
		}
		catch(System.Runtime.InteropServices.SEHException e)
		{
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException e)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		}
	}
}

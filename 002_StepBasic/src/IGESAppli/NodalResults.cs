/*
 * Wraps a native IGES nodal-results entity from OCasToDotNet.dll behind a managed
 * OpenCascade.Handle. Each method forwards the stored native pointer and its arguments to its own
 * P/Invoke entry point. Init sets the entity from a note, an integer, a time, node identifiers,
 * nodes and a two-dimensional real array, and the accessors query it afterward, some of them by
 * node index. Native structured exceptions and access violations are rethrown as
 * OpenCascade.Exception.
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
	/// Represent the entity NodalResults
	/// </summary>
	[OpenCascade.ClassId(1299)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class NodalResults : OpenCascade.Handle
	{
		/// <summary>
		/// Each import takes the native entity pointer first and is exported with StdCall, which
		/// must match the DLL's own convention. SuppressUnmanagedCodeSecurity removes the
		/// unmanaged-code permission stack walk on each call under .NET Framework security.
		/// </summary>
		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr IGESAppli_NodalResults_Create_0();

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void IGESAppli_NodalResults_Init_1(IntPtr handle, IntPtr aNote, Int32 aNumber, Double aTime, IntPtr allNodeIdentifiers, IntPtr allNodes, IntPtr allData);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void IGESAppli_NodalResults_SetFormNumber_2(IntPtr handle, Int32 form);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr IGESAppli_NodalResults_Note_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_NodalResults_SubCaseNumber_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Double IGESAppli_NodalResults_Time_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_NodalResults_NbData_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_NodalResults_NbNodes_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 IGESAppli_NodalResults_NodeIdentifier_8(IntPtr handle, Int32 Index);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr IGESAppli_NodalResults_Node_9(IntPtr handle, Int32 Index);

		[DllImport("OCasToDotNet.dll",CallingConvention =  CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Double IGESAppli_NodalResults_Data_10(IntPtr handle, Int32 NodeNum, Int32 DataNum);

		/// <summary>
		/// Adopts a native pointer that already exists and makes no create call. The pointer
		/// therefore has to refer to a native entity of this kind.
		/// </summary>
		internal NodalResults(IntPtr h):base(h){}

		/// <summary>
		/// The base starts with a zero pointer, and the handle field is filled only after the
		/// native create call returns. A fault during that call makes the constructor throw
		/// OpenCascade.Exception.
		/// </summary>
		public NodalResults():base(System.IntPtr.Zero)
		{
			try
			{
				handle = IGESAppli_NodalResults_Create_0();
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
		/// The wrapper arguments are converted implicitly to IntPtr when passed to the import. No
		/// managed check is made on them, including whether the identifier, node and data arrays
		/// agree in size.
		/// </summary>
		public virtual void Init(IGESDimen.GeneralNote aNote, Int32 aNumber, Double aTime, TColStd.HArray1OfInteger allNodeIdentifiers, IGESAppli.HArray1OfNode allNodes, TColStd.HArray2OfReal allData)
		{
		try
		{
			IGESAppli_NodalResults_Init_1(handle, aNote, aNumber, aTime, allNodeIdentifiers, allNodes, allData);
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

		public virtual void SetFormNumber(Int32 form)
		{
		try
		{
			IGESAppli_NodalResults_SetFormNumber_2(handle, form);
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
			// Handle.Create wraps the returned pointer, and the as cast turns a result that is not
			// a GeneralNote into null instead of an exception.
			IGESDimen.GeneralNote resultHandle = OpenCascade.Handle.Create(IGESAppli_NodalResults_Note_3(handle)) as IGESDimen.GeneralNote;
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
			Int32 result = IGESAppli_NodalResults_SubCaseNumber_4(handle);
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
			Double result = IGESAppli_NodalResults_Time_5(handle);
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

		public virtual Int32 NbData()
		{
		try
		{
			Int32 result = IGESAppli_NodalResults_NbData_6(handle);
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

		public virtual Int32 NbNodes()
		{
		try
		{
			Int32 result = IGESAppli_NodalResults_NbNodes_7(handle);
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
		/// Index goes to the native call unchanged, with no range check in managed code. Node below
		/// handles its index the same way.
		/// </summary>
		public virtual Int32 NodeIdentifier(Int32 Index)
		{
		try
		{
			Int32 result = IGESAppli_NodalResults_NodeIdentifier_8(handle, Index);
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

		public virtual IGESAppli.Node Node(Int32 Index)
		{
		try
		{
			// Node uses the same Create-then-as pattern as Note, so a wrapped object that is not a
			// Node comes back as null.
			IGESAppli.Node resultHandle = OpenCascade.Handle.Create(IGESAppli_NodalResults_Node_9(handle, Index)) as IGESAppli.Node;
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

		/// <summary>
		/// Both indexes are forwarded as given, node first and data second, and the double the
		/// native side returns is passed back unchanged.
		/// </summary>
		public virtual Double Data(Int32 NodeNum, Int32 DataNum)
		{
		try
		{
			Double result = IGESAppli_NodalResults_Data_10(handle, NodeNum, DataNum);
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
	}
}

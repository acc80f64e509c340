using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TNaming
{
	/// <summary>
	/// This class proposes a tool to copy shape.
	///  Based on Shapes map the class performs a copy of Shape and put it in Result.
	/// </summary>
	[OpenCascade.ClassId(1195)]
	[SuppressUnmanagedCodeSecurity]
	public class CopyShape : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern void TNaming_CopyShape_CopyTool_0 (IntPtr aShape, IntPtr aMap, IntPtr aResult);
		/// <summary>
		/// Stores in aMap the pairs of {original.TShape,  copy.TShape}.
		///  aResult shape gets a copy of aShape. The copy includes all shapes beneath aShape.
		///  No geometry dupplication (no new TShape  of Geometry for any kind of TShape).
		/// </summary>
		public static void CopyTool(TopoDS.Shape aShape, TColStd.IndexedDataMapOfTransientTransient aMap, TopoDS.Shape aResult) 
		{
			try {
				TNaming_CopyShape_CopyTool_0(aShape,aMap,aResult);
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern void TNaming_CopyShape_Translate_1 (IntPtr aShape, IntPtr aMap, IntPtr aResult, IntPtr TrTool);
		/// <summary>
		/// Stores in aMap the pairs of {original.TShape,  copy.TShape}.
		///  The Copy will have the geometry of TrTool.
		///  aResult shape gets a copy of aShape. The copy includes all shapes beneath aShape.
		///  No dupplication of geometry when TrTool is not null.
		/// </summary>
		public static void Translate(TopoDS.Shape aShape, TColStd.IndexedDataMapOfTransientTransient aMap, TopoDS.Shape aResult, TNaming.TranslateTool TrTool) 
		{
			try {
				TNaming_CopyShape_Translate_1(aShape,aMap,aResult,TrTool);
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TNaming_CopyShape_Translate_2 (IntPtr L, IntPtr aMap);
		/// <summary>
		/// Translates the Location by copying it.
		/// </summary>
		public static TopLoc.Location Translate(TopLoc.Location L, TColStd.IndexedDataMapOfTransientTransient aMap) 
		{
			try {
				TopLoc.Location ret = OpenCascade.Handle.Create(TNaming_CopyShape_Translate_2(L,aMap)) as TopLoc.Location;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TNaming_CopyShape_Create_3 ();
		internal CopyShape(IntPtr h) : base(h)
		{}
		public CopyShape () : base(IntPtr.Zero) {
			try {
				this.handle = TNaming_CopyShape_Create_3();
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

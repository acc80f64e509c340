using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepAlgo
{
	/// <summary>
	/// This class provides a   set of methods to manipulate TopoDS_Shape  without taking into account topological boundaries in 3D
	/// and representation.    Description of some operations, which  were not implemented.
	///  - Illegal configurations and the deboucle:
	/// A BRepError from TopAbs forbids an edge to pass twice on the same vertex, it is an illegalconfiguration for Brep.
	/// Definition: Let B be an illegal configuration. With two incident edges  on a Boundary Points A[u]  and A[v].
	/// A is called  corner  with respect to B if A[u] is not equal to A[v].
	/// Definition: Let B be an illegal configuration. With two incident edges  on a Boundary Points A[u]  and A[v].
	/// A is called antenna with respect to B if A[u] is equal to A[v].
	/// - Illegal configurations:
	/// In the following operations , the method GlueFaces   is used, when calculating  the difference.
	/// 1) Boundings of Tangente type
	/// In the image  described by the dot line A is an antenna with respect to Q, because the trans ition phase is blocked for A[1]  on Q.
	/// In the second image, A is a corner with respect to Q .
	///   Difference BRepAlgo_Cut [C2, C1 ]
	///      Union     GlueFaces S1 S2   or    BRepAlgo_Fuse [C2, C1 ])
	/// The configurations of corner and antenna are possible for the  Or boundary for results C2 and C1.
	/// 2) Boundings which touch on edges.
	/// The configurations of corner and antenna are possible for the And boundary for results C2 and C1.
	/// 3) Boundings which cut an edge.
	/// The configurations of corner and antenna are possible for the And boundary for results C2 and C1.
	/// Corner: Antenna:
	/// C1 is  corner with respect to
	/// C2
	/// C3 is blocked for C3 on the
	/// triangles T1 and T2
	/// Antenna:     Corner:
	/// C1 is antenna with respect to C2
	/// C3 is blocked for C1 and C2.
	/// Difference BRepAlgo_Cut [C2, C1] ,
	/// or       
	/// Union     GlueFaces S1  S2     or    BRepAlgo_Fuse [C2, C1 ])
	/// ( in 3D for example)
	///  - Creation of a Brep.
	/// Several solutions are possible.
	///  1) Traverse with GlueFaces or BRepAlgo_Fuse
	///  2) List of planes and  MakeSolid
	///  3) Make every edge unique and MakeBRepSolid.
	///  4) Add a  root in order to save a  3D geometry.
	///  - Shells do not have any orientation 
	///   Shell        Faces
	///  S1F1 
	///  S1F2  
	///  S1F3  
	///  And S2
	///  S2F1  
	///  S2F2  
	///  S2F3      
	/// For V1  having a neighbouring R3  the Edge3 is F31F3   Forward or Reversed. 
	/// </summary>
	[OpenCascade.ClassId(918)]
	[SuppressUnmanagedCodeSecurity]
	public class Tool : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAlgo_Tool_Deboucle3D_0 (IntPtr S, IntPtr Boundary);
		public static TopoDS.Shape Deboucle3D(TopoDS.Shape S, TopTools.MapOfShape Boundary) 
		{
			try {
				TopoDS.Shape ret = OpenCascade.Handle.Create(BRepAlgo_Tool_Deboucle3D_0(S,Boundary)) as TopoDS.Shape;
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
		static extern IntPtr BRepAlgo_Tool_Create_1 ();
		internal Tool(IntPtr h) : base(h)
		{}
		public Tool () : base(IntPtr.Zero) {
			try {
				this.handle = BRepAlgo_Tool_Create_1();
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

namespace BRepAlgo {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;


	/// <summary>
	/// Representation de la structure de donnees pour un Loop de <a
	/// href="EDGES">EDGE</a>
	/// </summary>
	[OpenCascade.ClassId(915)]
	[SuppressUnmanagedCodeSecurity]
	public class Loop : OpenCascade.Handle {
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAlgo_Loop_Create_0();

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_Init_1(IntPtr handle, IntPtr F);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_AddEdge_2(IntPtr handle, IntPtr E, IntPtr LV);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_AddConstEdge_3(IntPtr handle, IntPtr E);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_AddConstEdges_4(IntPtr handle, IntPtr LE);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_Perform_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_CutEdge_6(IntPtr handle, IntPtr E, IntPtr VonE, IntPtr NE);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAlgo_Loop_NewWires_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_WiresToFaces_8(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAlgo_Loop_NewFaces_9(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAlgo_Loop_NewEdges_10(IntPtr handle, IntPtr E);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_GetVerticesForSubstitute_11(IntPtr handle, IntPtr VerVerMap);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAlgo_Loop_VerticesForSubstitute_12(IntPtr handle, IntPtr VerVerMap);
		internal Loop(IntPtr h) : base(h) { }
		public Loop() : base(IntPtr.Zero) {
			try {
				handle = BRepAlgo_Loop_Create_0();
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Makes the initiacization of the loop (algorithm). With
		/// one argument, the only one wire is build
		/// </summary>
		public virtual void Init(TopoDS.Face F) {
			try {
				BRepAlgo_Loop_Init_1(handle, (IntPtr)F);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Adds new edge keeping the keepEdges option, if there
		/// is a endless closed loop detected, divides it into
		/// two <br>
		/// Parameters: <br>
		/// E - the edge to be added <br>
		/// LV - list of new vertices depended on this edge
		/// </summary>
		public virtual void AddEdge(TopoDS.Edge E, TopTools.ListOfShape LV) {
			try {
				BRepAlgo_Loop_AddEdge_2(handle, (IntPtr)E, (IntPtr)LV);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Adds a edge with no new vertices
		/// </summary>
		public virtual void AddConstEdge(TopoDS.Edge E) {
			try {
				BRepAlgo_Loop_AddConstEdge_3(handle, (IntPtr)E);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Adds a list of edges
		/// </summary>
		public virtual void AddConstEdges(TopTools.ListOfShape LE) {
			try {
				BRepAlgo_Loop_AddConstEdges_4(handle, (IntPtr)LE);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Main algorithm
		/// </summary>
		public virtual void Perform() {
			try {
				BRepAlgo_Loop_Perform_5(handle);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Cuts a INTERNAL or INTERNAL_EXTERNAL edge to get a EXTERNAL edges
		/// </summary>
		public virtual void CutEdge(TopoDS.Edge E, TopTools.ListOfShape VonE, TopTools.ListOfShape NE) {
			try {
				BRepAlgo_Loop_CutEdge_6(handle, (IntPtr)E, (IntPtr)VonE, (IntPtr)NE);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the built wires
		/// </summary>
		public virtual TopTools.ListOfShape NewWires() {
			try {
				TopTools.ListOfShape __result = OpenCascade.Handle.Create(BRepAlgo_Loop_NewWires_7(handle)) as TopTools.ListOfShape;
				return __result;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Build faces on the "NewWires" and puts them in "NewFaces".
		/// </summary>
		public virtual void WiresToFaces() {
			try {
				BRepAlgo_Loop_WiresToFaces_8(handle);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the new faces created at the end when initial
		/// face is set by method "Init"
		/// </summary>
		public virtual TopTools.ListOfShape NewFaces() {
			try {
				TopTools.ListOfShape __result = OpenCascade.Handle.Create(BRepAlgo_Loop_NewFaces_9(handle)) as TopTools.ListOfShape;
				return __result;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Give the link between INTERNAL edge "E" and the new
		/// EXTERNAL. In EXTERNAL EDGE are possible
		/// erasing,changing orientataion.
		/// </summary>
		public virtual TopTools.ListOfShape NewEdges(TopoDS.Edge E) {
			try {
				TopTools.ListOfShape __result = OpenCascade.Handle.Create(BRepAlgo_Loop_NewEdges_10(handle, (IntPtr)E)) as TopTools.ListOfShape;
				return __result;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the new vertices ( vertex splitting )
		/// </summary>
		public virtual void GetVerticesForSubstitute(TopTools.DataMapOfShapeShape VerVerMap) {
			try {
				BRepAlgo_Loop_GetVerticesForSubstitute_11(handle, (IntPtr)VerVerMap);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Substitute
		/// </summary>
		public virtual void VerticesForSubstitute(TopTools.DataMapOfShapeShape VerVerMap) {
			try {
				BRepAlgo_Loop_VerticesForSubstitute_12(handle, (IntPtr)VerVerMap);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

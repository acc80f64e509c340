/*
 * Wraps a native shape-building object in a .NET class and forwards each method call through
 * P/Invoke into OCasToDotNet.dll. Every managed method passes the inherited handle, the native
 * pointer of this object, as the first argument, followed by the caller's arguments. Objects such
 * as TopoDS.Edge, TopoDS.Face and TopoDS.Shell are handed over where the import expects an IntPtr,
 * so the code relies on those types converting to IntPtr. Native failures that surface as
 * SEHException or AccessViolationException are turned into OpenCascade.Exception. The class
 * declares no fields of its own, so any state kept between Make, Add and Complete calls lives on
 * the native side.
 */
namespace BRepPrim
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The attribute lets calls into unmanaged code skip the runtime's per-call security stack walk
	/// for this class; the same attribute is repeated on each import below.
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity()]
	[global::OpenCascade.ClassId(2744)]
	public class Builder : OpenCascade.Handle
	{
		/// <summary>
		/// Each import names its exact EntryPoint with a numeric suffix, so overloads such as the
		/// two MakeEdge forms map to distinct exported symbols; StdCall has to match how the DLL
		/// exports them on 32-bit targets.
		/// </summary>
		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_Create_0")]
		extern static IntPtr BRepPrim_Builder_Create_0();

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_Create_1")]
		extern static IntPtr BRepPrim_Builder_Create_1(IntPtr B);

		/// <summary>
		/// Takes the native pointer of this object and returns another raw pointer, which Builder_
		/// turns into a managed wrapper.
		/// </summary>
		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_Builder_2")]
		extern static IntPtr BRepPrim_Builder_Builder_2(IntPtr handle);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_MakeShell_3")]
		extern static void BRepPrim_Builder_MakeShell_3(IntPtr handle, IntPtr S);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_MakeFace_4")]
		extern static void BRepPrim_Builder_MakeFace_4(IntPtr handle, IntPtr F, IntPtr P);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_MakeWire_5")]
		extern static void BRepPrim_Builder_MakeWire_5(IntPtr handle, IntPtr W);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_MakeDegeneratedEdge_6")]
		extern static void BRepPrim_Builder_MakeDegeneratedEdge_6(IntPtr handle, IntPtr E);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_MakeEdge_7")]
		extern static void BRepPrim_Builder_MakeEdge_7(IntPtr handle, IntPtr E, IntPtr L);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_MakeEdge_8")]
		extern static void BRepPrim_Builder_MakeEdge_8(IntPtr handle, IntPtr E, IntPtr C);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_SetPCurve_9")]
		extern static void BRepPrim_Builder_SetPCurve_9(IntPtr handle, IntPtr E, IntPtr F, IntPtr L);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_SetPCurve_10")]
		extern static void BRepPrim_Builder_SetPCurve_10(IntPtr handle, IntPtr E, IntPtr F, IntPtr L1, IntPtr L2);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_SetPCurve_11")]
		extern static void BRepPrim_Builder_SetPCurve_11(IntPtr handle, IntPtr E, IntPtr F, IntPtr C);

		/// <summary>
		/// The point is passed by reference, so native code receives the address of the caller's
		/// gp.Pnt value rather than a copy, and any write it makes is seen by the caller.
		/// </summary>
		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_MakeVertex_12")]
		extern static void BRepPrim_Builder_MakeVertex_12(IntPtr handle, IntPtr V, ref gp.Pnt P);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_ReverseFace_13")]
		extern static void BRepPrim_Builder_ReverseFace_13(IntPtr handle, IntPtr F);

		/// <summary>
		/// UnmanagedType.Bool marshals the flag as a four-byte Win32 BOOL, with false as 0 and true
		/// as nonzero, so the native parameter has to use that width.
		/// </summary>
		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_AddEdgeVertex_14")]
		extern static void BRepPrim_Builder_AddEdgeVertex_14(IntPtr handle, IntPtr E, IntPtr V, double P, [MarshalAs(UnmanagedType.Bool)] bool direct);

		/// <summary>
		/// Same name as the previous import but takes two doubles instead of one double plus a
		/// direction flag; the suffix 15 keeps the exported symbol distinct.
		/// </summary>
		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_AddEdgeVertex_15")]
		extern static void BRepPrim_Builder_AddEdgeVertex_15(IntPtr handle, IntPtr E, IntPtr V, double P1, double P2);

		/// <summary>
		/// Has exactly the same signature as AddEdgeVertex_15, so only the EntryPoint string tells
		/// them apart; swapping the two strings would still compile and would call the other native
		/// function.
		/// </summary>
		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_SetParameters_16")]
		extern static void BRepPrim_Builder_SetParameters_16(IntPtr handle, IntPtr E, IntPtr V, double P1, double P2);

		/// <summary>
		/// The direction flag uses the same four-byte BOOL marshalling as AddEdgeVertex_14.
		/// </summary>
		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_AddWireEdge_17")]
		extern static void BRepPrim_Builder_AddWireEdge_17(IntPtr handle, IntPtr W, IntPtr E, [MarshalAs(UnmanagedType.Bool)] bool direct);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_AddFaceWire_18")]
		extern static void BRepPrim_Builder_AddFaceWire_18(IntPtr handle, IntPtr F, IntPtr W);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_AddShellFace_19")]
		extern static void BRepPrim_Builder_AddShellFace_19(IntPtr handle, IntPtr Sh, IntPtr F);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_CompleteEdge_20")]
		extern static void BRepPrim_Builder_CompleteEdge_20(IntPtr handle, IntPtr E);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_CompleteWire_21")]
		extern static void BRepPrim_Builder_CompleteWire_21(IntPtr handle, IntPtr W);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_CompleteFace_22")]
		extern static void BRepPrim_Builder_CompleteFace_22(IntPtr handle, IntPtr F);

		[global::System.Security.SuppressUnmanagedCodeSecurity()]
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall, EntryPoint="BRepPrim_Builder_CompleteShell_23")]
		extern static void BRepPrim_Builder_CompleteShell_23(IntPtr handle, IntPtr S);

		/// <summary>
		/// Adopts a native pointer that already exists without calling a native constructor; being
		/// internal, only code in this assembly can wrap raw pointers this way.
		/// </summary>
		internal Builder (IntPtr h) : base(h) 
		{}

		
		/// <summary>
		/// Starts the base with a zero handle and then replaces it with the pointer from the native
		/// constructor; if that call throws, the assignment does not run and the handle stays zero.
		/// </summary>
		public Builder() : base(IntPtr.Zero)
		{
			try
			{
				handle = BRepPrim_Builder_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				// SEHException signals a structured exception raised in native code; it is
				// replaced by an OpenCascade.Exception without a message, and the caught exception
				// is not attached, so its details do not reach the caller.
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				// An access violation in native code becomes an OpenCascade.Exception with a fixed
				// message; every method below repeats these same two catch clauses.
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Hands the given BRep.Builder to the native constructor where an IntPtr is expected, so
		/// its conversion to a pointer decides which native object the new builder is tied to.
		/// </summary>
		public Builder(BRep.Builder B) : base(IntPtr.Zero)
		{
			try
			{
				handle = BRepPrim_Builder_Create_1(B);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// The trailing underscore keeps the method name distinct from the class name Builder,
		/// because C# does not allow a member to share the name of its enclosing type.
		/// </summary>
		public virtual BRep.Builder Builder_()
		{
			try
			{
				// The as cast yields null instead of throwing when the object returned by
				// Handle.Create is not a BRep.Builder, so callers need to check the result for
				// null.
				return OpenCascade.Handle.Create(BRepPrim_Builder_Builder_2(handle)) as BRep.Builder;
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Only the shell is forwarded, so whatever gets filled in happens on the native object S
		/// refers to; the caller's TopoDS.Shell reference itself cannot be replaced by this call.
		/// </summary>
		public virtual void MakeShell(TopoDS.Shell S)
		{
			try
			{
				BRepPrim_Builder_MakeShell_3(handle, S);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// The plane travels as an IntPtr through its conversion, unlike gp.Pnt in MakeVertex,
		/// which is marshalled by ref as a value.
		/// </summary>
		public virtual void MakeFace(TopoDS.Face F, gp.Pln P)
		{
			try
			{
				BRepPrim_Builder_MakeFace_4(handle, F, P);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void MakeWire(TopoDS.Wire W)
		{
			try
			{
				BRepPrim_Builder_MakeWire_5(handle, W);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void MakeDegeneratedEdge(TopoDS.Edge E)
		{
			try
			{
				BRepPrim_Builder_MakeDegeneratedEdge_6(handle, E);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Overload resolution picks the entry from the static type of the second argument: a
		/// gp.Lin reaches entry 7 here, and a gp.Circ reaches entry 8 through the next overload.
		/// </summary>
		public virtual void MakeEdge(TopoDS.Edge E, gp.Lin L)
		{
			try
			{
				BRepPrim_Builder_MakeEdge_7(handle, E, L);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void MakeEdge(TopoDS.Edge E, gp.Circ C)
		{
			try
			{
				BRepPrim_Builder_MakeEdge_8(handle, E, C);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Three SetPCurve overloads are chosen at compile time: one gp.Lin2d goes to entry 9, two
		/// gp.Lin2d to entry 10, and one gp.Circ2d to entry 11.
		/// </summary>
		public virtual void SetPCurve(TopoDS.Edge E, TopoDS.Face F, gp.Lin2d L)
		{
			try
			{
				BRepPrim_Builder_SetPCurve_9(handle, E, F, L);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// L1 and L2 reach native code in that order, so swapping the arguments changes what the
		/// native side receives.
		/// </summary>
		public virtual void SetPCurve(TopoDS.Edge E, TopoDS.Face F, gp.Lin2d L1, gp.Lin2d L2)
		{
			try
			{
				BRepPrim_Builder_SetPCurve_10(handle, E, F, L1, L2);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void SetPCurve(TopoDS.Edge E, TopoDS.Face F, gp.Circ2d C)
		{
			try
			{
				BRepPrim_Builder_SetPCurve_11(handle, E, F, C);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Because of ref, the caller must pass an assignable gp.Pnt variable rather than a
		/// temporary, and that same reference is forwarded to the import.
		/// </summary>
		public virtual void MakeVertex(TopoDS.Vertex V, ref gp.Pnt P)
		{
			try
			{
				BRepPrim_Builder_MakeVertex_12(handle, V, ref P);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Like MakeShell, this works only on the native object F refers to, and nothing comes back
		/// to the managed side.
		/// </summary>
		public virtual void ReverseFace(TopoDS.Face F)
		{
			try
			{
				BRepPrim_Builder_ReverseFace_13(handle, F);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Example: AddEdgeVertex(e, v, 0.0, true) reaches entry 14 with the flag marshalled as 1,
		/// while AddEdgeVertex(e, v, 0.0, 1.0) reaches entry 15, because a bool or a double in the
		/// last position selects a different overload.
		/// </summary>
		public virtual void AddEdgeVertex(TopoDS.Edge E, TopoDS.Vertex V, double P, bool direct)
		{
			try
			{
				BRepPrim_Builder_AddEdgeVertex_14(handle, E, V, P, direct);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// A call such as AddEdgeVertex(e, v, 0, 1) with integer literals still binds here, since
		/// int converts implicitly to double but not to bool.
		/// </summary>
		public virtual void AddEdgeVertex(TopoDS.Edge E, TopoDS.Vertex V, double P1, double P2)
		{
			try
			{
				BRepPrim_Builder_AddEdgeVertex_15(handle, E, V, P1, P2);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// P1 and P2 go to entry 16 unchanged; no range or NaN check happens on the managed side,
		/// so native code receives the values exactly as given.
		/// </summary>
		public virtual void SetParameters(TopoDS.Edge E, TopoDS.Vertex V, double P1, double P2)
		{
			try
			{
				BRepPrim_Builder_SetParameters_16(handle, E, V, P1, P2);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// direct is passed through as a BOOL, so false reaches native code as 0 and true as a
		/// nonzero value.
		/// </summary>
		public virtual void AddWireEdge(TopoDS.Wire W, TopoDS.Edge E, bool direct)
		{
			try
			{
				BRepPrim_Builder_AddWireEdge_17(handle, W, E, direct);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// F and W are passed in that order to match the import's parameter order, and neither is
		/// checked for null before the call.
		/// </summary>
		public virtual void AddFaceWire(TopoDS.Face F, TopoDS.Wire W)
		{
			try
			{
				BRepPrim_Builder_AddFaceWire_18(handle, F, W);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Like AddFaceWire and AddWireEdge, the container comes first and the part being added
		/// second.
		/// </summary>
		public virtual void AddShellFace(TopoDS.Shell Sh, TopoDS.Face F)
		{
			try
			{
				BRepPrim_Builder_AddShellFace_19(handle, Sh, F);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Each Complete method passes a single shape and returns nothing; this class keeps no
		/// record of which shapes were made or added, so calling them before or after the matching
		/// Make and Add calls is not checked here.
		/// </summary>
		public virtual void CompleteEdge(TopoDS.Edge E)
		{
			try
			{
				BRepPrim_Builder_CompleteEdge_20(handle, E);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void CompleteWire(TopoDS.Wire W)
		{
			try
			{
				BRepPrim_Builder_CompleteWire_21(handle, W);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void CompleteFace(TopoDS.Face F)
		{
			try
			{
				BRepPrim_Builder_CompleteFace_22(handle, F);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Like every method in the class it is virtual, so a subclass can override it, and that
		/// override then decides whether the native entry is reached at all.
		/// </summary>
		public virtual void CompleteShell(TopoDS.Shell S)
		{
			try
			{
				BRepPrim_Builder_CompleteShell_23(handle, S);
			}
			catch (System.Runtime.InteropServices.SEHException e)
			{
				throw new global::OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new global::OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

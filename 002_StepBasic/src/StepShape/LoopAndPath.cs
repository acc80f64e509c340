/*
 * Wraps a native loop-and-path topological item reached through OCasToDotNet.dll. The
 * parameterless constructor creates the native object, and one of three Init overloads fills it:
 * with a name alone, with a name plus a loop and a path, or with a name plus an array of oriented
 * edges. The loop, path and edge list can also be set and read one at a time, and the edges can be
 * read as a whole array, by index or as a count. Every call passes this.handle to a native export
 * and turns native faults into OpenCascade.Exception.
 */
namespace StepShape
{
	using System;
	using global::System.Runtime.InteropServices;
	using global::System.Security;
	[SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(2503)]
	public class LoopAndPath : TopologicalRepresentationItem
	{
		/// <summary>
		/// One static extern exists per native export. The three Init exports differ only by their
		/// EntryPoint suffix and parameters, so each suffix must stay in step with the DLL for the
		/// overloads to reach the right function.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_Create_0", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_LoopAndPath_Create_0 ();
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_Init_1", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_LoopAndPath_Init_1 (IntPtr handle, IntPtr aName);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_Init_2", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_LoopAndPath_Init_2 (IntPtr handle, IntPtr aName, IntPtr aLoop, IntPtr aPath);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_Init_3", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_LoopAndPath_Init_3 (IntPtr handle, IntPtr aName, IntPtr aEdgeList);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_SetLoop_4", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_LoopAndPath_SetLoop_4 (IntPtr handle, IntPtr aLoop);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_Loop_5", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_LoopAndPath_Loop_5 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_SetPath_6", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_LoopAndPath_SetPath_6 (IntPtr handle, IntPtr aPath);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_Path_7", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_LoopAndPath_Path_7 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_SetEdgeList_8", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_LoopAndPath_SetEdgeList_8 (IntPtr handle, IntPtr aEdgeList);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_EdgeList_9", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_LoopAndPath_EdgeList_9 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_EdgeListValue_10", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_LoopAndPath_EdgeListValue_10 (IntPtr handle, int num);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_LoopAndPath_NbEdgeList_11", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern int StepShape_LoopAndPath_NbEdgeList_11 (IntPtr handle);
		/// <summary>
		/// Wraps a native pointer that already exists, and only code inside this assembly can call
		/// it.
		/// </summary>
		internal LoopAndPath (IntPtr h) : base ( h ) {}
		public LoopAndPath () : base (IntPtr.Zero)
		{
			try {
				// Replaces the IntPtr.Zero given to the base with the new native object's pointer.
				handle = StepShape_LoopAndPath_Create_0 ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}

		}

		/// <summary>
		/// Only the name pointer is sent, so no loop, path or edge list pointer is passed by this
		/// overload.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName)
		{
			try {
				 StepShape_LoopAndPath_Init_1 ( this.handle, (IntPtr)(OpenCascade.Handle)aName );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Inside this class the bare names Loop and Path resolve to the methods declared below,
		/// which is why the parameter types are written StepShape.Loop and StepShape.Path. All
		/// three arguments travel as pointers in one native call.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, StepShape.Loop aLoop, StepShape.Path aPath)
		{
			try {
				 StepShape_LoopAndPath_Init_2 ( this.handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aLoop, (IntPtr)(OpenCascade.Handle)aPath );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Sends the name and the edge array in one call, and the array wrapper is not kept on the
		/// managed side.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, HArray1OfOrientedEdge aEdgeList)
		{
			try {
				 StepShape_LoopAndPath_Init_3 ( this.handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aEdgeList );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetLoop (StepShape.Loop aLoop)
		{
			try {
				 // Sets the loop through the native object alone; no managed copy exists to keep
				 // in step.
				 StepShape_LoopAndPath_SetLoop_4 ( this.handle, (IntPtr)(OpenCascade.Handle)aLoop );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepShape.Loop Loop ()
		{
			try {
				// The as cast gives null instead of an exception when the wrapper built from the
				// pointer is not a StepShape.Loop.
				return OpenCascade.Handle.Create ( StepShape_LoopAndPath_Loop_5 ( this.handle ) ) as StepShape.Loop;
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetPath (StepShape.Path aPath)
		{
			try {
				 // Passes only the path pointer. A wrapper returned earlier by Path is not touched
				 // by anything here.
				 StepShape_LoopAndPath_SetPath_6 ( this.handle, (IntPtr)(OpenCascade.Handle)aPath );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepShape.Path Path ()
		{
			try {
				// Returns null if Handle.Create produces a wrapper that is not a StepShape.Path.
				return OpenCascade.Handle.Create ( StepShape_LoopAndPath_Path_7 ( this.handle ) ) as StepShape.Path;
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetEdgeList (HArray1OfOrientedEdge aEdgeList)
		{
			try {
				 // Replaces the edge list natively. NbEdgeList and EdgeListValue read from the
				 // native object, so no managed cache can go stale after this call.
				 StepShape_LoopAndPath_SetEdgeList_8 ( this.handle, (IntPtr)(OpenCascade.Handle)aEdgeList );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual HArray1OfOrientedEdge EdgeList ()
		{
			try {
				// Wraps the whole native array. Callers wanting single entries can use
				// EdgeListValue and NbEdgeList instead of holding the array.
				return OpenCascade.Handle.Create ( StepShape_LoopAndPath_EdgeList_9 ( this.handle ) ) as HArray1OfOrientedEdge;
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepShape.OrientedEdge EdgeListValue (int num)
		{
			try {
				// num is passed to native code unchecked, because this wrapper does no range test.
				// What an out-of-range index does is up to the native side, and an access
				// violation or SEH fault raised there reaches the caller as OpenCascade.Exception.
				return OpenCascade.Handle.Create ( StepShape_LoopAndPath_EdgeListValue_10 ( this.handle, num ) ) as StepShape.OrientedEdge;
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual int NbEdgeList ()
		{
			try {
				// Asks the native object for the count on every call, because the wrapper stores
				// nothing. A fault yields OpenCascade.Exception, never a default count of 0.
				return  StepShape_LoopAndPath_NbEdgeList_11 ( this.handle );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}
	}

}

/*
 * Wraps a native STEP representation context that also carries a list of named units, and reaches
 * it through P/Invoke calls into OCasToDotNet.dll. Each public member passes the native pointer
 * held in handle, plus any arguments converted to IntPtr, to one exported StdCall function and
 * returns what it gives back. An object is either created fresh by the parameterless constructor
 * or wrapped around an existing pointer by the internal constructor. After that, the initialisers,
 * the unit setter and the unit queries all act on that same native object. Native structured
 * exceptions and access violations surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;







namespace StepRepr
{
	/// <summary>
	/// Derives from StepRepr.RepresentationContext, so the handle field it reads and writes is
	/// inherited. SuppressUnmanagedCodeSecurity skips the code access security stack walk on its
	/// native calls.
	/// </summary>
	[OpenCascade.ClassId(2373)]
	[SuppressUnmanagedCodeSecurity]
	public  class GlobalUnitAssignedContext : StepRepr.RepresentationContext
	{
		/// <summary>
		/// Export that allocates a new native object and returns its pointer, which the
		/// parameterless constructor stores.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_GlobalUnitAssignedContext_Create_0 ();

		/// <summary>
		/// Wraps a pointer obtained elsewhere instead of allocating a new native object.
		/// </summary>
		internal GlobalUnitAssignedContext (IntPtr h) : base (h)
		{
		}

		/// <summary>
		/// The base is first built around IntPtr.Zero and the real pointer is assigned afterwards.
		/// If the native create throws, handle keeps whatever the base constructor set from
		/// IntPtr.Zero.
		/// </summary>
		public GlobalUnitAssignedContext () : base (IntPtr.Zero)
		{
			try {
				handle = StepRepr_GlobalUnitAssignedContext_Create_0 ();
			} catch (SEHException) {
				// A native structured exception becomes an OpenCascade.Exception with no message,
				// so callers see one exception type for both failure kinds.
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				// Access violations get a fixed message, which lets them be told apart from other
				// native failures.
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepRepr_GlobalUnitAssignedContext_Init_1 (IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType);

		/// <summary>
		/// Two-argument form: sets the identifier and type without passing any unit list. Both
		/// strings reach native code as IntPtr through the explicit conversion on their wrapper
		/// type.
		/// </summary>
		public virtual  void Init (TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType)
		{
			try {
				StepRepr_GlobalUnitAssignedContext_Init_1 (handle, (IntPtr)aContextIdentifier, (IntPtr)aContextType);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepRepr_GlobalUnitAssignedContext_Init_2 (IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType, IntPtr aUnits);

		/// <summary>
		/// Like the two-argument Init, but the unit array goes in the same native call, so
		/// identifier, type and units are set together.
		/// </summary>
		public virtual  void Init (TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, StepBasic.HArray1OfNamedUnit aUnits)
		{
			try {
				StepRepr_GlobalUnitAssignedContext_Init_2 (handle, (IntPtr)aContextIdentifier, (IntPtr)aContextType, (IntPtr)aUnits);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepRepr_GlobalUnitAssignedContext_SetUnits_3 (IntPtr handle, IntPtr aUnits);

		/// <summary>
		/// Replaces the unit list on an existing object by passing the array wrapper's native
		/// pointer.
		/// </summary>
		public virtual  void SetUnits (StepBasic.HArray1OfNamedUnit aUnits)
		{
			try {
				StepRepr_GlobalUnitAssignedContext_SetUnits_3 (handle, (IntPtr)aUnits);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_GlobalUnitAssignedContext_Units_4 (IntPtr handle);

		/// <summary>
		/// Wraps the returned native pointer with OpenCascade.Handle.Create. The as cast yields
		/// null instead of throwing when the created wrapper is not an HArray1OfNamedUnit.
		/// </summary>
		public virtual  StepBasic.HArray1OfNamedUnit Units ()
		{
			try {
				StepBasic.HArray1OfNamedUnit __ret = OpenCascade.Handle.Create(StepRepr_GlobalUnitAssignedContext_Units_4 (handle)) as StepBasic.HArray1OfNamedUnit;
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_GlobalUnitAssignedContext_UnitsValue_5 (IntPtr handle, int num);

		/// <summary>
		/// num is passed through with no managed range check, so its valid range is whatever the
		/// native array accepts. If the native call fails, the failure arrives as one of the two
		/// translated exceptions.
		/// </summary>
		public virtual  StepBasic.NamedUnit UnitsValue (int num)
		{
			try {
				StepBasic.NamedUnit __ret = OpenCascade.Handle.Create(StepRepr_GlobalUnitAssignedContext_UnitsValue_5 (handle, num)) as StepBasic.NamedUnit;
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepRepr_GlobalUnitAssignedContext_NbUnits_6 (IntPtr handle);

		/// <summary>
		/// The count comes straight from the native object on each call; nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual  int NbUnits ()
		{
			try {
				int __ret = StepRepr_GlobalUnitAssignedContext_NbUnits_6 (handle);
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
}

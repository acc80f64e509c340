/*
 * Wraps a native record that pairs a dimensional characteristic with a shape dimension
 * representation, reached through P/Invoke calls into OCasToDotNet.dll. After construction, Init
 * can set both parts in one native call, or the two setters can set them one at a time. The
 * matching getters read each part back as a managed wrapper around the returned native pointer.
 * All calls share the native pointer held in handle. Native structured exceptions and access
 * violations are rethrown as OpenCascade.Exception, the latter with a fixed message.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;




using MMgt;

namespace StepShape
{
	/// <summary>
	/// Derives from MMgt.TShared, from which it inherits the handle field passed to every native
	/// call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(2474)]
	public  class DimensionalCharacteristicRepresentation : MMgt.TShared
	{
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_DimensionalCharacteristicRepresentation_Create_0 ();

		internal DimensionalCharacteristicRepresentation (IntPtr h) : base (h)
		{
		}

		/// <summary>
		/// The base gets IntPtr.Zero and the field is assigned only after the native create
		/// returns. A failed create leaves handle as the base constructor set it.
		/// </summary>
		public DimensionalCharacteristicRepresentation () : base (IntPtr.Zero)
		{
			try {
				handle = StepShape_DimensionalCharacteristicRepresentation_Create_0 ();
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_DimensionalCharacteristicRepresentation_Init_1 (IntPtr handle, IntPtr aDimension, IntPtr aRepresentation);

		/// <summary>
		/// Sets the dimension and the representation in a single native call, converting each
		/// wrapper to its IntPtr.
		/// </summary>
		public virtual  void Init (StepShape.DimensionalCharacteristic aDimension, StepShape.ShapeDimensionRepresentation aRepresentation)
		{
			try {
				StepShape_DimensionalCharacteristicRepresentation_Init_1 (handle, (IntPtr)aDimension, (IntPtr)aRepresentation);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_DimensionalCharacteristicRepresentation_Dimension_2 (IntPtr handle);

		/// <summary>
		/// Wraps the returned pointer through Handle.Create. The as cast yields null instead of
		/// throwing if the wrapper is not a DimensionalCharacteristic.
		/// </summary>
		public virtual  StepShape.DimensionalCharacteristic Dimension ()
		{
			try {
				StepShape.DimensionalCharacteristic __ret = OpenCascade.Handle.Create(StepShape_DimensionalCharacteristicRepresentation_Dimension_2 (handle)) as StepShape.DimensionalCharacteristic;
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_DimensionalCharacteristicRepresentation_SetDimension_3 (IntPtr handle, IntPtr Dimension);

		/// <summary>
		/// Passes only the dimension pointer, so the representation is not an argument of this
		/// call.
		/// </summary>
		public virtual  void SetDimension (StepShape.DimensionalCharacteristic Dimension)
		{
			try {
				StepShape_DimensionalCharacteristicRepresentation_SetDimension_3 (handle, (IntPtr)Dimension);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_DimensionalCharacteristicRepresentation_Representation_4 (IntPtr handle);

		/// <summary>
		/// Reads the representation part back through Handle.Create. A wrapper of another type
		/// becomes null through the as cast.
		/// </summary>
		public virtual  StepShape.ShapeDimensionRepresentation Representation ()
		{
			try {
				StepShape.ShapeDimensionRepresentation __ret = OpenCascade.Handle.Create(StepShape_DimensionalCharacteristicRepresentation_Representation_4 (handle)) as StepShape.ShapeDimensionRepresentation;
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_DimensionalCharacteristicRepresentation_SetRepresentation_5 (IntPtr handle, IntPtr Representation);

		/// <summary>
		/// Counterpart of SetDimension for the representation part; only that one pointer is passed
		/// to native code.
		/// </summary>
		public virtual  void SetRepresentation (StepShape.ShapeDimensionRepresentation Representation)
		{
			try {
				StepShape_DimensionalCharacteristicRepresentation_SetRepresentation_5 (handle, (IntPtr)Representation);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
}

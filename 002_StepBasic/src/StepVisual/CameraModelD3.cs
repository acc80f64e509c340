/*
 * Wraps a native camera object held through an unmanaged pointer and forwards every operation to
 * exported functions of OCasToDotNet.dll. The public constructor asks the native side to create
 * the object and stores the returned pointer in the inherited handle field, and each later call
 * passes that field back as its first argument. Init sets the name alone, or the name together
 * with a placement and a view volume. The paired setters and getters change or read those two
 * parts one at a time. Native SEHException and AccessViolationException are rethrown as
 * OpenCascade.Exception, so callers only need to catch that one type.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	using OpenCascade;
	#region CameraModelD3
	
	[ClassId(2656)]
	[SuppressUnmanagedCodeSecurity()]
	public class CameraModelD3
		: CameraModel
	{
		#region Methods
		/// <summary>
		/// These entry points use stdcall and must match the exported names and signatures exactly;
		/// P/Invoke resolves them lazily, so a mismatch shows up only when the method is first
		/// called.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr StepVisual_CameraModelD3_Create_0();

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void StepVisual_CameraModelD3_Init_1(IntPtr handle, IntPtr aName);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void StepVisual_CameraModelD3_Init_2(IntPtr handle, IntPtr aName, IntPtr aViewReferenceSystem, IntPtr aPerspectiveOfVolume);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void StepVisual_CameraModelD3_SetViewReferenceSystem_3(IntPtr handle, IntPtr aViewReferenceSystem);
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr StepVisual_CameraModelD3_ViewReferenceSystem_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void StepVisual_CameraModelD3_SetPerspectiveOfVolume_5(IntPtr handle, IntPtr aPerspectiveOfVolume);
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr StepVisual_CameraModelD3_PerspectiveOfVolume_6(IntPtr handle);
		#endregion

		#region Constructors
		/// <summary>
		/// Wraps a pointer that already exists on the native side, without creating a new native
		/// object.
		/// </summary>
		internal CameraModelD3(IntPtr h) :
			base(h)
		{
		}

		/// <summary>
		/// The base receives IntPtr.Zero and the real pointer is assigned only after the native
		/// create call returns, so the base constructor never sees a valid handle.
		/// </summary>
		public CameraModelD3()
			: base(IntPtr.Zero)
		{
			try
			{
				handle = StepVisual_CameraModelD3_Create_0();
			}
			catch (SEHException)
			{
				// The structured exception's details are dropped here; only the access violation
				// case gets descriptive text.
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		#endregion

		#region Operators

		#endregion

		#region Operators methods

		#endregion

		#region Methods
		/// <summary>
		/// Sets only the name, through the one-argument native Init.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aName)
		{
			try
			{
				// The argument is first converted to Handle and then explicitly to IntPtr to get
				// the raw pointer that the native function expects.
				StepVisual_CameraModelD3_Init_1(handle, (IntPtr)(Handle)aName);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement3d aViewReferenceSystem, ViewVolume aPerspectiveOfVolume)
		{
			try
			{
				// All three arguments are converted to raw pointers in the same way and passed in
				// the order name, placement, view volume.
				StepVisual_CameraModelD3_Init_2(handle, (IntPtr)(Handle)aName, (IntPtr)(Handle)aViewReferenceSystem, (IntPtr)(Handle)aPerspectiveOfVolume);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void SetViewReferenceSystem(StepGeom.Axis2Placement3d aViewReferenceSystem)
		{
			try
			{
				StepVisual_CameraModelD3_SetViewReferenceSystem_3(handle, (IntPtr)(Handle)aViewReferenceSystem);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual StepGeom.Axis2Placement3d ViewReferenceSystem()
		{
			try
			{
				// Handle.Create builds a managed wrapper for the returned pointer; if that wrapper
				// is not an Axis2Placement3d, the as cast yields null instead of throwing.
				StepGeom.Axis2Placement3d _Res = Handle.Create(StepVisual_CameraModelD3_ViewReferenceSystem_4(handle)) as StepGeom.Axis2Placement3d;
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void SetPerspectiveOfVolume(ViewVolume aPerspectiveOfVolume)
		{
			try
			{
				StepVisual_CameraModelD3_SetPerspectiveOfVolume_5(handle, (IntPtr)(Handle)aPerspectiveOfVolume);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual ViewVolume PerspectiveOfVolume()
		{
			try
			{
				// Wrapped the same way as ViewReferenceSystem, so a wrapper of any other type
				// comes back as null.
				ViewVolume _Res = Handle.Create(StepVisual_CameraModelD3_PerspectiveOfVolume_6(handle)) as ViewVolume;
				return _Res;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		#endregion

	}
	#endregion

}

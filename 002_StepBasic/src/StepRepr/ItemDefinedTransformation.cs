/*
 * Wraps a native transformation defined by two representation items, with a name and a description
 * as text. A caller can build an empty object with the parameterless constructor and fill it with
 * Init, or set each part through its own setter. Each getter reads its part back from native code
 * and wraps the returned pointer. All members work on the one native object behind the inherited
 * handle, through StdCall calls into OCasToDotNet.dll, and native SEH faults and access violations
 * are rethrown as OpenCascade.Exception without the original exception.
 */
using System;
using OpenCascade;
using TCollection;

namespace StepRepr
{
	// AutoDoc:CASClass
	[ClassId(2374)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ItemDefinedTransformation : OpenCascade.Handle
	{
		/// <summary>
		/// With no EntryPoint set, each import binds to the export of the same name, so these
		/// method names must stay as they are.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_ItemDefinedTransformation_Create_0();

		/// <summary>
		/// Adopts a native pointer the caller already holds and creates nothing.
		/// </summary>
		internal ItemDefinedTransformation(IntPtr h)
			: base(h)
		{
		}

		// AutoDoc:Constructor
		public ItemDefinedTransformation()
			: base(System.IntPtr.Zero)
		{
			// The handle stays zero until the create call returns, so a fault here throws before
			// the caller can hold a wrapper without a native object.
			try
			{
				handle = StepRepr_ItemDefinedTransformation_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepRepr_ItemDefinedTransformation_Init_1(IntPtr handle, IntPtr aName, IntPtr aDescription, IntPtr aTransformItem1, IntPtr aTransformItem2);

		// AutoDoc:Method
		public virtual void Init(HAsciiString aName, HAsciiString aDescription, RepresentationItem aTransformItem1, RepresentationItem aTransformItem2)
		{

			try
			{
				// Sets all four parts in one native call. Arguments are passed by position, so
				// their order must match the native signature: name, description, first item,
				// second item. Each wrapper reaches native code as an IntPtr through its
				// conversion.
				StepRepr_ItemDefinedTransformation_Init_1(handle, (IntPtr)aName, (IntPtr)aDescription, (IntPtr)aTransformItem1, (IntPtr)aTransformItem2);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepRepr_ItemDefinedTransformation_SetName_2(IntPtr handle, IntPtr aName);

		// AutoDoc:Method
		public virtual void SetName(HAsciiString aName)
		{

			try
			{
				// Changes only the name and leaves the description and both items as they were.
				StepRepr_ItemDefinedTransformation_SetName_2(handle, (IntPtr)aName);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_ItemDefinedTransformation_Name_3(IntPtr handle);

		// AutoDoc:Method
		public virtual TCollection.HAsciiString Name()
		{
			try
			{
				// Because of the as cast, the result is null when the wrapper built from the
				// returned pointer is not an HAsciiString.
				TCollection.HAsciiString result = OpenCascade.Handle.Create(StepRepr_ItemDefinedTransformation_Name_3(handle)) as TCollection.HAsciiString;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepRepr_ItemDefinedTransformation_SetDescription_4(IntPtr handle, IntPtr aDescription);

		// AutoDoc:Method
		public virtual void SetDescription(HAsciiString aDescription)
		{

			try
			{
				// Changes only the description, through its own export.
				StepRepr_ItemDefinedTransformation_SetDescription_4(handle, (IntPtr)aDescription);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_ItemDefinedTransformation_Description_5(IntPtr handle);

		// AutoDoc:Method
		public virtual TCollection.HAsciiString Description()
		{
			try
			{
				// Same wrapping path as Name, reading the description instead, with null on a type
				// mismatch.
				TCollection.HAsciiString result = OpenCascade.Handle.Create(StepRepr_ItemDefinedTransformation_Description_5(handle)) as TCollection.HAsciiString;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepRepr_ItemDefinedTransformation_SetTransformItem1_6(IntPtr handle, IntPtr aItem);

		// AutoDoc:Method
		public virtual void SetTransformItem1(RepresentationItem aItem)
		{

			try
			{
				// Sets only the first item, which TransformItem1 reads back; SetTransformItem2
				// calls a different export.
				StepRepr_ItemDefinedTransformation_SetTransformItem1_6(handle, (IntPtr)aItem);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_ItemDefinedTransformation_TransformItem1_7(IntPtr handle);

		// AutoDoc:Method
		public virtual StepRepr.RepresentationItem TransformItem1()
		{
			try
			{
				// Callers get null if the wrapped result is not a RepresentationItem, so check
				// before use.
				StepRepr.RepresentationItem result = OpenCascade.Handle.Create(StepRepr_ItemDefinedTransformation_TransformItem1_7(handle)) as StepRepr.RepresentationItem;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepRepr_ItemDefinedTransformation_SetTransformItem2_8(IntPtr handle, IntPtr aItem);

		// AutoDoc:Method
		public virtual void SetTransformItem2(RepresentationItem aItem)
		{

			try
			{
				// Mirrors SetTransformItem1 for the second item, which TransformItem2 reads back.
				StepRepr_ItemDefinedTransformation_SetTransformItem2_8(handle, (IntPtr)aItem);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_ItemDefinedTransformation_TransformItem2_9(IntPtr handle);

		// AutoDoc:Method
		public virtual StepRepr.RepresentationItem TransformItem2()
		{
			try
			{
				// Same path as TransformItem1 for the second item, with the same null result on a
				// type mismatch.
				StepRepr.RepresentationItem result = OpenCascade.Handle.Create(StepRepr_ItemDefinedTransformation_TransformItem2_9(handle)) as StepRepr.RepresentationItem;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	} // ItemDefinedTransformation
} // StepRepr

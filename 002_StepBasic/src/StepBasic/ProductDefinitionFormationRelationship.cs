/*
 * Wraps a native STEP record that links two product definition formations, a relating one and a
 * related one, under an identifier, a name and a description. A new instance is created natively
 * by the public constructor and then filled either all at once through Init or field by field
 * through the setters; the internal constructor adopts an existing native pointer. Getters hand
 * back the stored native pointer wrapped through Handle.Create and narrowed with as, and setters
 * pass the argument's pointer down. All state lives in the native object, so this class keeps
 * nothing of its own beyond the inherited handle.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;
	using StepBasic;
	using TCollection;

	/// <summary>
	/// SuppressUnmanagedCodeSecurity drops the security stack walk for every native call this class
	/// makes.
	/// </summary>
	[ClassId(1980)]
	[SuppressUnmanagedCodeSecurity]
	public class ProductDefinitionFormationRelationship : MMgt.TShared
	{
		// (construct)
		/// <summary>
		/// Empty constructor
		/// </summary>
		public ProductDefinitionFormationRelationship() : base(IntPtr.Zero)
		{
			// A native fault during creation is rethrown as OpenCascade.Exception; the new
			// exception carries no inner exception, so the caller sees only the wrapper type and,
			// for access violations, the fixed message.
			try
			{
				handle = StepBasic_ProductDefinitionFormationRelationship_Create_0();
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

		// (methods)
		/// <summary>
		/// Initializes all field (own and inherited)
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aId, TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, ProductDefinitionFormation aRelatingProductDefinitionFormation, ProductDefinitionFormation aRelatedProductDefinitionFormation)
		{
			try
			{
				// All five arguments go down in one call, each converted from its wrapper to an
				// IntPtr through the Handle conversion; the order must match the Init_1 import, so
				// reordering here would silently swap fields such as relating and related.
				StepBasic_ProductDefinitionFormationRelationship_Init_1(handle, (IntPtr)(Handle)aId, (IntPtr)(Handle)aName, (IntPtr)(Handle)aDescription, (IntPtr)(Handle)aRelatingProductDefinitionFormation, (IntPtr)(Handle)aRelatedProductDefinitionFormation);
			}
			catch (SEHException)
			{
				// Failures inside the native Init surface as OpenCascade.Exception with no
				// message, while access violations get a fixed message.
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns field Id
		/// </summary>
		public virtual TCollection.HAsciiString Id()
		{
			try
			{
				// Handle.Create wraps the returned pointer and as narrows it to HAsciiString; a
				// wrapper of any other type comes back as null rather than raising
				// InvalidCastException.
				TCollection.HAsciiString __retval = Handle.Create(StepBasic_ProductDefinitionFormationRelationship_Id_2(handle)) as TCollection.HAsciiString;
				return __retval;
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

		/// <summary>
		/// Set field Id
		/// </summary>
		public virtual void SetId(TCollection.HAsciiString Id)
		{
			try
			{
				// Replaces only the Id field; the other four are not passed in this call.
				StepBasic_ProductDefinitionFormationRelationship_SetId_3(handle, (IntPtr)(Handle)Id);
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

		/// <summary>
		/// Returns field Name
		/// </summary>
		public virtual TCollection.HAsciiString Name()
		{
			try
			{
				// Reads the Name field back the same way as Id, through the native getter and an
				// as cast.
				TCollection.HAsciiString __retval = Handle.Create(StepBasic_ProductDefinitionFormationRelationship_Name_4(handle)) as TCollection.HAsciiString;
				return __retval;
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

		/// <summary>
		/// Set field Name
		/// </summary>
		public virtual void SetName(TCollection.HAsciiString Name)
		{
			try
			{
				// Only the Name pointer is passed down here, without going through Init.
				StepBasic_ProductDefinitionFormationRelationship_SetName_5(handle, (IntPtr)(Handle)Name);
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

		/// <summary>
		/// Returns field Description
		/// </summary>
		public virtual TCollection.HAsciiString Description()
		{
			try
			{
				// Description is read like Id and Name, through the native getter and an as cast
				// to HAsciiString.
				TCollection.HAsciiString __retval = Handle.Create(StepBasic_ProductDefinitionFormationRelationship_Description_6(handle)) as TCollection.HAsciiString;
				return __retval;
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

		/// <summary>
		/// Set field Description
		/// </summary>
		public virtual void SetDescription(TCollection.HAsciiString Description)
		{
			try
			{
				// Only the Description pointer is passed down; the other fields are not part of
				// this call.
				StepBasic_ProductDefinitionFormationRelationship_SetDescription_7(handle, (IntPtr)(Handle)Description);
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

		/// <summary>
		/// Returns field RelatingProductDefinitionFormation
		/// </summary>
		public virtual ProductDefinitionFormation RelatingProductDefinitionFormation()
		{
			try
			{
				// The relating side has its own native getter and setter pair, separate from the
				// related side.
				ProductDefinitionFormation __retval = Handle.Create(StepBasic_ProductDefinitionFormationRelationship_RelatingProductDefinitionFormation_8(handle)) as ProductDefinitionFormation;
				return __retval;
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

		/// <summary>
		/// Set field RelatingProductDefinitionFormation
		/// </summary>
		public virtual void SetRelatingProductDefinitionFormation(ProductDefinitionFormation RelatingProductDefinitionFormation)
		{
			try
			{
				// Replaces the relating formation; the related one is not passed in this call.
				StepBasic_ProductDefinitionFormationRelationship_SetRelatingProductDefinitionFormation_9(handle, (IntPtr)(Handle)RelatingProductDefinitionFormation);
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

		/// <summary>
		/// Returns field RelatedProductDefinitionFormation
		/// </summary>
		public virtual ProductDefinitionFormation RelatedProductDefinitionFormation()
		{
			try
			{
				// The as cast narrows to ProductDefinitionFormation, so any differently typed
				// wrapper becomes null.
				ProductDefinitionFormation __retval = Handle.Create(StepBasic_ProductDefinitionFormationRelationship_RelatedProductDefinitionFormation_10(handle)) as ProductDefinitionFormation;
				return __retval;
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

		/// <summary>
		/// Set field RelatedProductDefinitionFormation
		/// </summary>
		public virtual void SetRelatedProductDefinitionFormation(ProductDefinitionFormation RelatedProductDefinitionFormation)
		{
			try
			{
				// Replaces the related formation only.
				StepBasic_ProductDefinitionFormationRelationship_SetRelatedProductDefinitionFormation_11(handle, (IntPtr)(Handle)RelatedProductDefinitionFormation);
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

		// (internals)
		internal ProductDefinitionFormationRelationship(IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// Each import names an export of OCasToDotNet.dll and uses stdcall; getters return raw
		/// IntPtr values that the wrappers above pass to Handle.Create.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinitionFormationRelationship_Create_0();

		/// <summary>
		/// Parameter order here must stay in step with the call in Init, since all five pointers
		/// share the IntPtr type and the compiler cannot catch a swap.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinitionFormationRelationship_Init_1(IntPtr handle, IntPtr aId, IntPtr aName, IntPtr aDescription, IntPtr aRelatingProductDefinitionFormation, IntPtr aRelatedProductDefinitionFormation);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinitionFormationRelationship_Id_2(IntPtr handle);

		/// <summary>
		/// Setter imports take the object pointer first and the new field's pointer second, and
		/// return nothing.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinitionFormationRelationship_SetId_3(IntPtr handle, IntPtr Id);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinitionFormationRelationship_Name_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinitionFormationRelationship_SetName_5(IntPtr handle, IntPtr Name);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinitionFormationRelationship_Description_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinitionFormationRelationship_SetDescription_7(IntPtr handle, IntPtr Description);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinitionFormationRelationship_RelatingProductDefinitionFormation_8(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinitionFormationRelationship_SetRelatingProductDefinitionFormation_9(IntPtr handle, IntPtr RelatingProductDefinitionFormation);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinitionFormationRelationship_RelatedProductDefinitionFormation_10(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinitionFormationRelationship_SetRelatedProductDefinitionFormation_11(IntPtr handle, IntPtr RelatedProductDefinitionFormation);
	} // end class ProductDefinitionFormationRelationship
} // end namespace StepBasic

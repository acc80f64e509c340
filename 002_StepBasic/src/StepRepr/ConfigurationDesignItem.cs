/*
 * Wraps a native select type whose value can be read as a ProductDefinition or a
 * ProductDefinitionFormation. The calls go to OCasToDotNet.dll through StdCall imports. The public
 * constructor creates the native object and stores its pointer in the inherited handle field,
 * which every later call passes back as its first argument. CaseNum sends a candidate entity to
 * native code for classification, and the two accessors turn a returned pointer into a managed
 * wrapper. Native SEH faults and access violations surface as OpenCascade.Exception.
 */
using System;
using OpenCascade;

namespace StepRepr
{
	// AutoDoc:CASClass
	[System.Security.SuppressUnmanagedCodeSecurity]
	[ClassId(2362)]
	public class ConfigurationDesignItem : StepData.SelectType
	{
		/// <summary>
		/// No EntryPoint is given, so the runtime binds to the export whose name matches this
		/// method's name exactly, and renaming the method breaks the lookup.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_ConfigurationDesignItem_Create_0();

		/// <summary>
		/// Adopts a native pointer the caller already holds, with no native allocation.
		/// </summary>
		internal ConfigurationDesignItem(IntPtr h)
			: base(h)
		{
		}

		// AutoDoc:Constructor
		public ConfigurationDesignItem()
			: base(System.IntPtr.Zero)
		{
			// base gets IntPtr.Zero because the native object exists only after the create call
			// returns; if that call faults, the exception leaves and no wrapper reaches the
			// caller.
			try
			{
				handle = StepRepr_ConfigurationDesignItem_Create_0();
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
		private static extern Int32 StepRepr_ConfigurationDesignItem_CaseNum_1(IntPtr handle, IntPtr ent);

		// AutoDoc:Method
		public virtual Int32 CaseNum(Standard.Transient ent)
		{

			try
			{
				// The entity is turned into an IntPtr through the wrapper types' conversion and
				// passed along with this object's handle; the integer comes straight from native
				// code.
				Int32 result = StepRepr_ConfigurationDesignItem_CaseNum_1(handle, (IntPtr)ent);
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
		private static extern IntPtr StepRepr_ConfigurationDesignItem_ProductDefinition_2(IntPtr handle);

		// AutoDoc:Method
		public virtual StepBasic.ProductDefinition ProductDefinition()
		{
			try
			{
				// If the wrapper that Handle.Create builds is not a ProductDefinition, the as cast
				// yields null instead of throwing, so callers must check for null.
				StepBasic.ProductDefinition result = OpenCascade.Handle.Create(StepRepr_ConfigurationDesignItem_ProductDefinition_2(handle)) as StepBasic.ProductDefinition;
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
		private static extern IntPtr StepRepr_ConfigurationDesignItem_ProductDefinitionFormation_3(IntPtr handle);

		// AutoDoc:Method
		public virtual StepBasic.ProductDefinitionFormation ProductDefinitionFormation()
		{
			try
			{
				// Same path as ProductDefinition, with null when the wrapper is not a
				// ProductDefinitionFormation.
				StepBasic.ProductDefinitionFormation result = OpenCascade.Handle.Create(StepRepr_ConfigurationDesignItem_ProductDefinitionFormation_3(handle)) as StepBasic.ProductDefinitionFormation;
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
	} // ConfigurationDesignItem
} // StepRepr

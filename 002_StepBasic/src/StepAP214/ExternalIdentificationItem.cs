/*
 * Wraps a native STEP AP214 select object whose value can be read as one of four entity types: a
 * document file, an externally defined class, an externally defined general property, or a product
 * definition. Every method forwards the inherited handle to a P/Invoke entry point in
 * OCasToDotNet.dll, wraps any returned pointer with OpenCascade.Handle.Create, and rethrows native
 * SEH faults and access violations as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
    [OpenCascade.ClassId(1848)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ExternalIdentificationItem : StepData.SelectType
	{
		/// <summary>
		/// Native factory whose result becomes the handle in the parameterless constructor.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_ExternalIdentificationItem_Create_0", CallingConvention=CallingConvention.StdCall)]
		private static extern IntPtr StepAP214_ExternalIdentificationItem_Create_0();
		/// <summary>
		/// The entity is declared as IntPtr, so the managed argument passed by CaseNum has to
		/// convert to a pointer at the call.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_ExternalIdentificationItem_CaseNum_1", CallingConvention=CallingConvention.StdCall)]
		private static extern int StepAP214_ExternalIdentificationItem_CaseNum_1(IntPtr handle, IntPtr ent);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_ExternalIdentificationItem_DocumentFile_2", CallingConvention=CallingConvention.StdCall)]
		private static extern IntPtr StepAP214_ExternalIdentificationItem_DocumentFile_2(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_ExternalIdentificationItem_ExternallyDefinedClass_3", CallingConvention=CallingConvention.StdCall)]
		private static extern IntPtr StepAP214_ExternalIdentificationItem_ExternallyDefinedClass_3(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_ExternalIdentificationItem_ExternallyDefinedGeneralProperty_4", CallingConvention=CallingConvention.StdCall)]
		private static extern IntPtr StepAP214_ExternalIdentificationItem_ExternallyDefinedGeneralProperty_4(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_ExternalIdentificationItem_ProductDefinition_5", CallingConvention=CallingConvention.StdCall)]
		private static extern IntPtr StepAP214_ExternalIdentificationItem_ProductDefinition_5(IntPtr handle);

		/// <summary>
		/// Binds the wrapper to a native pointer that already exists; no new native object is
		/// created.
		/// </summary>
		internal ExternalIdentificationItem(IntPtr h): base(h){}

		/// <summary>
		/// The handle stays zero until the factory returns; if the native call fails, the
		/// constructor throws and no wrapper is produced.
		/// </summary>
		public ExternalIdentificationItem() : base(IntPtr.Zero)
		{
			try
			{
				handle = StepAP214_ExternalIdentificationItem_Create_0();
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

		public virtual int CaseNum(Standard.Transient ent)
		{
			try
			{
				// The native result passes through unchanged; under the StepData select
				// convention, 0 means the entity matches none of the four alternatives.
				int ret_val = StepAP214_ExternalIdentificationItem_CaseNum_1(handle, ent);
				return ret_val;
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

		public virtual StepBasic.DocumentFile DocumentFile()
		{
			try
			{
                // The as cast turns the wrapper into null instead of throwing when the held value
                // is not a DocumentFile.
                StepBasic.DocumentFile ret_val = OpenCascade.Handle.Create(StepAP214_ExternalIdentificationItem_DocumentFile_2(handle)) as StepBasic.DocumentFile;
				return ret_val;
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

		public virtual ExternallyDefinedClass ExternallyDefinedClass()
		{
			try
			{
				// The return type comes from this namespace and not StepBasic; as with the other
				// accessors, a mismatched wrapper gives null.
				ExternallyDefinedClass ret_val = OpenCascade.Handle.Create(StepAP214_ExternalIdentificationItem_ExternallyDefinedClass_3(handle)) as ExternallyDefinedClass;
				return ret_val;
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

		public virtual ExternallyDefinedGeneralProperty ExternallyDefinedGeneralProperty()
		{
			try
			{
				// If the select's value is not an ExternallyDefinedGeneralProperty, the result is
				// null.
				ExternallyDefinedGeneralProperty ret_val = OpenCascade.Handle.Create(StepAP214_ExternalIdentificationItem_ExternallyDefinedGeneralProperty_4(handle)) as ExternallyDefinedGeneralProperty;
				return ret_val;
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

		public virtual StepBasic.ProductDefinition ProductDefinition()
		{
			try
			{
                // Gives null unless the wrapper that Handle.Create builds is a
                // StepBasic.ProductDefinition.
                StepBasic.ProductDefinition ret_val = OpenCascade.Handle.Create(StepAP214_ExternalIdentificationItem_ProductDefinition_5(handle)) as StepBasic.ProductDefinition;
				return ret_val;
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
	}
}

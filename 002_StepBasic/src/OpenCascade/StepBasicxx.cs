

	/*
	 * Wraps native STEP entity objects in managed classes. Each class keeps the native pointer in
	 * the inherited handle field and forwards each method to a function exported by
	 * OCasToDotNet.dll, with that pointer as the first argument. Parameterless constructors get a
	 * new native object from a Create export, while internal IntPtr constructors adopt a pointer
	 * that already exists. Methods returning entities pass the pointer they get back through
	 * Handle.Create and cast the result with as. Every public constructor and method turns
	 * SEHException and AccessViolationException into OpenCascade.Exception, and lets any other
	 * exception through unchanged.
	 */
	namespace StepBasic
	{
		using System;
		using System.Runtime.InteropServices; 
		using System.Security;
		
		using TCollection = TCollection;
		using Handle = OpenCascade.Handle;
		using MMgt = MMgt;
		using SStepBasic = StepBasic;
		/// <summary>
		/// Managed wrapper for a native relationship between two documents. The name, description,
		/// relating document and related document all live in the native object, so the getters
		/// below read native state and the setters write it; the wrapper itself holds nothing but
		/// the handle.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		[OpenCascade.ClassIdAttribute(1930)]
		public  class  DocumentRelationship : MMgt.TShared
		{
			/// <summary>
			/// The export name and the StdCall convention must match the native library exactly; a
			/// wrong name surfaces as EntryPointNotFoundException at the first call, which the
			/// catch blocks below do not convert.
			/// </summary>
			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepBasic_DocumentRelationship_Create_0();


		#region Constructors
			
		/// <summary>
		/// Adopts a native pointer that already exists instead of creating one. Being internal, it
		/// can only be reached from inside this assembly.
		/// </summary>
		internal DocumentRelationship(IntPtr h):base(h){}
		
		/// <summary>
		/// Passes IntPtr.Zero to the base constructor and only then stores the pointer from Create.
		/// Anything the base constructor does with handle therefore sees zero.
		/// </summary>
		public DocumentRelationship():base(IntPtr.Zero)
			{
				// Only SEH and access-violation failures are translated here; a missing DLL or
				// entry point still throws its own exception type.
				try {
					handle = StepBasic_DocumentRelationship_Create_0();
					
				} catch (System.Runtime.InteropServices.SEHException e) {
					// The caught exception is not passed on, so callers get an
					// OpenCascade.Exception without the native error details.
					throw  new OpenCascade.Exception();
				} catch(AccessViolationException e) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
		#endregion


			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepBasic_DocumentRelationship_Init_1(IntPtr handle, IntPtr aName, IntPtr aDescription, IntPtr aRelating, IntPtr aRelated);

			/// <summary>
			/// Sets all four attributes in one native call. Each wrapper argument is handed over
			/// where an IntPtr is expected, which relies on a conversion to IntPtr defined in the
			/// wrapper hierarchy.
			/// </summary>
			public virtual void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, StepBasic.Document aRelating, StepBasic.Document aRelated) {
		try {
			// Argument order must match the native signature: name, description, relating
			// document, related document. Swapping the two Document arguments would still compile,
			// because both convert to IntPtr.
			StepBasic_DocumentRelationship_Init_1(handle, aName, aDescription, aRelating, aRelated);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepBasic_DocumentRelationship_Name_2(IntPtr handle);

			/// <summary>
			/// The new modifier hides an inherited Name. A call made through a base-typed reference
			/// reaches the base member, not this one.
			/// </summary>
			public virtual new TCollection.HAsciiString Name() {
		try {
			// Handle.Create builds a wrapper for the returned pointer. If that wrapper is not an
			// HAsciiString, the as cast yields null instead of throwing, so callers must allow for
			// null.
			TCollection.HAsciiString __result = Handle.Create(StepBasic_DocumentRelationship_Name_2(handle)) as TCollection.HAsciiString;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepBasic_DocumentRelationship_SetName_3(IntPtr handle, IntPtr aName);

			/// <summary>
			/// Replaces only the name; the description and both documents stay as they were in the
			/// native object.
			/// </summary>
			public virtual void SetName(TCollection.HAsciiString aName) {
		try {
			StepBasic_DocumentRelationship_SetName_3(handle, aName);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepBasic_DocumentRelationship_Description_4(IntPtr handle);

			/// <summary>
			/// Reads the description from the native object; the same as-cast rule as Name applies,
			/// so a wrapper of another type comes back as null.
			/// </summary>
			public virtual TCollection.HAsciiString Description() {
		try {
			TCollection.HAsciiString __result = Handle.Create(StepBasic_DocumentRelationship_Description_4(handle)) as TCollection.HAsciiString;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepBasic_DocumentRelationship_SetDescription_5(IntPtr handle, IntPtr aDescription);

			/// <summary>
			/// Writes only the description, leaving the other three attributes unchanged.
			/// </summary>
			public virtual void SetDescription(TCollection.HAsciiString aDescription) {
		try {
			StepBasic_DocumentRelationship_SetDescription_5(handle, aDescription);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepBasic_DocumentRelationship_RelatingDocument_6(IntPtr handle);

			/// <summary>
			/// Returns the relating side of the pair; it and RelatedDocument read separate native
			/// attributes and are not interchangeable.
			/// </summary>
			public virtual StepBasic.Document RelatingDocument() {
		try {
			StepBasic.Document __result = Handle.Create(StepBasic_DocumentRelationship_RelatingDocument_6(handle)) as StepBasic.Document;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepBasic_DocumentRelationship_SetRelatingDocument_7(IntPtr handle, IntPtr aRelating);

			/// <summary>
			/// Changes only the relating side; the related side keeps its current value.
			/// </summary>
			public virtual void SetRelatingDocument(StepBasic.Document aRelating) {
		try {
			StepBasic_DocumentRelationship_SetRelatingDocument_7(handle, aRelating);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepBasic_DocumentRelationship_RelatedDocument_8(IntPtr handle);

			/// <summary>
			/// Returns the related side of the pair, cast to Document with as, so a mismatched
			/// wrapper type gives null.
			/// </summary>
			public virtual StepBasic.Document RelatedDocument() {
		try {
			StepBasic.Document __result = Handle.Create(StepBasic_DocumentRelationship_RelatedDocument_8(handle)) as StepBasic.Document;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepBasic_DocumentRelationship_SetRelatedDocument_9(IntPtr handle, IntPtr aRelated);

			/// <summary>
			/// Changes only the related side; the relating side keeps its current value.
			/// </summary>
			public virtual void SetRelatedDocument(StepBasic.Document aRelated) {
		try {
			StepBasic_DocumentRelationship_SetRelatedDocument_9(handle, aRelated);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

		}

		/// <summary>
		/// Declares no members of its own beyond construction; every other behaviour is inherited
		/// from ProductDefinitionContext.
		/// </summary>
		[OpenCascade.ClassIdAttribute(1922)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		public  class  DesignContext : StepBasic.ProductDefinitionContext
		{
			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepBasic_DesignContext_Create_0();


		#region Constructors
			
		internal DesignContext(IntPtr h):base(h){}
		
		/// <summary>
		/// Follows the same pattern as DocumentRelationship: zero pointer to the base, then the
		/// pointer from its own Create export.
		/// </summary>
		public DesignContext():base(IntPtr.Zero)
			{
				try {
					handle = StepBasic_DesignContext_Create_0();
					
				} catch (System.Runtime.InteropServices.SEHException e) {
					throw  new OpenCascade.Exception();
				} catch(AccessViolationException e) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
		#endregion


		}

		/// <summary>
		/// Unit wrapper whose only additions over ConversionBasedUnit are the two Init overloads
		/// and access to a LengthUnit.
		/// </summary>
		[OpenCascade.ClassIdAttribute(1905)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		public  class  ConversionBasedUnitAndLengthUnit : StepBasic.ConversionBasedUnit
		{
			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepBasic_ConversionBasedUnitAndLengthUnit_Create_0();


		#region Constructors
			
		internal ConversionBasedUnitAndLengthUnit(IntPtr h):base(h){}
		
		/// <summary>
		/// The native object comes from this class's own Create export, not the base class's, so
		/// the native type matches this wrapper.
		/// </summary>
		public ConversionBasedUnitAndLengthUnit():base(IntPtr.Zero)
			{
				try {
					handle = StepBasic_ConversionBasedUnitAndLengthUnit_Create_0();
					
				} catch (System.Runtime.InteropServices.SEHException e) {
					throw  new OpenCascade.Exception();
				} catch(AccessViolationException e) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
		#endregion


			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepBasic_ConversionBasedUnitAndLengthUnit_Init_1(IntPtr handle, IntPtr aDimensions);

			/// <summary>
			/// Both Init overloads use new, so they hide the base class Init members. Calls through
			/// a ConversionBasedUnit reference bind to the base versions, not these.
			/// </summary>
			public virtual new void Init(StepBasic.DimensionalExponents aDimensions) {
		try {
			// Only the dimensional exponents reach native code here; no name or conversion factor
			// is passed.
			StepBasic_ConversionBasedUnitAndLengthUnit_Init_1(handle, aDimensions);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepBasic_ConversionBasedUnitAndLengthUnit_Init_2(IntPtr handle, IntPtr aDimensions, IntPtr aName, IntPtr aConversionFactor);

			/// <summary>
			/// Passes dimensions, name and conversion factor in that order to a separate export
			/// from the one-argument overload.
			/// </summary>
			public virtual new void Init(StepBasic.DimensionalExponents aDimensions, TCollection.HAsciiString aName, StepBasic.MeasureWithUnit aConversionFactor) {
		try {
			StepBasic_ConversionBasedUnitAndLengthUnit_Init_2(handle, aDimensions, aName, aConversionFactor);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepBasic_ConversionBasedUnitAndLengthUnit_SetLengthUnit_3(IntPtr handle, IntPtr aLengthUnit);

			/// <summary>
			/// Stores the length unit in the native object; this wrapper keeps no copy of its own.
			/// </summary>
			public virtual void SetLengthUnit(StepBasic.LengthUnit aLengthUnit) {
		try {
			StepBasic_ConversionBasedUnitAndLengthUnit_SetLengthUnit_3(handle, aLengthUnit);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepBasic_ConversionBasedUnitAndLengthUnit_LengthUnit_4(IntPtr handle);

			/// <summary>
			/// Reads the length unit back through Handle.Create. A wrapper of another type becomes
			/// null through the as cast.
			/// </summary>
			public virtual StepBasic.LengthUnit LengthUnit() {
		try {
			StepBasic.LengthUnit __result = Handle.Create(StepBasic_ConversionBasedUnitAndLengthUnit_LengthUnit_4(handle)) as StepBasic.LengthUnit;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

		}

	}


	namespace StepAP214
	{
		using System;
		using System.Runtime.InteropServices; 
		using System.Security;
		
		using TCollection = TCollection;
		using Handle = OpenCascade.Handle;
		using MMgt = MMgt;
		using SStepAP214 = StepAP214;
		/// <summary>
		/// Managed wrapper around a native selection value that can refer to one of several entity
		/// kinds. CaseNum reports which kind an entity is, and the two accessors return the current
		/// value as a particular type.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		[OpenCascade.ClassIdAttribute(1852)]
		public  class  OrganizationItem : StepAP214.ApprovalItem
		{
			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_OrganizationItem_Create_0();


		#region Constructors
			
		internal OrganizationItem(IntPtr h):base(h){}
		
		/// <summary>
		/// Creates a fresh native selection object through the zero-then-assign pattern.
		/// </summary>
		public OrganizationItem():base(IntPtr.Zero)
			{
				try {
					handle = StepAP214_OrganizationItem_Create_0();
					
				} catch (System.Runtime.InteropServices.SEHException e) {
					throw  new OpenCascade.Exception();
				} catch(AccessViolationException e) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
		#endregion


			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static int StepAP214_OrganizationItem_CaseNum_1(IntPtr handle, IntPtr ent);

			/// <summary>
			/// Returns the native integer unchanged, with no mapping or range check in managed
			/// code. The new modifier means a call through an ApprovalItem reference runs the base
			/// CaseNum instead.
			/// </summary>
			public virtual new int CaseNum(Standard.Transient ent) {
		try {
			int __result = StepAP214_OrganizationItem_CaseNum_1(handle, ent);
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_OrganizationItem_AppliedOrganizationAssignment_2(IntPtr handle);

			/// <summary>
			/// Returns the selected value as an AppliedOrganizationAssignment. If Handle.Create
			/// produces another wrapper type, the as cast gives null.
			/// </summary>
			public virtual StepAP214.AppliedOrganizationAssignment AppliedOrganizationAssignment() {
		try {
			StepAP214.AppliedOrganizationAssignment __result = Handle.Create(StepAP214_OrganizationItem_AppliedOrganizationAssignment_2(handle)) as StepAP214.AppliedOrganizationAssignment;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_OrganizationItem_Approval_3(IntPtr handle);

			/// <summary>
			/// Same access path as AppliedOrganizationAssignment, but cast to StepBasic.Approval. A
			/// value of the other kind comes back as null, not as an exception.
			/// </summary>
			public virtual StepBasic.Approval Approval() {
		try {
			StepBasic.Approval __result = Handle.Create(StepAP214_OrganizationItem_Approval_3(handle)) as StepBasic.Approval;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

		}

	}


	namespace StepVisual
	{
		using System;
		using System.Runtime.InteropServices; 
		using System.Security;
		
		using TCollection = TCollection;
		using Handle = OpenCascade.Handle;
		using MMgt = MMgt;
		using SStepVisual = StepVisual;
		/// <summary>
		/// Has no public constructor and no Create export. An instance can only come from an
		/// existing native pointer through the internal constructor, or be created by a subclass.
		/// </summary>
		[OpenCascade.ClassIdAttribute(2708)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		public  class  PresentedItem : MMgt.TShared
		{

		#region Constructors
			
		/// <summary>
		/// Hands the pointer straight to MMgt.TShared. Subclasses such as AutoDesignPresentedItem
		/// pass IntPtr.Zero here and assign handle afterwards.
		/// </summary>
		internal PresentedItem(IntPtr h):base(h){}
		
		#endregion


		}

	}


	namespace StepAP214
	{
		using System;
		using System.Runtime.InteropServices; 
		using System.Security;
		
		using TCollection = TCollection;
		using Handle = OpenCascade.Handle;
		using MMgt = MMgt;
		using SStepAP214 = StepAP214;
		/// <summary>
		/// Wrapper holding an array of select values in its native object. Items returns the whole
		/// array, ItemsValue returns a single element and NbItems returns the count.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		[OpenCascade.ClassIdAttribute(1840)]
		public  class  AutoDesignPresentedItem : StepVisual.PresentedItem
		{
			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_AutoDesignPresentedItem_Create_0();


		#region Constructors
			
		internal AutoDesignPresentedItem(IntPtr h):base(h){}
		
		/// <summary>
		/// Goes through PresentedItem's internal constructor with IntPtr.Zero, then stores the
		/// pointer from this class's Create export.
		/// </summary>
		public AutoDesignPresentedItem():base(IntPtr.Zero)
			{
				try {
					handle = StepAP214_AutoDesignPresentedItem_Create_0();
					
				} catch (System.Runtime.InteropServices.SEHException e) {
					throw  new OpenCascade.Exception();
				} catch(AccessViolationException e) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
		#endregion


			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepAP214_AutoDesignPresentedItem_Init_1(IntPtr handle, IntPtr aItems);

			/// <summary>
			/// Sends the item array through the Init export. SetItems sends the same argument type
			/// through a separate export.
			/// </summary>
			public virtual void Init(StepAP214.HArray1OfAutoDesignPresentedItemSelect aItems) {
		try {
			StepAP214_AutoDesignPresentedItem_Init_1(handle, aItems);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepAP214_AutoDesignPresentedItem_SetItems_2(IntPtr handle, IntPtr aItems);

			/// <summary>
			/// Replaces the item array held by the native object.
			/// </summary>
			public virtual void SetItems(StepAP214.HArray1OfAutoDesignPresentedItemSelect aItems) {
		try {
			StepAP214_AutoDesignPresentedItem_SetItems_2(handle, aItems);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_AutoDesignPresentedItem_Items_3(IntPtr handle);

			/// <summary>
			/// Returns the whole native array wrapped through Handle.Create; as gives null if the
			/// wrapper is not the expected array type.
			/// </summary>
			public virtual StepAP214.HArray1OfAutoDesignPresentedItemSelect Items() {
		try {
			StepAP214.HArray1OfAutoDesignPresentedItemSelect __result = Handle.Create(StepAP214_AutoDesignPresentedItem_Items_3(handle)) as StepAP214.HArray1OfAutoDesignPresentedItemSelect;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_AutoDesignPresentedItem_ItemsValue_4(IntPtr handle, int num);

			/// <summary>
			/// The index goes to native code unchecked; for example, with NbItems returning 0, any
			/// num still reaches the native call. A native fault then surfaces as
			/// OpenCascade.Exception.
			/// </summary>
			public virtual StepAP214.AutoDesignPresentedItemSelect ItemsValue(int num) {
		try {
			StepAP214.AutoDesignPresentedItemSelect __result = Handle.Create(StepAP214_AutoDesignPresentedItem_ItemsValue_4(handle, num)) as StepAP214.AutoDesignPresentedItemSelect;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static int StepAP214_AutoDesignPresentedItem_NbItems_5(IntPtr handle);

			/// <summary>
			/// Gives the count straight from native code; call it before ItemsValue to choose an
			/// index.
			/// </summary>
			public virtual int NbItems() {
		try {
			int __result = StepAP214_AutoDesignPresentedItem_NbItems_5(handle);
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

		}

		/// <summary>
		/// Approval assignment that adds a list of assigned items to the inherited approval. Its
		/// array accessors mirror those of AutoDesignPresentedItem, but use
		/// AutoDesignGeneralOrgItem elements.
		/// </summary>
		[OpenCascade.ClassIdAttribute(1826)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		public  class  AutoDesignApprovalAssignment : StepBasic.ApprovalAssignment
		{
			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_AutoDesignApprovalAssignment_Create_0();


		#region Constructors
			
		internal AutoDesignApprovalAssignment(IntPtr h):base(h){}
		
		/// <summary>
		/// Builds the native object through this class's Create export, after the base receives a
		/// zero pointer.
		/// </summary>
		public AutoDesignApprovalAssignment():base(IntPtr.Zero)
			{
				try {
					handle = StepAP214_AutoDesignApprovalAssignment_Create_0();
					
				} catch (System.Runtime.InteropServices.SEHException e) {
					throw  new OpenCascade.Exception();
				} catch(AccessViolationException e) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
		#endregion


			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepAP214_AutoDesignApprovalAssignment_Init_1(IntPtr handle, IntPtr aAssignedApproval);

			/// <summary>
			/// Hides the base Init with new. Through a StepBasic.ApprovalAssignment reference, the
			/// base Init runs instead of this one.
			/// </summary>
			public virtual new void Init(StepBasic.Approval aAssignedApproval) {
		try {
			// Only the approval reaches native code; no item array is passed in this overload.
			StepAP214_AutoDesignApprovalAssignment_Init_1(handle, aAssignedApproval);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepAP214_AutoDesignApprovalAssignment_Init_2(IntPtr handle, IntPtr aAssignedApproval, IntPtr aItems);

			/// <summary>
			/// Passes approval and items in that order to a separate export from the one-argument
			/// overload.
			/// </summary>
			public virtual new void Init(StepBasic.Approval aAssignedApproval, StepAP214.HArray1OfAutoDesignGeneralOrgItem aItems) {
		try {
			StepAP214_AutoDesignApprovalAssignment_Init_2(handle, aAssignedApproval, aItems);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static void StepAP214_AutoDesignApprovalAssignment_SetItems_3(IntPtr handle, IntPtr aItems);

			/// <summary>
			/// Replaces the item array only; the assigned approval is not part of this call.
			/// </summary>
			public virtual void SetItems(StepAP214.HArray1OfAutoDesignGeneralOrgItem aItems) {
		try {
			StepAP214_AutoDesignApprovalAssignment_SetItems_3(handle, aItems);
			
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_AutoDesignApprovalAssignment_Items_4(IntPtr handle);

			/// <summary>
			/// Returns the whole item array. If the wrapper Handle.Create builds is not
			/// HArray1OfAutoDesignGeneralOrgItem, the as cast yields null.
			/// </summary>
			public virtual StepAP214.HArray1OfAutoDesignGeneralOrgItem Items() {
		try {
			StepAP214.HArray1OfAutoDesignGeneralOrgItem __result = Handle.Create(StepAP214_AutoDesignApprovalAssignment_Items_4(handle)) as StepAP214.HArray1OfAutoDesignGeneralOrgItem;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static IntPtr StepAP214_AutoDesignApprovalAssignment_ItemsValue_5(IntPtr handle, int num);

			/// <summary>
			/// num is forwarded unchecked, so NbItems is the only count available here; an index
			/// the native side rejects surfaces as OpenCascade.Exception if it raises an SEH fault.
			/// </summary>
			public virtual StepAP214.AutoDesignGeneralOrgItem ItemsValue(int num) {
		try {
			StepAP214.AutoDesignGeneralOrgItem __result = Handle.Create(StepAP214_AutoDesignApprovalAssignment_ItemsValue_5(handle, num)) as StepAP214.AutoDesignGeneralOrgItem;
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

			[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
			extern static int StepAP214_AutoDesignApprovalAssignment_NbItems_6(IntPtr handle);

			/// <summary>
			/// Returns the native count as is, without caching, so each call crosses into native
			/// code.
			/// </summary>
			public virtual int NbItems() {
		try {
			int __result = StepAP214_AutoDesignApprovalAssignment_NbItems_6(handle);
			
			return __result;
		} catch (System.Runtime.InteropServices.SEHException e) {
			throw  new OpenCascade.Exception();
		} catch(AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
			}

		}

	}



/*
 * Wraps a native SI unit that also carries a plane-angle unit and extends the SiUnit wrapper. Two
 * Init overloads fill the SI part: one takes a DimensionalExponents object, and the other takes a
 * prefix flag, a prefix and a unit name. SetPlaneAngleUnit and PlaneAngleUnit pass the plane-angle
 * part in and out as a wrapped PlaneAngleUnit. Each method forwards handle to one StdCall export
 * and maps native faults to OpenCascade.Exception, so the constructor that sets handle has to run
 * first.
 */
using System;
using System.Security;
using MMgt;
using OpenCascade;
using StepBasic;
using StepDimTol;
using StepFEA;
using StepGeom;
using StepRepr;
using StepShape;
using TCollection;
using TColStd;
using System.Runtime.InteropServices;

namespace StepBasic {
	[OpenCascade.ClassId(1998)]
	[SuppressUnmanagedCodeSecurity]
	public class SiUnitAndPlaneAngleUnit : SiUnit {
		/// <summary>
		/// Hands an existing native pointer up to the SiUnit base without allocating anything.
		/// </summary>
		internal SiUnitAndPlaneAngleUnit(IntPtr h) : base(h) {

		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_SiUnitAndPlaneAngleUnit_Create_0", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_SiUnitAndPlaneAngleUnit_Create_0();
		/// <summary>
		/// Starts from IntPtr.Zero and stores the pointer returned by the Create export; if that
		/// export faults, handle is never assigned.
		/// </summary>
		public SiUnitAndPlaneAngleUnit() : base(IntPtr.Zero) 
		{
			try {
			handle = StepBasic_SiUnitAndPlaneAngleUnit_Create_0();
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_SiUnitAndPlaneAngleUnit_Init_1", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_SiUnitAndPlaneAngleUnit_Init_1(IntPtr handle, IntPtr aDimensions);
		/// <summary>
		/// This overload sends only the DimensionalExponents pointer, obtained through its explicit
		/// IntPtr cast.
		/// </summary>
		public virtual void Init(DimensionalExponents aDimensions) 
		{
			try {
			StepBasic_SiUnitAndPlaneAngleUnit_Init_1(handle, (IntPtr)aDimensions);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_SiUnitAndPlaneAngleUnit_Init_2", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_SiUnitAndPlaneAngleUnit_Init_2(IntPtr handle, [MarshalAs(UnmanagedType.Bool)]  bool hasAprefix, [MarshalAs(UnmanagedType.I4)]  SiPrefix aPrefix, [MarshalAs(UnmanagedType.I4)]  SiUnitName aName);
		/// <summary>
		/// hasAprefix is marshalled as a 4-byte Win32 BOOL, so true arrives as 1 and false as 0.
		/// Both enums travel as 32-bit integers, which means their numeric values must match what
		/// the export expects. aPrefix is sent unchanged even when hasAprefix is false.
		/// </summary>
		public virtual void Init(bool hasAprefix, SiPrefix aPrefix, SiUnitName aName) 
		{
			try {
			StepBasic_SiUnitAndPlaneAngleUnit_Init_2(handle, hasAprefix, aPrefix, aName);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_SiUnitAndPlaneAngleUnit_SetPlaneAngleUnit_3", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_SiUnitAndPlaneAngleUnit_SetPlaneAngleUnit_3(IntPtr handle, IntPtr aPlaneAngleUnit);
		/// <summary>
		/// Passes the PlaneAngleUnit wrapper as its raw pointer and leaves the SI fields set by
		/// Init untouched.
		/// </summary>
		public virtual void SetPlaneAngleUnit(PlaneAngleUnit aPlaneAngleUnit) 
		{
			try {
			StepBasic_SiUnitAndPlaneAngleUnit_SetPlaneAngleUnit_3(handle, (IntPtr)aPlaneAngleUnit);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_SiUnitAndPlaneAngleUnit_PlaneAngleUnit_4", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_SiUnitAndPlaneAngleUnit_PlaneAngleUnit_4(IntPtr handle);
		public virtual PlaneAngleUnit PlaneAngleUnit() 
		{
			try {
			// Handle.Create wraps the returned pointer, and the as cast yields null when that
			// wrapper is not a PlaneAngleUnit.
			PlaneAngleUnit returnValue = Handle.Create(StepBasic_SiUnitAndPlaneAngleUnit_PlaneAngleUnit_4(handle)) as PlaneAngleUnit;
			return returnValue;
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}

/*
 * Exposes two finite-element STEP entities from OpenCascade to .NET through P/Invoke calls into
 * OCasToDotNet.dll. One entity pairs an end coordinate system with an array of release packets.
 * The other holds an int axis and a double angle on top of a named representation item. Each
 * object is created empty by its public constructor, which stores the native pointer in the
 * inherited handle field. After that, values are filled either all at once through Init or one at
 * a time through the setters, and read back through getters that hand each call straight to the
 * DLL. Every public call translates native SEH faults and access violations into
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepFEA {
using TCollection;
using StepRepr;
using TColStd;
using MMgt;
using StepElement;
using StepGeom;
using Geom;
using Standard;
// using TelUnknown;
using TopoDS;
// using Resource;
using TColgp;
using StepFEA;
using TDF;
using StepBasic;
using StepShape;
// using Images;

        [System.Security.SuppressUnmanagedCodeSecurity]
        [OpenCascade.ClassId(2184)]
        public class CurveElementEndRelease : MMgt.TShared
        {

                /// <summary>
                /// Creates the native entity with no arguments. Its coordinate system and releases
                /// stay unset until Init or the setters are called.
                /// </summary>
                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndRelease_Create_0", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepFEA_CurveElementEndRelease_Create_0();

                /// <summary>
                /// Takes the instance pointer plus the native pointers of both arguments. All three
                /// are passed as raw IntPtr values.
                /// </summary>
                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndRelease_Init_1", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static void StepFEA_CurveElementEndRelease_Init_1(System.IntPtr handle, System.IntPtr aCoordinateSystem, System.IntPtr aReleases);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndRelease_CoordinateSystem_2", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepFEA_CurveElementEndRelease_CoordinateSystem_2(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndRelease_SetCoordinateSystem_3", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static void StepFEA_CurveElementEndRelease_SetCoordinateSystem_3(System.IntPtr handle, System.IntPtr CoordinateSystem);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndRelease_Releases_4", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepFEA_CurveElementEndRelease_Releases_4(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndRelease_SetReleases_5", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static void StepFEA_CurveElementEndRelease_SetReleases_5(System.IntPtr handle, System.IntPtr Releases);

                /// <summary>
                /// Wraps an existing native pointer without creating a new entity. Being internal,
                /// it is reachable only from inside this assembly.
                /// </summary>
                internal CurveElementEndRelease(System.IntPtr h) : base (h) {}

                /// <summary>
                /// The handle is zero until the native Create call returns. Call Init, or both
                /// setters, before the getters, so that they have values to return.
                /// </summary>
                public CurveElementEndRelease () : base(System.IntPtr.Zero)
                {
                        try {
                                handle = StepFEA_CurveElementEndRelease_Create_0();
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Each argument is turned into its native pointer by an explicit IntPtr
                /// conversion. Both are then handed to the native Init in one call, setting the
                /// pair together instead of through SetCoordinateSystem and SetReleases separately.
                /// </summary>
                public virtual void Init(StepFEA.CurveElementEndCoordinateSystem aCoordinateSystem, StepElement.HArray1OfCurveElementEndReleasePacket aReleases)
                {
                        try {
                                StepFEA_CurveElementEndRelease_Init_1(handle, (System.IntPtr)aCoordinateSystem, (System.IntPtr)aReleases);
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Reads the stored coordinate system as a native pointer and wraps it through
                /// Handle.Create. The as cast yields null instead of throwing if the created object
                /// is not a CurveElementEndCoordinateSystem.
                /// </summary>
                public virtual StepFEA.CurveElementEndCoordinateSystem CoordinateSystem()
                {
                        try {
								StepFEA.CurveElementEndCoordinateSystem returnValue = OpenCascade.Handle.Create(StepFEA_CurveElementEndRelease_CoordinateSystem_2(handle)) as StepFEA.CurveElementEndCoordinateSystem;
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Replaces only the coordinate system and leaves the releases as they were. The
                /// argument reaches the native side as its IntPtr conversion.
                /// </summary>
                public virtual void SetCoordinateSystem(StepFEA.CurveElementEndCoordinateSystem CoordinateSystem)
                {
                        try {
                                StepFEA_CurveElementEndRelease_SetCoordinateSystem_3(handle, (System.IntPtr)CoordinateSystem);
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// The releases array type comes from the StepElement namespace. That is why this
                /// file imports it next to StepFEA. A mismatched wrapper type again comes back as
                /// null.
                /// </summary>
                public virtual StepElement.HArray1OfCurveElementEndReleasePacket Releases()
                {
                        try {
								StepElement.HArray1OfCurveElementEndReleasePacket returnValue = OpenCascade.Handle.Create(StepFEA_CurveElementEndRelease_Releases_4(handle)) as StepElement.HArray1OfCurveElementEndReleasePacket;
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Replaces only the releases array and leaves the coordinate system untouched. It
                /// is the one-field alternative to calling Init again.
                /// </summary>
                public virtual void SetReleases(StepElement.HArray1OfCurveElementEndReleasePacket Releases)
                {
                        try {
                                StepFEA_CurveElementEndRelease_SetReleases_5(handle, (System.IntPtr)Releases);
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

        }
        /// <summary>
        /// A representation item that adds an integer axis and a double angle. Its Init also takes
        /// the name inherited from the representation item side.
        /// </summary>
        [OpenCascade.ClassId(2179)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public class ConstantSurface3dElementCoordinateSystem : StepFEA.FeaRepresentationItem
        {

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_Create_0", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepFEA_ConstantSurface3dElementCoordinateSystem_Create_0();

                /// <summary>
                /// Mixes marshalling kinds: the name travels as a native pointer, while the axis
                /// and angle are copied by value as int and double.
                /// </summary>
                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_Init_1", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static void StepFEA_ConstantSurface3dElementCoordinateSystem_Init_1(System.IntPtr handle, System.IntPtr aRepresentationItem_Name, int aAxis, double aAngle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_Axis_2", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepFEA_ConstantSurface3dElementCoordinateSystem_Axis_2(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_SetAxis_3", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static void StepFEA_ConstantSurface3dElementCoordinateSystem_SetAxis_3(System.IntPtr handle, int Axis);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_Angle_4", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static double StepFEA_ConstantSurface3dElementCoordinateSystem_Angle_4(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_SetAngle_5", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static void StepFEA_ConstantSurface3dElementCoordinateSystem_SetAngle_5(System.IntPtr handle, double Angle);

                /// <summary>
                /// Wraps an existing native pointer. Internal, like the other pointer constructors,
                /// so only this assembly can attach managed objects to native entities this way.
                /// </summary>
                internal ConstantSurface3dElementCoordinateSystem(System.IntPtr h) : base (h) {}

                /// <summary>
                /// Creates an empty native entity and stores its pointer in handle. The name, axis
                /// and angle are meant to be supplied afterwards through Init or the setters.
                /// </summary>
                public ConstantSurface3dElementCoordinateSystem () : base(System.IntPtr.Zero)
                {
                        try {
                                handle = StepFEA_ConstantSurface3dElementCoordinateSystem_Create_0();
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Sets the name, axis and angle in one native call. The name goes across as its
                /// IntPtr conversion, and the two numbers go unchanged, with no range or unit
                /// checks on the managed side.
                /// </summary>
                public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, int aAxis, double aAngle)
                {
                        try {
                                StepFEA_ConstantSurface3dElementCoordinateSystem_Init_1(handle, (System.IntPtr)aRepresentationItem_Name, aAxis, aAngle);
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Returns the stored axis exactly as the native side holds it. The wrapper does
                /// not interpret or validate it.
                /// </summary>
                public virtual int Axis()
                {
                        try {
								int returnValue = StepFEA_ConstantSurface3dElementCoordinateSystem_Axis_2(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Overwrites only the axis and passes the int through unchanged. Any checking of
                /// allowed values happens, if at all, in the native code.
                /// </summary>
                public virtual void SetAxis(int Axis)
                {
                        try {
                                StepFEA_ConstantSurface3dElementCoordinateSystem_SetAxis_3(handle, Axis);
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Returns the stored angle as a double with no unit conversion in the wrapper. A
                /// value set to 1.5 reads back as whatever the native entity stored for 1.5.
                /// </summary>
                public virtual double Angle()
                {
                        try {
								double returnValue = StepFEA_ConstantSurface3dElementCoordinateSystem_Angle_4(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Overwrites only the angle and leaves the axis and name as set by Init or earlier
                /// setters.
                /// </summary>
                public virtual void SetAngle(double Angle)
                {
                        try {
                                StepFEA_ConstantSurface3dElementCoordinateSystem_SetAngle_5(handle, Angle);
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

        }
} // namespace StepFEA

/*
 * Wraps a native face builder, reached through P/Invoke calls into OCasToDotNet.dll, so managed
 * code can make topological faces from elementary gp surfaces, Geom surfaces, existing faces or
 * wires. Every public constructor first hands IntPtr.Zero to the MakeShape base and then stores
 * the pointer returned by one native create function in the inherited handle field. The Init
 * overloads, Add, Error and Face then pass that same handle back to native code, so a constructor
 * has to have run before any of them. Each wrapper turns a native structured exception or access
 * violation into OpenCascade.Exception, so callers deal with one managed exception type.
 */
namespace BRepLib
{

    // Builds faces from planes, cylinders, cones, spheres, tori or general surfaces,
    // optionally trimmed by parameter limits or bounded by wires.
[System.Security.SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(857)]
public class MakeFace :  MakeShape
{
		/// <summary>
		/// The C# extern names describe the overload while the EntryPoint strings are numbered;
		/// only the EntryPoint string decides which native export is bound. Renaming a C# extern is
		/// harmless, but editing the string rebinds the call. StdCall has to match the convention
		/// the native exports use, or the stack is left unbalanced after each call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateDefault();

		/// <summary>
		/// Takes the pointer of an existing face and returns the pointer of a new native builder,
		/// which becomes this wrapper's handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateTopoDSFace(System.IntPtr F);

		/// <summary>
		/// The gp plane is passed by pointer, not marshalled by value, so the managed wrapper's
		/// explicit IntPtr conversion at the call site is what supplies it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreatePln(System.IntPtr P);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateCylinder(System.IntPtr C);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_4", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateCone(System.IntPtr C);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_5", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateSphere(System.IntPtr S);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_6", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateTorus(System.IntPtr C);

		/// <summary>
		/// TolDegen is a plain double that nothing on the managed side checks; its meaning is left
		/// wholly to the native builder.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_7", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateSurface(System.IntPtr S, double TolDegen);

		/// <summary>
		/// The four bounds travel in the order UMin, UMax, VMin, VMax. Because all are double,
		/// swapping two of them at a call site still compiles, so the order has to be kept by hand
		/// here and in every trimmed overload below.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_8", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreatePlnTrim(System.IntPtr P, double UMin, double UMax, double VMin, double VMax);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_9", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateCylinderTrim(System.IntPtr C, double UMin, double UMax, double VMin, double VMax);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_10", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateConeTrim(System.IntPtr C, double UMin, double UMax, double VMin, double VMax);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_11", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateSphereTrim(System.IntPtr S, double UMin, double UMax, double VMin, double VMax);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_12", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateTorusTrim(System.IntPtr C, double UMin, double UMax, double VMin, double VMax);

		/// <summary>
		/// Six doubles in a row: the four bounds first, then TolDegen last. Putting the tolerance
		/// in a bound position would compile silently.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_13", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateSurfaceParam(System.IntPtr S, double UMin, double UMax, double VMin, double VMax, double TolDegen);

		/// <summary>
		/// The MarshalAs attribute spells out the four-byte BOOL form, so true crosses as 1 and
		/// false as 0. The wire-taking exports below use the same form for Inside.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_14", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateWire(System.IntPtr W, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool OnlyPlane);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_15", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreatePlnWire(System.IntPtr P, System.IntPtr W, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Inside);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_16", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateCylinderWire(System.IntPtr C, System.IntPtr W, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Inside);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_17", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateConeWire(System.IntPtr C, System.IntPtr W, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Inside);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_18", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateSphereWire(System.IntPtr S, System.IntPtr W, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Inside);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_19", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateTorusWire(System.IntPtr C, System.IntPtr W, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Inside);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_20", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateSurfaceWire(System.IntPtr S, System.IntPtr W, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Inside);

		/// <summary>
		/// Argument order is face first, then wire, the same as in the matching managed
		/// constructor.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Create_21", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_CreateTopoDSFaceExtWire(System.IntPtr F, System.IntPtr W);

		/// <summary>
		/// The C# name ends in _1 but binds the export numbered 22, which shows again that the
		/// EntryPoint string, not the C# name, picks the native function. It returns nothing
		/// because it changes the builder already behind handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Init_22", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void BRepLib_MakeFace_Init_1(System.IntPtr handle, System.IntPtr F);

		/// <summary>
		/// Bound is marshalled as a four-byte BOOL, the same as the flags of the wire overloads.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Init_23", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void BRepLib_MakeFace_Init_2(System.IntPtr handle, System.IntPtr S, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Bound, double TolDegen);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Init_24", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void BRepLib_MakeFace_Init_3(System.IntPtr handle, System.IntPtr S, double UMin, double UMax, double VMin, double VMax, double TolDegen);

		/// <summary>
		/// Returns void, so whether the wire was taken can only be seen afterwards through Error or
		/// Face.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Add_25", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void BRepLib_MakeFace_Add(System.IntPtr handle, System.IntPtr W);

		/// <summary>
		/// The native return value is read straight into the FaceError enum, so native codes and
		/// enum members have to agree in number.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Error_27", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern BRepLib.FaceError BRepLib_MakeFace_Error(System.IntPtr handle);

		/// <summary>
		/// Returns a raw native pointer; Face wraps it before any caller sees it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "BRepLib_MakeFace_Face_28", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr BRepLib_MakeFace_Face(System.IntPtr handle);

        /// <summary>
        /// A default constructor.
        /// </summary>
        public MakeFace() : base(System.IntPtr.Zero) {
			// If the native create call throws, handle is left at the zero the base received and
			// the constructor fails, so no half-built instance reaches the caller.
			try 
			{
				handle = BRepLib_MakeFace_CreateDefault();
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				// The SEHException is not kept as an inner exception, so callers only learn that a
				// native failure occurred, not which one.
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				// The fixed message is the only thing that tells this case apart from the SEH
				// branch, since both throw the same exception type.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
				
		}

        /// <summary>
        /// Init with a Face
        /// </summary>
        public MakeFace(TopoDS.Face F) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The explicit cast gives the native pointer behind the managed face. F is only
				// read by address for this call; the wrapper stores no reference to it.
				handle = BRepLib_MakeFace_CreateTopoDSFace((System.IntPtr)F);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}

		
        /// <summary>
        /// Init with a Pln
        /// </summary>
        public MakeFace(gp.Pln P) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The same flow as the face overload: one native create call, whose result
				// replaces the zero handle.
				handle = BRepLib_MakeFace_CreatePln((System.IntPtr)P);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}

		/// <summary>
        /// Init with a Cylinder
        /// </summary>
		public MakeFace(gp.Cylinder C) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The cylinder reaches native code through its own export; apart from that, the
				// steps match the plane overload.
				handle = BRepLib_MakeFace_CreateCylinder((System.IntPtr)C);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}
		


        /// <summary>
        /// Init with a Cone
        /// </summary>
		public MakeFace(gp.Cone C) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The same pattern as above; only the export and the gp type differ.
				handle = BRepLib_MakeFace_CreateCone((System.IntPtr)C);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}


        /// <summary>
        /// Init with a Sphere
        /// </summary>
		public MakeFace(gp.Sphere S) : base(System.IntPtr.Zero)
		{
			try 
			{
				handle = BRepLib_MakeFace_CreateSphere((System.IntPtr)S);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}



        /// <summary>
        /// Init with a Torus
        /// </summary>
		public MakeFace(gp.Torus C) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The torus parameter is named C here, matching the torus extern, and is passed on
				// like the other gp shapes.
				handle = BRepLib_MakeFace_CreateTorus((System.IntPtr)C);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}


		/// <summary>
        /// Init with Surface S and the tolerance TolDegen.
        /// </summary>
		public MakeFace(Geom.Surface S, double TolDegen) : base(System.IntPtr.Zero)
		{
			try 
			{
				// S and TolDegen go to native code unchanged. This overload has no bounds, so any
				// trimming happens on the native side.
				handle = BRepLib_MakeFace_CreateSurface((System.IntPtr)S, TolDegen);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}




        /// <summary>
        /// Init with a Pln trimmed by the parameters
        /// </summary>
		public MakeFace(gp.Pln P, double UMin,double UMax,double VMin,double VMax) : base(System.IntPtr.Zero)
		{
			try 
			{
				// For a plane, U and V are coordinates along the plane's own X and Y directions,
				// so (-1, 1, -2, 2) gives a 2 by 4 rectangle centred on the plane's origin.
				handle = BRepLib_MakeFace_CreatePlnTrim((System.IntPtr)P, UMin, UMax, VMin, VMax);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}


        /// <summary>
        /// Init with a Cylinder trimmed by the parameters
        /// </summary>
		public MakeFace(gp.Cylinder C, double UMin,double UMax,double VMin,double VMax) : base(System.IntPtr.Zero)
		{
			try 
			{
				// On a cylinder, U is an angle in radians and V runs along the axis. So (0,
				// Math.PI, 0, 10) gives half of the round surface over a height of 10.
				handle = BRepLib_MakeFace_CreateCylinderTrim((System.IntPtr)C, UMin, UMax, VMin, VMax);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}

        /// <summary>
        /// Init with a Cone trimmed by the parameters
        /// </summary>
		public MakeFace(gp.Cone C, double UMin,double UMax,double VMin,double VMax) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The same ordering rule as the plane and cylinder overloads; the bounds are
				// forwarded without any checking.
				handle = BRepLib_MakeFace_CreateConeTrim((System.IntPtr)C, UMin, UMax, VMin, VMax);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}

		
        /// <summary>
        /// Init with a Sphere trimmed by the parameters
        /// </summary>
		public MakeFace(gp.Sphere S, double UMin,double UMax,double VMin,double VMax) : base(System.IntPtr.Zero)
		{
			try 
			{
				// Sphere bounds are forwarded unchanged in the order UMin, UMax, VMin, VMax;
				// nothing here clamps them.
				handle = BRepLib_MakeFace_CreateSphereTrim((System.IntPtr)S, UMin, UMax, VMin, VMax);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}

		
        /// <summary>
        /// Init with a Torus trimmed by the parameters
        /// </summary>
		public MakeFace(gp.Torus C, double UMin,double UMax,double VMin,double VMax) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The torus version of the trimmed create, with the same four-double order.
				handle = BRepLib_MakeFace_CreateTorusTrim((System.IntPtr)C, UMin, UMax, VMin, VMax);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}


        /// <summary>
        /// Init with Surface S trimmed by the parameters, with the tolerance TolDegen.
        /// </summary>
		public MakeFace(Geom.Surface S,double UMin,double UMax,double VMin,double VMax,double TolDegen) : base(System.IntPtr.Zero)
		{
			try 
			{
				// Tolerance last, after the four bounds; the matching extern has the same order,
				// so the arguments line up one to one.
				handle = BRepLib_MakeFace_CreateSurfaceParam((System.IntPtr)S, UMin, UMax, VMin, VMax, TolDegen);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}


        /// <summary>
        /// Init with a face and a wire.
        /// </summary>
		public MakeFace(TopoDS.Face F, TopoDS.Wire W) : base(System.IntPtr.Zero)
		{
			try 
			{
				// Both pointers are read at the call only. The resulting builder is a new native
				// object, independent of any earlier handle.
				handle = BRepLib_MakeFace_CreateTopoDSFaceExtWire((System.IntPtr)F, (System.IntPtr)W);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}

		

        /// <summary>
        /// Init with a wire, The Surface is the Plane if OnlyPlane is True
        /// </summary>
		public MakeFace(TopoDS.Wire W, bool OnlyPlane) : base(System.IntPtr.Zero)
		{
			try 
			{
				// OnlyPlane crosses as a 32-bit BOOL. Nothing on the managed side inspects the
				// wire; the choice of surface is made entirely in native code.
				handle = BRepLib_MakeFace_CreateWire((System.IntPtr)W, OnlyPlane);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}
		


        /// <summary>
        /// Init with a plane and a wire
        /// </summary>
		public MakeFace(gp.Pln P, TopoDS.Wire W, bool Inside) : base(System.IntPtr.Zero)
		{
			try 
			{
				// Inside is forwarded unchanged. The plane, the wire and the flag together decide
				// the face entirely on the native side.
				handle = BRepLib_MakeFace_CreatePlnWire((System.IntPtr)P, (System.IntPtr)W, Inside);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}
		


        /// <summary>
        /// Init with a Surface created from a cylinder and a wire
        /// </summary>
		public MakeFace(gp.Cylinder C, TopoDS.Wire W, bool Inside) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The same three-argument shape as the plane overload, with a cylinder pointer in
				// first place.
				handle = BRepLib_MakeFace_CreateCylinderWire((System.IntPtr)C, (System.IntPtr)W, Inside);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}


        /// <summary>
        /// Init with a Surface created from a cone and a wire
        /// </summary>
		public MakeFace(gp.Cone C, TopoDS.Wire W, bool Inside) : base(System.IntPtr.Zero)
		{
			try 
			{
				// A cone, wire and flag forwarded in that order to the cone export.
				handle = BRepLib_MakeFace_CreateConeWire((System.IntPtr)C, (System.IntPtr)W, Inside);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}


        /// <summary>
        /// Init with a Surface created from a sphere and a wire
        /// </summary>
		public MakeFace(gp.Sphere S, TopoDS.Wire W, bool Inside) : base(System.IntPtr.Zero)
		{
			try 
			{
				// A sphere, wire and flag forwarded in that order to the sphere export.
				handle = BRepLib_MakeFace_CreateSphereWire((System.IntPtr)S, (System.IntPtr)W, Inside);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}

		



        /// <summary>
        /// Init with a Surface created from a Torus and a wire
        /// </summary>
		public MakeFace(gp.Torus C, TopoDS.Wire W, bool Inside) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The torus parameter keeps the name C, as in the other torus overloads.
				handle = BRepLib_MakeFace_CreateTorusWire((System.IntPtr)C, (System.IntPtr)W, Inside);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}



        /// <summary>
        /// Init with a surface and a wire
        /// </summary>
		public MakeFace(Geom.Surface S, TopoDS.Wire W, bool Inside) : base(System.IntPtr.Zero)
		{
			try 
			{
				// The general-surface form of the wire overloads; the Geom.Surface pointer
				// replaces the gp shape.
				handle = BRepLib_MakeFace_CreateSurfaceWire((System.IntPtr)S, (System.IntPtr)W, Inside);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}


		
        /// <summary>
        /// Init with a Face
        /// </summary>
		public virtual void Init(TopoDS.Face F)
		{
			try 
			{
				// Works on the builder already held in handle instead of making a new one, so the
				// handle value stays the same and the instance can be reused for new input.
				BRepLib_MakeFace_Init_1(handle, (System.IntPtr)F);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
			
		}
		

        /// <summary>
        /// Init with a Surface
        /// </summary>
		public virtual void Init(Geom.Surface S, bool Bound,double TolDegen)
		{
			try 
			{
				// Bound and TolDegen are forwarded unchanged, with Bound converted to a four-byte
				// BOOL.
				BRepLib_MakeFace_Init_2(handle, (System.IntPtr)S, Bound, TolDegen);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
			
		}
		

        /// <summary>
        /// Init with a Surface trimmed by the parameters
        /// </summary>
		public virtual void Init(Geom.Surface S, double UMin,double UMax,double VMin,double VMax,double TolDegen)
		{
			try 
			{
				// The same six-double order as the matching constructor: bounds first, tolerance
				// last.
				BRepLib_MakeFace_Init_3(handle, (System.IntPtr)S, UMin, UMax, VMin, VMax, TolDegen);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
			
		}
		

        /// <summary>
        /// Add a wire
        /// </summary>
		public virtual void Add(TopoDS.Wire W)
		{
			try 
			{
				// Adds a wire to the builder behind handle. Because the call returns nothing,
				// check Error before relying on Face.
				BRepLib_MakeFace_Add(handle, (System.IntPtr)W);
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}			
		}


		/// <summary>
		/// Reads the status the native builder holds after construction, Init or Add. The integer
		/// is taken as FaceError with no range check, so a value without a matching member still
		/// comes back as that raw number.
		/// </summary>
		public virtual BRepLib.FaceError Error()
		{
			try 
			{
				BRepLib.FaceError ret = BRepLib_MakeFace_Error(handle);
				return ret;
      
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}

		
		public virtual TopoDS.Face Face()
		{
			try 
			{
				// OpenCascade.Handle.Create builds a managed wrapper for the returned pointer. The
				// as cast yields null rather than throwing when that wrapper is not a TopoDS.Face,
				// so callers can receive null in that case.
				TopoDS.Face ret = OpenCascade.Handle.Create(BRepLib_MakeFace_Face(handle)) as TopoDS.Face;
				return ret;
      
			}
			catch(System.Runtime.InteropServices.SEHException) 
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException) 
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} 
		}
		


		/// <summary>
		/// Wraps a native builder pointer that already exists by handing it straight to the base,
		/// creating nothing. Code in this assembly can use it to rewrap a pointer obtained
		/// elsewhere.
		/// </summary>
		internal MakeFace(System.IntPtr h) : base(h)
		{
		}

	}
}

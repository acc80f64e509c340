/*
 * Exposes a fixed set of geometric values from the native library as static methods. For 3D it
 * returns a double from gp_Resolution_0 and gp.Pnt, gp.Dir, gp.Ax1 and gp.Ax2 results. For 2D it
 * returns gp.Pnt2d, gp.Dir2d and gp.Ax2d results. Each public method calls one extern function
 * declared just above it, returns that value directly and keeps nothing between calls, so every
 * call crosses into native code. SEHException and AccessViolationException are turned into
 * OpenCascade.Exception, and other exception types pass through unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace gp
{
	/// <summary>
	/// The class holds no fields, and SuppressUnmanagedCodeSecurity removes the security stack walk
	/// from each of its native calls.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
public class General {
/* Methods */
	[DllImport("OCasToDotNet.dll",EntryPoint="gp_Resolution_0")]
	extern static double gp_Resolution_0();
	/// <summary>
	/// Returns the double from gp_Resolution_0 unchanged, and nothing is cached.
	/// </summary>
	public static double Resolution() {
		try {
			double rt = gp_Resolution_0();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			// The replacement exception has no message and no inner exception, so the native error
			// text is not available to callers.
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			// The caught exception is not attached; only the fixed message reaches the caller.
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// The result is returned by value from native code, so the managed gp.Pnt layout must match
	/// what the entry point returns for marshalling to read it correctly.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="gp_Origin_1")]
	extern static gp.Pnt gp_Origin_1();
	public static gp.Pnt Origin() {
		try {
			gp.Pnt rt = gp_Origin_1();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_DX_2")]
	extern static gp.Dir gp_DX_2();
	/// <summary>
	/// DX, DY and DZ repeat the same pattern, differing only in entry point, and each returns a
	/// gp.Dir read from native code.
	/// </summary>
	public static gp.Dir DX() {
		try {
			gp.Dir rt = gp_DX_2();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_DY_3")]
	extern static gp.Dir gp_DY_3();
	public static gp.Dir DY() {
		try {
			gp.Dir rt = gp_DY_3();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_DZ_4")]
	extern static gp.Dir gp_DZ_4();
	public static gp.Dir DZ() {
		try {
			gp.Dir rt = gp_DZ_4();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// OX, OY and OZ take no arguments, so their results depend only on the loaded native library.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="gp_OX_5")]
	extern static gp.Ax1 gp_OX_5();
	public static gp.Ax1 OX() {
		try {
			gp.Ax1 rt = gp_OX_5();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_OY_6")]
	extern static gp.Ax1 gp_OY_6();
	public static gp.Ax1 OY() {
		try {
			gp.Ax1 rt = gp_OY_6();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_OZ_7")]
	extern static gp.Ax1 gp_OZ_7();
	public static gp.Ax1 OZ() {
		try {
			gp.Ax1 rt = gp_OZ_7();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Each EntryPoint string, numbered 0 to 15 across this class, binds to the export of that
	/// exact name. Renaming the C# method does not change which native function is called, but
	/// editing the string does.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="gp_XOY_8")]
	extern static gp.Ax2 gp_XOY_8();
	public static gp.Ax2 XOY() {
		try {
			gp.Ax2 rt = gp_XOY_8();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_ZOX_9")]
	extern static gp.Ax2 gp_ZOX_9();
	public static gp.Ax2 ZOX() {
		try {
			gp.Ax2 rt = gp_ZOX_9();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_YOZ_10")]
	extern static gp.Ax2 gp_YOZ_10();
	public static gp.Ax2 YOZ() {
		try {
			gp.Ax2 rt = gp_YOZ_10();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// The 2D accessors mirror the 3D ones with their own entry points, returning gp.Pnt2d,
	/// gp.Dir2d and gp.Ax2d.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="gp_Origin2d_11")]
	extern static gp.Pnt2d gp_Origin2d_11();
	public static gp.Pnt2d Origin2d() {
		try {
			gp.Pnt2d rt = gp_Origin2d_11();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_DX2d_12")]
	extern static gp.Dir2d gp_DX2d_12();
	/// <summary>
	/// Only two 2D direction accessors exist, DX2d and DY2d, and only two 2D axis accessors, OX2d
	/// and OY2d.
	/// </summary>
	public static gp.Dir2d DX2d() {
		try {
			gp.Dir2d rt = gp_DX2d_12();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_DY2d_13")]
	extern static gp.Dir2d gp_DY2d_13();
	public static gp.Dir2d DY2d() {
		try {
			gp.Dir2d rt = gp_DY2d_13();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_OX2d_14")]
	extern static gp.Ax2d gp_OX2d_14();
	public static gp.Ax2d OX2d() {
		try {
			gp.Ax2d rt = gp_OX2d_14();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	[DllImport("OCasToDotNet.dll",EntryPoint="gp_OY2d_15")]
	extern static gp.Ax2d gp_OY2d_15();
	/// <summary>
	/// As with every accessor here, a failing native call never yields a value. The two caught
	/// exception types always surface as OpenCascade.Exception.
	/// </summary>
	public static gp.Ax2d OY2d() {
		try {
			gp.Ax2d rt = gp_OY2d_15();
			return rt;
		} catch(System.Runtime.InteropServices.SEHException se) {
			throw new OpenCascade.Exception();
		} catch(System.AccessViolationException se) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

} // end class General
} // end namespace gp

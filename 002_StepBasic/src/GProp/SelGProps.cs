/*
 * Wraps a native computation object from OCasToDotNet.dll for four surface types: cylinder, cone,
 * sphere and torus. Each shape comes with two pairs of double bounds and a location point. Every
 * constructor calls its own create entry point and stores the returned pointer in the handle field
 * inherited from GProps. SetLocation and the Perform overloads pass that handle back, so they
 * reuse the same native object instead of building a new one. The C# shape type picks the
 * overload, and the overload decides the entry point. Native faults arriving as SEHException or
 * AccessViolationException are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace GProp
{
  /// <summary>
  /// SuppressUnmanagedCodeSecurity applies to every P/Invoke call in the class and skips the
  /// runtime's security stack walk on each call.
  /// </summary>
  [OpenCascade.ClassId(640)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class SelGProps : GProps {
/* Methods */
    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Create_0")]
    extern static IntPtr GProp_SelGProps_Create_0();

    /// <summary>
    /// Create_1 and Create_2 have identical signatures, and only the entry point differs, so
    /// calling the wrong one would not be caught at compile time.
    /// </summary>
    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Create_1")]
    extern static IntPtr GProp_SelGProps_Create_1(IntPtr S,double Alpha1,double Alpha2,double Z1,double Z2,ref gp.Pnt SLocation);

    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Create_2")]
    extern static IntPtr GProp_SelGProps_Create_2(IntPtr S,double Alpha1,double Alpha2,double Z1,double Z2,ref gp.Pnt SLocation);

    /// <summary>
    /// Here the Alpha pair comes second, whereas in the cylinder and cone calls it comes first, so
    /// positional arguments must follow each declaration.
    /// </summary>
    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Create_3")]
    extern static IntPtr GProp_SelGProps_Create_3(IntPtr S,double Teta1,double Teta2,double Alpha1,double Alpha2,ref gp.Pnt SLocation);

    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Create_4")]
    extern static IntPtr GProp_SelGProps_Create_4(IntPtr S,double Teta1,double Teta2,double Alpha1,double Alpha2,ref gp.Pnt SLocation);
    /// <summary>
    /// Adopts a native pointer obtained elsewhere instead of creating one, and is reachable only
    /// from inside the assembly.
    /// </summary>
    internal SelGProps(IntPtr h) : base(h) {}
    /// <summary>
    /// The base starts with a zero pointer, and handle is set only once the create call returns.
    /// </summary>
    public SelGProps() : base(IntPtr.Zero) {
      try {
        handle = GProp_SelGProps_Create_0();
      }
      catch(SEHException se) {
        // The new OpenCascade.Exception does not carry the caught exception as its inner
        // exception, so native details are dropped.
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        // Access violations get their own message, which separates them from other native faults.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

    /// <summary>
    /// S reaches native code through its conversion to OpenCascade.Handle. SLocation is passed by
    /// ref, so the caller must supply a variable, and anything the native side writes to it shows
    /// up there.
    /// </summary>
    public SelGProps(gp.Cylinder S,double Alpha1,double Alpha2,double Z1,double Z2,ref gp.Pnt SLocation) : base(IntPtr.Zero) {
      try {
        handle = GProp_SelGProps_Create_1((IntPtr)(OpenCascade.Handle)S,Alpha1,Alpha2,Z1,Z2,ref SLocation);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

    public SelGProps(gp.Cone S,double Alpha1,double Alpha2,double Z1,double Z2,ref gp.Pnt SLocation) : base(IntPtr.Zero) {
      try {
        handle = GProp_SelGProps_Create_2((IntPtr)(OpenCascade.Handle)S,Alpha1,Alpha2,Z1,Z2,ref SLocation);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

    /// <summary>
    /// For a sphere, Teta1 and Teta2 are forwarded before Alpha1 and Alpha2, in that order, to
    /// Create_3.
    /// </summary>
    public SelGProps(gp.Sphere S,double Teta1,double Teta2,double Alpha1,double Alpha2,ref gp.Pnt SLocation) : base(IntPtr.Zero) {
      try {
        handle = GProp_SelGProps_Create_3((IntPtr)(OpenCascade.Handle)S,Teta1,Teta2,Alpha1,Alpha2,ref SLocation);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

    public SelGProps(gp.Torus S,double Teta1,double Teta2,double Alpha1,double Alpha2,ref gp.Pnt SLocation) : base(IntPtr.Zero) {
      try {
        handle = GProp_SelGProps_Create_4((IntPtr)(OpenCascade.Handle)S,Teta1,Teta2,Alpha1,Alpha2,ref SLocation);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

/* Instance Methods */
    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_SetLocation_5")]
    extern static void GProp_SelGProps_SetLocation_5(IntPtr handle,ref gp.Pnt SLocation);
    /// <summary>
    /// Works on the native object already held in handle and creates none. On an instance from the
    /// internal constructor, it uses whatever pointer was adopted.
    /// </summary>
    public virtual void SetLocation(ref gp.Pnt SLocation) {
      try {
        GProp_SelGProps_SetLocation_5(handle,ref SLocation);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Perform_6")]
    extern static void GProp_SelGProps_Perform_6(IntPtr handle,IntPtr S,double Alpha1,double Alpha2,double Z1,double Z2);
    /// <summary>
    /// Sends the cylinder and both bound pairs to the existing native object. Nothing is returned,
    /// so any outcome has to be read through other members.
    /// </summary>
    public virtual void Perform(gp.Cylinder S,double Alpha1,double Alpha2,double Z1,double Z2) {
      try {
        GProp_SelGProps_Perform_6(handle,(IntPtr)(OpenCascade.Handle)S,Alpha1,Alpha2,Z1,Z2);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Perform_7")]
    extern static void GProp_SelGProps_Perform_7(IntPtr handle,IntPtr S,double Alpha1,double Alpha2,double Z1,double Z2);
    public virtual void Perform(gp.Cone S,double Alpha1,double Alpha2,double Z1,double Z2) {
      try {
        GProp_SelGProps_Perform_7(handle,(IntPtr)(OpenCascade.Handle)S,Alpha1,Alpha2,Z1,Z2);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Perform_8")]
    extern static void GProp_SelGProps_Perform_8(IntPtr handle,IntPtr S,double Teta1,double Teta2,double Alpha1,double Alpha2);
    /// <summary>
    /// The sphere and torus overloads keep the Teta-then-Alpha order used by their constructors.
    /// </summary>
    public virtual void Perform(gp.Sphere S,double Teta1,double Teta2,double Alpha1,double Alpha2) {
      try {
        GProp_SelGProps_Perform_8(handle,(IntPtr)(OpenCascade.Handle)S,Teta1,Teta2,Alpha1,Alpha2);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

    [DllImport("OCasToDotNet.dll",EntryPoint="GProp_SelGProps_Perform_9")]
    extern static void GProp_SelGProps_Perform_9(IntPtr handle,IntPtr S,double Teta1,double Teta2,double Alpha1,double Alpha2);
    public virtual void Perform(gp.Torus S,double Teta1,double Teta2,double Alpha1,double Alpha2) {
      try {
        GProp_SelGProps_Perform_9(handle,(IntPtr)(OpenCascade.Handle)S,Teta1,Teta2,Alpha1,Alpha2);
      }
      catch(SEHException se) {
        throw new OpenCascade.Exception();
      }
	  catch(AccessViolationException ae) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
    }

	} // end class SelGProps
} // end namespace GProp

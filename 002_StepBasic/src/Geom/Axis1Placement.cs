/*
 * Wraps a native axis placement, built from a point and a direction, behind the inherited handle,
 * forwarding each call to a StdCall entry point in OCasToDotNet.dll. The constructors create the
 * native object and store its pointer in handle; the other methods pass that pointer back in.
 * Reversed and Copy wrap the pointer they get back as a new Axis1Placement. Every method turns
 * SEHException and AccessViolationException from native code into OpenCascade.Exception and lets
 * other exceptions through unchanged.
 */
using System;

namespace Geom
{

using gp;
using TColgp;
using TColStd;


/// <summary>
/// The runtime security stack walk for unmanaged calls is suppressed for the whole class, so the
/// many native calls below skip that check under .NET Framework code access security.
/// </summary>
[OpenCascade.ClassId(12)]
[System.Security.SuppressUnmanagedCodeSecurity]
public class Axis1Placement :  AxisPlacement {

    /// <summary>
    /// The gp.Ax1 argument is passed by reference rather than copied into the call, and the pointer
    /// that comes back becomes the object's handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_Axis1Placement_Create_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern System.IntPtr Geom_Axis1Placement_Create_0(
            ref gp.Ax1 A1);

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_Axis1Placement_Create_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern System.IntPtr Geom_Axis1Placement_Create_1(
            ref gp.Pnt P,
            ref gp.Dir V);

    /// <summary>
    /// Returns the axis as a value marshalled back from the native call, not as a handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_Axis1Placement_Ax1_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern gp.Ax1 Geom_Axis1Placement_Ax1_2(
            System.IntPtr handle);

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_Axis1Placement_Reverse_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern void Geom_Axis1Placement_Reverse_3(
            System.IntPtr handle);

    /// <summary>
    /// Returns a pointer, which Reversed wraps, whereas Reverse_3 returns nothing and only acts
    /// through handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_Axis1Placement_Reversed_4", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern System.IntPtr Geom_Axis1Placement_Reversed_4(
            System.IntPtr handle);

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_Axis1Placement_SetDirection_5", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern void Geom_Axis1Placement_SetDirection_5(
            System.IntPtr handle,
            ref gp.Dir V);

    /// <summary>
    /// The transform goes in as a raw native pointer, unlike the point and direction arguments,
    /// which are passed by reference.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_Axis1Placement_Transform_6", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern void Geom_Axis1Placement_Transform_6(
            System.IntPtr handle,
            System.IntPtr T);

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_Axis1Placement_Copy_7", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern System.IntPtr Geom_Axis1Placement_Copy_7(
            System.IntPtr handle);

    /// <summary>
    /// Wraps a native pointer h that already exists, without calling either create entry point.
    /// </summary>
    internal Axis1Placement(System.IntPtr h) : base(h) {}

    /// <summary>
    /// The base is given a zero pointer, and handle is assigned only once the native create call
    /// returns; if that call throws, the converted exception leaves the constructor and no object
    /// reaches the caller.
    /// </summary>
    public Axis1Placement(ref gp.Ax1 A1) : base(System.IntPtr.Zero)
    {
        try
        {
            handle = Geom_Axis1Placement_Create_0(ref A1);
        }
        catch (System.Runtime.InteropServices.SEHException)
        {
            // Structured exceptions from native code carry no message here, so a plain
            // OpenCascade.Exception is thrown.
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// Follows the same pattern as the Ax1 constructor but builds the native object from a point P
    /// and a direction V.
    /// </summary>
    public Axis1Placement(ref gp.Pnt P,
                          ref gp.Dir V) : base(System.IntPtr.Zero)
    {
        try
        {
            handle = Geom_Axis1Placement_Create_1(ref P,
                                                  ref V);
        }
        catch (System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// Reads the axis through the Ax1_2 entry point; Axis() in the base class reads it through a
    /// different entry point.
    /// </summary>
    public virtual gp.Ax1 Ax1()
    {
        try
        {
            gp.Ax1 __ret = Geom_Axis1Placement_Ax1_2(handle);
            return __ret;
} catch (System.Runtime.InteropServices.SEHException)
{
    throw new OpenCascade.Exception();
}
catch (System.AccessViolationException)
{
    throw new OpenCascade.Exception("Access violation in OpenCascade");
}
    }

    /// <summary>
    /// Acts on the native object behind handle and returns nothing, in contrast to Reversed, which
    /// hands back a separate wrapper.
    /// </summary>
    public virtual void Reverse()
    {
        try
        {
            Geom_Axis1Placement_Reverse_3(handle);
        }
        catch (System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// The pointer from Reversed_4 is wrapped by OpenCascade.Handle.Create; if the wrapper it
    /// creates is not an Axis1Placement, the as cast yields null instead of throwing.
    /// </summary>
    public virtual Axis1Placement Reversed()
    {
        try
        {
            Axis1Placement __ret = OpenCascade.Handle.Create(Geom_Axis1Placement_Reversed_4(handle)) as Axis1Placement;
            return __ret;
} catch (System.Runtime.InteropServices.SEHException)
{
    throw new OpenCascade.Exception();
}
catch (System.AccessViolationException)
{
    throw new OpenCascade.Exception("Access violation in OpenCascade");
}
    }

    /// <summary>
    /// Forwards to this class's own SetDirection_5 entry point, not to the one used by
    /// AxisPlacement.SetDirection.
    /// </summary>
    public virtual void SetDirection(ref gp.Dir V)
    {
        try
        {
            Geom_Axis1Placement_SetDirection_5(handle,
                                               ref V);
        }
        catch (System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// T is converted through OpenCascade.Handle to a raw pointer, the same way AxisPlacement.Angle
    /// passes its argument.
    /// </summary>
    public virtual void Transform(gp.Trsf T)
    {
        try
        {
            Geom_Axis1Placement_Transform_6(handle,
                                            (System.IntPtr)(OpenCascade.Handle)T);
        }
        catch (System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// Wrapped the same way as in Reversed: the pointer from Copy_7 goes through Handle.Create, and
    /// the as cast gives null if the wrapper is of another type.
    /// </summary>
    public virtual Axis1Placement Copy()
    {
        try
        {
            Axis1Placement __ret = OpenCascade.Handle.Create(Geom_Axis1Placement_Copy_7(handle)) as Axis1Placement;
            return __ret;
} catch (System.Runtime.InteropServices.SEHException)
{
    throw new OpenCascade.Exception();
}
catch (System.AccessViolationException)
{
    throw new OpenCascade.Exception("Access violation in OpenCascade");
}
    }

} // Axis1Placement

} // Geom

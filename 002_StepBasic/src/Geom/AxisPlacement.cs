/*
 * Reads and sets the location and direction of an axis, and computes the angle to another axis, on
 * a native object reached through the inherited handle. Each method forwards to one StdCall entry
 * point in OCasToDotNet.dll and turns SEHException and AccessViolationException into
 * OpenCascade.Exception. Points, directions and axes go in by reference and come back by value,
 * while another placement is passed as a native pointer taken from its handle. There is no public
 * constructor; instances come only through the internal pointer constructor, which Axis1Placement
 * calls.
 */
using System;

namespace Geom
{

using gp;
using TColgp;
using TColStd;


/// <summary>
/// Carries its own ClassId value, as Axis1Placement does, and suppresses the unmanaged code
/// security check for all its native calls.
/// </summary>
[OpenCascade.ClassId(14)]
[System.Security.SuppressUnmanagedCodeSecurity]
public class AxisPlacement :  Geometry {

    /// <summary>
    /// The setters return nothing, so their only effect is on the native object behind handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_AxisPlacement_SetAxis_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern void Geom_AxisPlacement_SetAxis_0(
            System.IntPtr handle,
            ref gp.Ax1 A1);

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_AxisPlacement_SetDirection_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern void Geom_AxisPlacement_SetDirection_1(
            System.IntPtr handle,
            ref gp.Dir V);

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_AxisPlacement_SetLocation_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern void Geom_AxisPlacement_SetLocation_2(
            System.IntPtr handle,
            ref gp.Pnt P);

    /// <summary>
    /// Takes the other placement as a second native pointer alongside handle and returns the double
    /// computed on the native side.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_AxisPlacement_Angle_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern double Geom_AxisPlacement_Angle_3(
            System.IntPtr handle,
            System.IntPtr Other);

    /// <summary>
    /// The getters receive their result by value straight from the native call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_AxisPlacement_Axis_4", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern gp.Ax1 Geom_AxisPlacement_Axis_4(
            System.IntPtr handle);

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_AxisPlacement_Direction_5", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern gp.Dir Geom_AxisPlacement_Direction_5(
            System.IntPtr handle);

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "Geom_AxisPlacement_Location_6", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    static extern gp.Pnt Geom_AxisPlacement_Location_6(
            System.IntPtr handle);

    /// <summary>
    /// This is the only constructor: it passes h to the base and creates nothing. Axis1Placement
    /// passes IntPtr.Zero here and assigns handle afterwards.
    /// </summary>
    internal AxisPlacement(System.IntPtr h) : base(h) {}

    /// <summary>
    /// Takes a complete gp.Ax1, whereas SetDirection and SetLocation take only a gp.Dir or a
    /// gp.Pnt.
    /// </summary>
    public virtual void SetAxis(ref gp.Ax1 A1)
    {
        try
        {
            Geom_AxisPlacement_SetAxis_0(handle,
                                         ref A1);
        }
        catch (System.Runtime.InteropServices.SEHException)
        {
            // The SEHException is rethrown as an OpenCascade.Exception with no message, and the
            // original is not passed on as an inner exception.
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            // Access violations get a fixed message, and exception types not caught here leave the
            // method unchanged.
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    public virtual void SetDirection(ref gp.Dir V)
    {
        try
        {
            Geom_AxisPlacement_SetDirection_1(handle,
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

    public virtual void SetLocation(ref gp.Pnt P)
    {
        try
        {
            Geom_AxisPlacement_SetLocation_2(handle,
                                             ref P);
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
    /// Other goes through explicit conversions to OpenCascade.Handle and then to IntPtr, so any
    /// AxisPlacement, including an Axis1Placement, can be passed.
    /// </summary>
    public virtual double Angle(AxisPlacement Other)
    {
        try
        {
            double __ret = Geom_AxisPlacement_Angle_3(handle,
                                                      (System.IntPtr)(OpenCascade.Handle)Other);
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
    /// Reads the axis through Axis_4; Axis1Placement adds its own Ax1 getter, which uses a separate
    /// entry point.
    /// </summary>
    public virtual gp.Ax1 Axis()
    {
        try
        {
            gp.Ax1 __ret = Geom_AxisPlacement_Axis_4(handle);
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
    /// Direction and Location each make their own native call, so reading both crosses into native
    /// code twice.
    /// </summary>
    public virtual gp.Dir Direction()
    {
        try
        {
            gp.Dir __ret = Geom_AxisPlacement_Direction_5(handle);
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
    /// Returns the point by value, so changing the result does not write back through handle;
    /// SetLocation does that.
    /// </summary>
    public virtual gp.Pnt Location()
    {
        try
        {
            gp.Pnt __ret = Geom_AxisPlacement_Location_6(handle);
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

} // AxisPlacement

} // Geom

// The 002 example: a caller of the OpenCASCADE wrappers making a solid, its properties, a file and a refusal.
using System;
using System.IO;

/// <summary>
/// Runs each wrapper call once and prints its result to the console.
/// </summary>
class Program
{
    static void Main()
    {
        var box = new BRepPrimAPI.MakeBox(10, 20, 30);
        var tool = new BRepSweep.Tool(box.Solid());
        // MakeBox takes sizes along X, Y and Z, so the top face lies at z = 30.
        Console.WriteLine($"box: {tool.NbShapes()} shapes, top face {tool.Type(box.TopFace())}");

        var ax = gp.General.XOY();
        // The radii are 5 and 3, so the area is π·5·3 ≈ 47.1239 and the eccentricity is √(1 −
        // 9/25) = 0.8.
        var ellipse = new gp.Elips(ref ax, 5, 3);
        Console.WriteLine($"ellipse 5x3: area {ellipse.Area():F4}, eccentricity {ellipse.Eccentricity()}");
        var surface = new GC.MakeCylindricalSurface(ref ax, 2).Value();
        // U runs from 0 to π, a half turn, and V runs from 0 to 3 along the axis, with a tolerance
        // of 1e-7.
        var face = new BRepLib.MakeFace(surface, 0, Math.PI, 0, 3, 1e-7);
        Console.WriteLine($"half cylinder face: {face.Error()}");

        var points = new GProp.PGProps();
        var a = new gp.Pnt(0, 0, 0);
        var b = new gp.Pnt(2, 1, 0);
        points.AddPoint(ref a);
        // The weight 3 applies to b, which lies 1 from the OX axis and so adds 3 to the moment,
        // while a on the axis adds nothing.
        points.AddPoint(ref b, 3);
        var x = gp.General.OX();
        Console.WriteLine($"points: mass {points.Mass()}, inertia about OX {points.MomentOfInertia(ref x)}");

        string file = Path.Combine(Path.GetTempPath(), "example-box.wrl");
        VrmlAPI.General.Write(box.Solid(), file);
        Console.WriteLine($"VRML written: {new FileInfo(file).Length} bytes in {file}");

        // A zero-width box is degenerate; the line shows whether Solid() came back null and
        // whether a failure was recorded.
        Console.WriteLine($"flat box: solid {(new BRepPrimAPI.MakeBox(10, 0, 30).Solid() == null ? "refused" : "made")}, failure caught: {Standard.Failure.Caught() != null}");
        Console.WriteLine($"failure message: {new Standard.Failure("read back").GetMessageString()}");
    }
}

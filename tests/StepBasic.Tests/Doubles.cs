// Reads a gp value struct (Pnt, Vec, Ax2, ...) as the doubles of OCCT's layout, as a caller of the wrappers would.
using System.Runtime.InteropServices;

static class Doubles
{
    public static double[] Of<T>(T value) where T : struct
    {
        // The struct's memory is read as doubles: a Pnt2d gives two and a Pnt three. T must hold
        // only doubles.
        double[] d = MemoryMarshal.Cast<T, double>(MemoryMarshal.CreateSpan(ref value, 1)).ToArray();
        // Rounding to 9 places hides floating error, and adding 0.0 turns -0.0 into 0.0, so exact
        // array comparisons hold.
        for (int i = 0; i < d.Length; i++) d[i] = System.Math.Round(d[i], 9) + 0.0;
        return d;
    }
}

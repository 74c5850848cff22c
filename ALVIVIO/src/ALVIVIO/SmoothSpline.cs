/*
 * Keeps an editable tone curve: a sorted list of two to sixteen control points on an xlevel by
 * ylevel grid. For two points it becomes a lookup table by linear interpolation, and for more
 * points by a cubic spline. Callers set up the state with sspl_init, edit it with the add, delete
 * and move methods, which each recompute the spline coefficients, then read the table with
 * sspl_get_curve. Every method returns 0 on success and a nonzero code otherwise.
 */
using System;

namespace ALVIVIO
{
  class sspline_t
  {
    public const int MaxPoints = 16;

    /// <summary>
    /// Cleared while points are being changed; every reader returns 3 while it is zero.
    /// </summary>
    public int valid;
    public int xlevel;
    public int ylevel;
    /// <summary>
    /// Count of used entries in x and y, from 2 to MaxPoints; x stays strictly ascending.
    /// </summary>
    public int n;
    public int[] x = new int[MaxPoints];
    public int[] y = new int[MaxPoints];
    /// <summary>
    /// Scratch space handed to CalcSplineCoefficients together with z.
    /// </summary>
    public double[] work1 = new double[MaxPoints];
    public double[] work2 = new double[MaxPoints];
    /// <summary>
    /// Per-point coefficients read by sspl_eval.
    /// </summary>
    public double[] z = new double[MaxPoints];
    /// <summary>
    /// Index window around the last edited point, clamped to 0..n-1; sspl_init stores xlevel-1 in
    /// updateLast instead.
    /// </summary>
    public int updateFirst;
    public int updateLast;
  }

  static partial class SmoothSpline
  {
    /// <summary>
    /// Fills z[0..n-1] for sspl_eval with one sixth of each knot's second derivative of the natural
    /// cubic spline through the n points: z[0] and z[n-1] are zero, and the interior values solve
    /// the tridiagonal system h[i-1] z[i-1] + 2 (h[i-1] + h[i]) z[i] + h[i] z[i+1] =
    /// (y[i+1]-y[i])/h[i] - (y[i]-y[i-1])/h[i-1]. work1 holds the reduced diagonal and work2 the
    /// reduced right-hand side. For two points z stays zero, a straight line.
    /// </summary>
    static void CalcSplineCoefficients(int n, int[] x, int[] y, double[] z, double[] work1, double[] work2)
    {
      Array.Clear(z, 0, z.Length);
      if (n < 3)
      {
        return;
      }

      for (int i = 1; i < n - 1; i++)
      {
        double h0 = x[i] - x[i - 1];
        double h1 = x[i + 1] - x[i];
        work1[i] = 2d * (h0 + h1);
        work2[i] = (y[i + 1] - y[i]) / h1 - (y[i] - y[i - 1]) / h0;
        if (i > 1)
        {
          // Eliminates z[i-1] with the previous row, whose upper neighbour is h0.
          double m = h0 / work1[i - 1];
          work1[i] -= m * h0;
          work2[i] -= m * work2[i - 1];
        }
      }

      for (int i = n - 2; i >= 1; i--)
      {
        z[i] = (work2[i] - (x[i + 1] - x[i]) * z[i + 1]) / work1[i];
      }
    }

    /// <summary>
    /// Binary search finds the first knot with x &gt;= t, then steps back one so that t falls in
    /// [x[lo], x[lo+1]]. With x = {0,100,255}, both t=50 and t=100 pick lo=0. Needs n &gt;= 2.
    /// </summary>
    static double sspl_eval(int t, int n, int[] x, int[] y, double[] z)
    {
      int lo = 0;
      int hi = n - 1;

      if (lo < hi)
      {
        while (lo < hi)
        {
          int mid = (hi + lo) / 2;
          if (x[mid] < t)
          {
            lo = mid + 1;
          }
          else
          {
            hi = mid;
          }
        }
        if (lo > 0)
        {
          lo = lo - 1;
        }
      }

      int x0 = x[lo];
      double h = x[lo + 1] - x0;
      double d = t - x0;
      int y0 = y[lo];

      // This is a cubic in d written in nested form. It gives y0 at d=0 and y[lo+1] at d=h for any
      // z, and it treats z as one sixth of each knot's second derivative.
      return ((y[lo + 1] - y0) / h
              - (z[lo] * 2d + z[lo + 1]) * h
              + ((z[lo + 1] - z[lo]) * d / h + z[lo] * 3d) * d) * d + y0;
    }

    internal static int sspl_init(sspline_t sp, int xlevel, int ylevel)
    {
      if (sp == null)
      {
        return 1;
      }
      if (xlevel < 2 || ylevel < 2)
      {
        return 2;
      }

      sp.valid = 0;
      sp.xlevel = xlevel;
      sp.ylevel = ylevel;

      Array.Clear(sp.x, 0, sspline_t.MaxPoints);
      Array.Clear(sp.y, 0, sspline_t.MaxPoints);
      Array.Clear(sp.work1, 0, sspline_t.MaxPoints);
      Array.Clear(sp.work2, 0, sspline_t.MaxPoints);
      Array.Clear(sp.z, 0, sspline_t.MaxPoints);

      // Starts as a straight diagonal: with 256 levels each, the points are (0,0) and (255,255). z
      // stays zero, and sspl_get_curve never reads z for two points.
      sp.n = 2;
      sp.x[0] = 0;
      sp.y[0] = 0;
      sp.x[1] = xlevel - 1;
      sp.y[1] = ylevel - 1;
      sp.updateFirst = 0;
      sp.updateLast = xlevel - 1;
      sp.valid = 1;

      return 0;
    }

    internal static int sspl_get_points(sspline_t sp, ref int n, int[] x, int[] y)
    {
      if (sp == null)
      {
        return 1;
      }
      if (sp.valid == 0)
      {
        return 3;
      }

      n = sp.n;

      if (x != null)
      {
        for (int i = 0; i < sp.n; i++)
        {
          x[i] = sp.x[i];
        }
      }
      if (y != null)
      {
        for (int i = 0; i < sp.n; i++)
        {
          y[i] = sp.y[i];
        }
      }

      return 0;
    }

    internal static int sspl_get_curve(sspline_t sp, int[] curve)
    {
      if (sp == null || curve == null)
      {
        return 1;
      }
      if (sp.valid == 0)
      {
        return 3;
      }
      if (sp.n < 2)
      {
        return 101;
      }

      // curve needs at least xlevel entries. Left of x[0] and from the last x onward, the curve is
      // held flat at the end y values.
      if (sp.n == 2)
      {
        for (int i = 0; i < sp.x[0]; i++)
        {
          curve[i] = sp.y[0];
        }

        int first = sp.x[0];
        int last = sp.x[1];
        double slope;
        if (first != last)
        {
          // With points (0,0) and (255,255) the slope is 1 and curve[i] = i. Adding 0.5 before the
          // cast rounds to nearest for non-negative values.
          slope = (double)(sp.y[1] - sp.y[0]) / (double)(last - first);
        }
        else
        {
          slope = 0d;
        }

        for (int i = first; i < sp.x[1]; i++)
        {
          int value = (int)((i - sp.x[0]) * slope + sp.y[0] + 0.5);
          if (value >= sp.ylevel)
          {
            value = sp.ylevel - 1;
          }
          else if (value < 0)
          {
            value = 0;
          }
          curve[i] = value;
        }

        for (int i = sp.x[1]; i < sp.xlevel; i++)
        {
          curve[i] = sp.y[1];
        }
      }
      else
      {
        for (int i = 0; i < sp.x[0]; i++)
        {
          curve[i] = sp.y[0];
        }

        for (int i = sp.x[0]; i < sp.x[sp.n - 1]; i++)
        {
          // Clamped to 0..ylevel-1 because the spline can overshoot between points.
          int value = (int)(sspl_eval(i, sp.n, sp.x, sp.y, sp.z) + 0.5);
          if (value >= sp.ylevel)
          {
            value = sp.ylevel - 1;
          }
          else if (value < 0)
          {
            value = 0;
          }
          curve[i] = value;
        }

        for (int i = sp.x[sp.n - 1]; i < sp.xlevel; i++)
        {
          curve[i] = sp.y[sp.n - 1];
        }
      }

      return 0;
    }

    internal static int sspl_add_point(sspline_t sp, int x, int y, ref int index)
    {
      if (sp == null)
      {
        return 1;
      }
      if (sp.valid == 0)
      {
        return 3;
      }
      if (y < 0 || y >= sp.ylevel)
      {
        return 2;
      }
      // New points must lie strictly inside the grid, so they can never replace an end point.
      if (x <= 0 || x >= sp.xlevel - 1)
      {
        return 2;
      }

      int count = sp.n;
      if (count == sspline_t.MaxPoints)
      {
        return 11;
      }
      if (x <= sp.x[0] || x >= sp.x[count - 1])
      {
        return 12;
      }

      int pos = 0;
      // The loop stops because x is below the last x; pos ends at the first index whose x is not
      // below x.
      while (sp.x[pos] < x)
      {
        pos++;
      }
      if (sp.x[pos] == x)
      {
        return 12;
      }

      sp.valid = 0;
      // Shifts entries pos..n-1 up by one; the MaxPoints check leaves room for this.
      Array.Copy(sp.x, pos, sp.x, pos + 1, count - pos);
      Array.Copy(sp.y, pos, sp.y, pos + 1, count - pos);
      sp.n = sp.n + 1;
      sp.x[pos] = x;
      sp.y[pos] = y;

      CalcSplineCoefficients(sp.n, sp.x, sp.y, sp.z, sp.work1, sp.work2);

      // Inserting at pos 2, which gives n = 5, sets the window to 0..4.
      sp.updateFirst = Math.Max(pos - 3, 0);
      sp.updateLast = Math.Min(sp.n - 1, pos + 4);
      sp.valid = 1;

      index = pos;

      return 0;
    }

    internal static int sspl_del_point(sspline_t sp, int i)
    {
      if (sp == null)
      {
        return 1;
      }
      if (sp.valid == 0)
      {
        return 3;
      }

      int count = sp.n;
      if (count == 2)
      {
        return 13;
      }
      if (i < 0 || i >= count)
      {
        return 2;
      }
      if (i == 0 || i == count - 1)
      {
        return 14;
      }

      sp.valid = 0;
      // With n = 4, deleting index 1 moves x[2] and x[3] down to x[1] and x[2], then clears the
      // freed slot x[3].
      Array.Copy(sp.x, i + 1, sp.x, i, count - i - 1);
      Array.Copy(sp.y, i + 1, sp.y, i, count - i - 1);
      sp.n = sp.n - 1;
      sp.x[sp.n] = 0;
      sp.y[sp.n] = 0;

      CalcSplineCoefficients(sp.n, sp.x, sp.y, sp.z, sp.work1, sp.work2);

      sp.updateFirst = Math.Max(i - 3, 0);
      sp.updateLast = Math.Min(sp.n - 1, i + 4);
      sp.valid = 1;

      return 0;
    }

    internal static int sspl_move_point(sspline_t sp, int i, int x, int y)
    {
      if (sp == null)
      {
        return 1;
      }
      if (sp.valid == 0)
      {
        return 3;
      }
      if (i < 0 || i >= sp.n)
      {
        return 2;
      }
      if (x < 0 || x >= sp.xlevel)
      {
        return 2;
      }
      if (y < 0 || y >= sp.ylevel)
      {
        return 2;
      }

      bool movable;
      // Keeps x strictly ascending; end points may move along x but never past their neighbour.
      if (i == 0)
      {
        movable = sp.x[1] > x;
      }
      else if (i == sp.n - 1)
      {
        movable = x > sp.x[sp.n - 2];
      }
      else
      {
        movable = sp.x[i - 1] < x && x < sp.x[i + 1];
      }
      if (!movable)
      {
        return 15;
      }

      sp.valid = 0;
      sp.x[i] = x;
      sp.y[i] = y;

      CalcSplineCoefficients(sp.n, sp.x, sp.y, sp.z, sp.work1, sp.work2);

      sp.updateFirst = Math.Max(i - 3, 0);
      sp.updateLast = Math.Min(sp.n - 1, i + 3);
      sp.valid = 1;

      return 0;
    }
  }
}

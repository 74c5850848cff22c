/*
 * The managed face of the smooth spline for the tone curve control: one ARWinSpline holds one
 * sspline_t. Init sets the grid and the straight diagonal, MovePoint and AddPoint edit the points,
 * and GetCurve writes one output level per input level. Each call passes SmoothSpline's return
 * code on (0 on success).
 */
using System;
using ALVIVIO;

namespace CNPSPAR
{
  public class ARWinSpline : IDisposable
  {
    /// <summary>
    /// The spline state; released by Dispose.
    /// </summary>
    private sspline_t mSpline = new sspline_t();

    /// <summary>
    /// Sets an xlevel by ylevel grid with the points (0,0) and (xlevel-1,ylevel-1).
    /// </summary>
    public int Init(int xlevel, int ylevel)
    {
      return SmoothSpline.sspl_init(mSpline, xlevel, ylevel);
    }

    /// <summary>
    /// Moves point index to the level (x, y).
    /// </summary>
    public int MovePoint(int index, double x, double y)
    {
      return SmoothSpline.sspl_move_point(mSpline, index, (int)x, (int)y);
    }

    /// <summary>
    /// Inserts a point at the level (x, y) between the end points; rc receives the return code.
    /// </summary>
    public void AddPoint(double x, double y, out int rc)
    {
      int index = 0;
      rc = SmoothSpline.sspl_add_point(mSpline, (int)x, (int)y, ref index);
    }

    /// <summary>
    /// Writes the curve into curve, which needs xlevel entries.
    /// </summary>
    public int GetCurve(int[] curve)
    {
      return SmoothSpline.sspl_get_curve(mSpline, curve);
    }

    /// <summary>
    /// Releases the spline state.
    /// </summary>
    public void Dispose()
    {
      mSpline = null;
    }
  }
}

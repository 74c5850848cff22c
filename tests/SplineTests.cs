/*
 * The tone curve's spline: ToneCurve hands its anchors to CNPSPAR.ARWinSpline (over 005's
 * SmoothSpline) and draws the curve it gets back, one output level per input level.
 */
using System.Linq;
using CNPSPAR;
using Xunit;

namespace QUADAVAN.Tests
{
    public class SplineTests
    {
        /// <summary>As ToneCurve.UpdateDispCurve: the end anchors move points 0 and 1, the others are added.</summary>
        private static int[] Curve(params int[] xy)
        {
            int[] curve = new int[256];
            using (ARWinSpline spline = new ARWinSpline())
            {
                int rc;
                spline.Init(256, 256);
                spline.MovePoint(0, xy[0], xy[1]);
                spline.MovePoint(1, xy[xy.Length - 2], xy[xy.Length - 1]);
                for (int i = 2; i < xy.Length - 2; i += 2)
                {
                    spline.AddPoint(xy[i], xy[i + 1], out rc);
                    Assert.Equal(0, rc);
                }
                Assert.Equal(0, spline.GetCurve(curve));
            }
            return curve;
        }

        [Fact]
        public void CurvePassesThroughAnchors()
        {
            // Two anchors: a straight line between them, flat outside.
            int[] line = Curve(20, 10, 220, 210);
            Assert.Equal(new[] { 10, 10, 60, 110, 210, 210 }, new[] { line[0], line[20], line[70], line[120], line[220], line[255] });

            // Interior anchors: the curve meets each one and runs smoothly between them.
            int[] s = Curve(0, 0, 64, 128, 192, 160, 255, 255);
            Assert.Equal(new[] { 0, 128, 160, 255 }, new[] { s[0], s[64], s[192], s[255] });
            Assert.InRange(s[32], 33, 127);
            Assert.True(s.Skip(1).Zip(s, (b, a) => System.Math.Abs(b - a)).Max() <= 4);
        }

        [Fact]
        public void CurveIsClampedAndPointsKeepTheirOrder()
        {
            // A steep swing makes the spline undershoot past (20,0); the curve is held at 0.
            int[] steep = Curve(0, 0, 10, 255, 20, 0, 255, 255);
            Assert.Equal(255, steep[10]);
            Assert.Equal(0, steep[30]);
            Assert.All(steep, v => Assert.InRange(v, 0, 255));

            // A second point on a taken level, or one on an end level, is refused.
            using (ARWinSpline spline = new ARWinSpline())
            {
                int rc;
                spline.Init(256, 256);
                spline.AddPoint(100, 50, out rc);
                spline.AddPoint(100, 80, out rc);
                Assert.Equal(12, rc);
                spline.AddPoint(0, 80, out rc);
                Assert.Equal(2, rc);
            }
        }
    }
}

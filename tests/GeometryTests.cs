/*
 * Checks the plane geometry of Line2D and Arc2D against hand-worked cases: the foot of a
 * perpendicular, signed offsets, parallelism, point-on tests, crossings, connection and
 * comparison, and Matrix mapping of points and vectors. Curves come from Model's Line and Arc
 * helpers and lie at Z 0, so results are compared in X and Y only, to six decimals through Near.
 */
using System;
using Transferdata;
using Xunit;
using static Model;

public class GeometryTests
{
    /// <summary>
    /// Six decimal places absorb rounding from square roots and trigonometry; the point overload
    /// ignores Z because every curve here lies in the plane Z 0.
    /// </summary>
    static void Near(double expected, double actual) => Assert.Equal(expected, actual, 6);
    static void Near(double x, double y, Point3D point) { Near(x, point.X); Near(y, point.Y); }

    [Fact]
    public void LineFootOffsetParallelAndPointOn()
    {
        Line2D line = Line(0, 0, 10, 0);
        double dLen = 0, dParam = 0;
        // Point (4,3) over the line from (0,0) to (10,0): its foot is (4,0), its distance 3, and
        // its parameter 4/10 = 0.4.
        Near(4, 0, line.GetFoot(new Point3D(4, 3, 0), ref dLen, ref dParam));
        Near(3, dLen);
        Near(0.4, dParam);
        // Past the end and below the line, the distance is signed (-3 on this side) and the
        // parameter 14/10 = 1.4 is not clamped to [0,1].
        line.GetFoot(new Point3D(14, -3, 0), ref dLen, ref dParam);
        Near(-3, dLen);
        Near(1.4, dParam);

        // Offsetting by a point's foot distance puts the line through that point.
        Curve2D offset = line.OffsetBy(-3);
        offset.GetFoot(new Point3D(14, -3, 0), ref dLen, ref dParam);
        Near(0, dLen);
        // The offset keeps its start at x 0 and moves it to y -3, the same side that gave the
        // negative foot distance.
        Near(0, -3, offset.EndPoint1);

        double dist = 0;
        // A line at y 5 running the other way still counts as parallel, and dist returns the gap
        // of 5.
        Assert.True(line.IsParallelTo(Line(20, 5, 0, 5), Devi.ModelDefault(), ref dist));
        Near(5, dist);
        // A rise of 3 over 10 is too steep for Devi.ModelDefault(), and a line is not reported
        // parallel to an arc.
        Assert.False(line.IsParallelTo(Line(0, 5, 10, 8), Devi.ModelDefault(), ref dist));
        Assert.False(line.IsParallelTo(Arc(10, 0, 0, 10, 0, 0), Devi.ModelDefault(), ref dist));
        // The angle tolerance is in degrees: a skew of 8 in 1000 is within 1 degree.
        Assert.True(Line(0, 0, 1000, 0).IsParallelTo(Line(0, 100, 1000, 108), new Devi(1, 1), ref dist));

        // With this Devi, a point 0.5 off the line and a point 0.5 past its end both count as on
        // it, while 2 off or 2 past do not, so PtOn checks both the distance and the extent.
        Devi devi = new Devi(1, 1e-6);
        Assert.True(line.PtOn(new Point3D(5, 0.5, 0), devi, ref dParam));
        Assert.True(line.PtOn(new Point3D(10.5, 0, 0), devi, ref dParam));
        Assert.False(line.PtOn(new Point3D(5, 2, 0), devi, ref dParam));
        Assert.False(line.PtOn(new Point3D(12, 0, 0), devi, ref dParam));
        // The second argument of PointAt is a sideways distance with the same sign as GetFoot's:
        // at parameter 0.7, +2 lands at (7,2).
        Near(7, 2, line.PointAt(0.7, 2));
    }

    [Fact]
    public void ArcFootOffsetLengthAndDirection()
    {
        // Radius 10 about the origin, sweeping counterclockwise from (10,0) to (0,10), as the
        // directions below show.
        Arc2D quarter = Arc(10, 0, 0, 10, 0, 0);
        double dLen = 0, dParam = 0;
        // (12,12) projects onto the 45° point (10/√2, 10/√2), lies 12√2 − 10 ≈ 6.97 outside the
        // arc, and sits halfway along the sweep, 45/90 = 0.5.
        Near(10 / Math.Sqrt(2), 10 / Math.Sqrt(2), quarter.GetFoot(new Point3D(12, 12, 0), ref dLen, ref dParam));
        Near(12 * Math.Sqrt(2) - 10, dLen);
        Near(0.5, dParam);

        // Offsetting by that distance gives a concentric arc of radius 12√2 through (12,12), which
        // IsParallelTo reports with the same gap.
        Arc2D offset = (Arc2D)quarter.OffsetBy(dLen);
        double dist = 0;
        Assert.True(quarter.IsParallelTo(offset, Devi.ModelDefault(), ref dist));
        Near(dLen, dist);
        offset.GetFoot(new Point3D(12, 12, 0), ref dLen, ref dParam);
        Near(0, dLen);

        Near(Math.PI / 2, quarter.ArcAngle());
        // Length is radius times sweep: 10 × π/2 = 5π.
        Near(5 * Math.PI, quarter.Length());
        // Directions are tangent angles in radians: π/2 at the start, heading +y, and π at the
        // end, heading -x.
        Near(Math.PI / 2, quarter.DirectionAt(0));
        Near(Math.PI, quarter.DirectionAt(1));
        Near(0, 10, quarter.PointAt(1));
        // (6,8) lies on the circle inside the quarter; (-6,8) lies on the circle but outside the
        // sweep.
        Assert.True(quarter.PtOn(new Point3D(6, 8, 0), new Devi(1, 1e-6), ref dParam));
        Assert.False(quarter.PtOn(new Point3D(-6, 8, 0), new Devi(1, 1e-6), ref dParam));
    }

    [Fact]
    public void CrossingsWithAndWithoutBounds()
    {
        Devi devi = Devi.Default();
        Point3D p1 = null, p2 = null;
        Line2D line = Line(0, 0, 10, 0);
        // The count is returned and the points come back in p1 and p2; with a last argument of 1 a
        // crossing must lie on both curves, while 0 extends them, so x 20 is found only unbounded.
        Assert.Equal(1, line.IntersectWithCurve(Line(5, -5, 5, 5), devi, 1, ref p1, ref p2));
        Near(5, 0, p1);
        Assert.Equal(0, line.IntersectWithCurve(Line(20, -5, 20, 5), devi, 1, ref p1, ref p2));
        Assert.Equal(1, line.IntersectWithCurve(Line(20, -5, 20, 5), devi, 0, ref p1, ref p2));
        Near(20, 0, p1);
        // Parallel lines give no crossing even when unbounded.
        Assert.Equal(0, line.IntersectWithCurve(Line(0, 5, 10, 5), devi, 0, ref p1, ref p2));

        // Upper half circle of radius 5 about the origin, from (5,0) to (-5,0).
        Arc2D upper = Arc(5, 0, -5, 0, 0, 0);
        // y 3 meets the circle at x ±4 (a 3-4-5 triangle), reported here as (-4,3) then (4,3).
        Assert.Equal(2, Line(-10, 3, 10, 3).IntersectWithCurve(upper, devi, 1, ref p1, ref p2));
        Near(-4, 3, p1);
        Near(4, 3, p2);
        // y -3 meets only the lower half, so bounded gives 0, while unbounded uses the full circle
        // and gives 2.
        Assert.Equal(0, Line(-10, -3, 10, -3).IntersectWithCurve(upper, devi, 1, ref p1, ref p2));
        Assert.Equal(2, Line(-10, -3, 10, -3).IntersectWithCurve(upper, devi, 0, ref p1, ref p2));
        Assert.Equal(1, upper.IntersectWithCurve(Line(3, -10, 3, 10), devi, 1, ref p1, ref p2));
        Near(3, 4, p1);

        // Radius 5 about (6,0), upper half; the two circles meet at (3,±4), and only (3,4) lies on
        // both upper arcs.
        Arc2D other = Arc(11, 0, 1, 0, 6, 0);
        Assert.Equal(1, upper.IntersectWithCurve(other, devi, 1, ref p1, ref p2));
        Near(3, 4, p1);
        Assert.Equal(2, upper.IntersectWithCurve(other, devi, 0, ref p1, ref p2));
        // Centres 25 apart exceed the sum of the radii, 10, so there is no crossing even
        // unbounded.
        Assert.Equal(0, upper.IntersectWithCurve(Arc(30, 0, 20, 0, 25, 0), devi, 0, ref p1, ref p2));
    }

    [Fact]
    public void CurvesConnectAndCompare()
    {
        Line2D line = Line(0, 0, 6000, 0);
        // Lines connect when they meet end to end or overlap along the same line, in either
        // direction; a gap of 2 at the joint does not connect.
        Assert.True(line.IsConnect(Line(6000, 0, 12000, 0)));
        Assert.True(line.IsConnect(Line(-1000, 0, 7000, 0)));
        Assert.True(line.IsConnect(Line(7000, 0, -1000, 0)));
        Assert.False(line.IsConnect(Line(6002, 0, 12000, 0)));
        // Comparison ignores direction and allows 0.5 at one end, but not 2.
        Assert.True(line.compareCurve2D(Line(6000, 0.5, 0, 0)));
        Assert.False(line.compareCurve2D(Line(0, 0, 6000, 2)));
        Assert.True(Arc(10, 0, 0, 10, 0, 0).compareCurve2D(Arc(10, 0, 0, 10, 0, 0)));
        // Swapping an arc's ends makes the other, larger sweep about the same centre, so unlike a
        // reversed line it compares unequal.
        Assert.False(Arc(10, 0, 0, 10, 0, 0).compareCurve2D(Arc(0, 10, 10, 0, 0, 0)));
        Assert.False(line.compareCurve2D(Arc(0, 0, 6000, 0, 3000, 0)));
    }

    [Fact]
    public void MatrixMovesPointsByTheOriginButNotVectors()
    {
        // Each result component is a dot product with one axis: (1,2,3) gives (2,-1,3) as a
        // vector, while a point first has the origin subtracted, (11,2,3) − (10,0,5) = (1,2,-2),
        // giving (2,-1,-2).
        Matrix matrix = new Matrix
        {
            matrixX = new Vector3D(0, 1, 0), matrixY = new Vector3D(-1, 0, 0), matrixZ = new Vector3D(0, 0, 1),
            origion = new Point3D(10, 0, 5),
        };
        Vector3D vector = null;
        matrix.GeMatrixVEC(new Vector3D(1, 2, 3), ref vector);
        Assert.Equal((2.0, -1.0, 3.0), (vector.X, vector.Y, vector.Z));
        Point3D point = null;
        matrix.GeMatrixPT(new Point3D(11, 2, 3), ref point);
        Assert.Equal((2.0, -1.0, -2.0), (point.X, point.Y, point.Z));
    }
}

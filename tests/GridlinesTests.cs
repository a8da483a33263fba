using System.Collections.Generic;
using System.Linq;
using Transferdata;
using Xunit;
using static Model;

public class GridlinesTests
{
    /// <summary>Runs the whole pass on beam axes of width 300 and 500x500 columns.</summary>
    static (List<Curve2D> lines, List<Point3D> points) Run(IEnumerable<Curve2D> beams, IEnumerable<Point3D> columns)
    {
        Gridlines grid = new Gridlines();
        foreach (Curve2D beam in beams)
        {
            grid.AddcvList(beam);
            grid.AddcvBs(300);
        }
        foreach (Point3D column in columns)
        {
            grid.AddptList(column);
            grid.AddptoList(column);
            grid.AddptBs(500);
            grid.AddptHs(500);
            grid.AddptRot(0);
        }
        grid.CalcConnect();
        grid.MergeGridLine();
        grid.GridPointInColumn();
        grid.ExtendGridCurve();
        grid.InsertPoint();
        grid.CreateGridElement();
        List<Curve2D> lines = new List<Curve2D>();
        List<Point3D> points = new List<Point3D>();
        grid.CorrespondenceAxisLable(ref lines, ref points);
        return (lines, points);
    }

    static string Text(Curve2D line) => $"{line.EndPoint1.X:0},{line.EndPoint1.Y:0} {line.EndPoint2.X:0},{line.EndPoint2.Y:0}";
    static string Text(Point3D point) => $"{point.X:0},{point.Y:0}";

    [Fact]
    public void TwoBayFrameGivesItsFiveGridLines()
    {
        var columns = new[] { 0.0, 6000 }.SelectMany(y => new[] { 0.0, 6000, 12000 }.Select(x => new Point3D(x, y, 0)));
        var (lines, points) = Run(new[]
        {
            Line(0, 0, 6000, 0), Line(6000, 0, 12000, 0), Line(0, 6000, 6000, 6000), Line(6000, 6000, 12000, 6000),
            Line(0, 0, 0, 6000), Line(6000, 0, 6000, 6000), Line(12000, 0, 12000, 6000),
        }, columns);

        Assert.Equal(new[] { "0,0 12000,0", "0,6000 12000,6000", "0,0 0,6000", "6000,0 6000,6000", "12000,0 12000,6000" },
            lines.Select(Text));
        // Every column stands where grid lines cross, so InsertPoint adds no point of its own.
        Assert.Empty(points);
    }

    [Fact]
    public void PiecesMergeOnTheirCommonOffsetAndLooseJointsAndColumnsBecomePoints()
    {
        // Two of three collinear pieces sit 100 to the left of the first: the merged line takes
        // that offset. The joints between pieces meet no column and no other line, so each becomes
        // a point on it, and so does the column off every line; the column at the start does not.
        var (lines, points) = Run(new[] { Line(0, 0, 4000, 0), Line(4000, 100, 8000, 100), Line(8000, 100, 12000, 100) },
            new[] { new Point3D(0, 0, 0), new Point3D(3000, 3000, 0) });

        Assert.Equal("0,100 12000,100", Text(lines.Single()));
        Assert.Equal(new[] { "4000,100", "8000,100", "3000,3000" }, points.Select(Text));
    }

    [Fact]
    public void ArcPiecesMergeUnderHalfACircle()
    {
        var (lines, _) = Run(new[]
        {
            Arc(6000, 0, 4242.6406871, 4242.6406871, 0, 0), Arc(4242.6406871, 4242.6406871, 0, 6000, 0, 0),
            Arc(0, 6000, -6000, 0, 0, 0),
        }, new Point3D[0]);

        Assert.Equal(new[] { "6000,0 0,6000", "0,6000 -6000,0" }, lines.Select(Text));
        Assert.All(lines, line => Assert.True(line.GetIsArc()));
    }
}

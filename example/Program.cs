/*
 * Builds a one-storey model in memory through small helpers, hands it to WriteDate for export,
 * then feeds the same storey's constructs to Gridlines. Add wraps a type name, a section and a
 * shape in a Construct and inserts it into the storey. Line and OnAxis make the flat lines and
 * axis shapes the model needs, and Main nests storey, building, site and project, each under key
 * 1. The WriteDate and Gridlines methods run in the fixed order Main shows, and the grid results
 * come back through two lists passed by ref.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Transferdata;

// Builds one storey (two 500x500 columns, a beam between them, a wall and a four-edged slab), runs
// it through WriteDate into the folder named on the command line and prints the path it returns,
// then runs Gridlines on the storey's beam and wall axes and columns and prints its lines and points.
class Program
{
    /// <summary>
    /// The key is the storey's current construct count. If each insert raises that count by one,
    /// Main's five constructs get keys 0 to 4 in the order they are added.
    /// </summary>
    static void Add(Buildingstorey storey, string type, InstanceSection section, InstanceShape shape)
    {
        InstanceType instanceType = new InstanceType();
        instanceType.SetType(type);
        Construct construct = new Construct();
        construct.SetInstanceType(instanceType);
        construct.SetInstanceSections(section);
        construct.SetInstanceShapes(shape);
        storey.AddConstructs(storey.GetConstructs().Count, construct);
    }

    /// <summary>
    /// Both ends lie at z = 0, so every line this makes is flat and only x and y vary.
    /// </summary>
    static Line2D Line(double x1, double y1, double x2, double y2)
    {
        Line2D line = new Line2D();
        line.EndPoint1 = new Point3D(x1, y1, 0);
        line.EndPoint2 = new Point3D(x2, y2, 0);
        return line;
    }

    /// <summary>
    /// The returned shape has only its axis set; the beam and the wall use it, and the slab does
    /// not.
    /// </summary>
    static InstanceShape OnAxis(Line2D line)
    {
        Axis axis = new Axis();
        axis.SetCurve(line);
        InstanceShape shape = new InstanceShape();
        shape.SetAxis(axis);
        return shape;
    }

    static void Main(string[] args)
    {
        // With no argument, args[0] throws IndexOutOfRangeException. A relative path resolves
        // against the current directory, and CreateDirectory does nothing when the folder already
        // exists.
        string folder = Path.GetFullPath(args[0]);
        Directory.CreateDirectory(folder);
        Buildingstorey storey = new Buildingstorey();
        storey.SetElevationName("1F");
        storey.TopEle = 3000;
        // Columns stand at (0, 0) and (6000, 0), the same points the beam's axis joins.
        foreach (double x in new[] { 0.0, 6000.0 })
        {
            InstanceShape column = new InstanceShape();
            column.Coljoin = new joint();
            column.Coljoin.SetPT(x, 0, 0);
            Add(storey, "IfcColumn", new InstanceSection { B = 500, H = 500 }, column);
        }
        InstanceShape beam = OnAxis(Line(0, 0, 6000, 0));
        // The chained assignment gives hiff1 and hiff2 the same value, -100.
        beam.hiff1 = beam.hiff2 = -100;
        Add(storey, "IfcBeam", new InstanceSection { B = 300, H = 600 }, beam);
        // The wall's width goes in T, not B, and the grid loop below reads T for every axis that
        // is not a beam.
        Add(storey, "IfcWallStandardCase", new InstanceSection { T = 200 }, OnAxis(Line(0, 6000, 6000, 6000)));
        InstanceSection slab = new InstanceSection();
        double[] xs = { 0, 6000, 6000, 0 }, ys = { 0, 0, 6000, 6000 };
        // The (i + 1) % 4 index wraps the last edge back to the start. At i = 3 the edge runs from
        // (0, 6000) to (0, 0), which closes the four-edged outline.
        for (int i = 0; i < 4; i++)
            slab.AddCurve2D(i, Line(xs[i], ys[i], xs[(i + 1) % 4], ys[(i + 1) % 4]));
        Add(storey, "IfcSlab", slab, new InstanceShape { SlabThick = 120 });

        Building building = new Building();
        building.AddBuildingstoreys(1, storey);
        Site site = new Site();
        site.AddBuildings(1, building);
        Project project = new Project();
        project.Addsties(1, site);

        WriteDate writer = new WriteDate();
        writer.CreateProjcet();
        writer.SetProject(project);
        writer.Dealproject();
        // The file path is joined with a backslash, and what gets printed is whatever UseProject
        // returns.
        Console.WriteLine(writer.UseProject(folder + "\\model.yjk", "model"));

        Gridlines grid = new Gridlines();
        foreach (Construct construct in storey.GetConstructs().Values)
        {
            InstanceSection section = construct.GetInstanceSection();
            InstanceShape shape = construct.GetInstanceShapes();
            // For each column, the point, the same point again, B, H and the angle go into five
            // lists together. Index i of each list therefore describes the same column.
            if (construct.GetinstanceType().GetTypeName() == "IfcColumn")
            {
                grid.AddptList(shape.Coljoin.GetPT());
                grid.AddptoList(shape.Coljoin.GetPT());
                grid.AddptBs(section.B);
                grid.AddptHs(section.H);
                grid.AddptRot(shape.GetColAngle());
            }
            else if (shape.GetAxis() != null)
            {
                grid.AddcvList(shape.GetAxis().GetCurve());
                // The width fed to Gridlines is B for the beam (300) and T for the wall (200).
                grid.AddcvBs(construct.GetinstanceType().GetTypeName() == "IfcBeam" ? section.B : section.T);
            }
        }
        // The grid steps run in this order, each after the inputs above are all added.
        grid.CalcConnect();
        grid.MergeGridLine();
        grid.GridPointInColumn();
        grid.ExtendGridCurve();
        grid.InsertPoint();
        grid.CreateGridElement();
        List<Curve2D> lines = new List<Curve2D>();
        List<Point3D> points = new List<Point3D>();
        grid.CorrespondenceAxisLable(ref lines, ref points);
        foreach (Curve2D line in lines)
            Console.WriteLine($"grid line ({line.EndPoint1.X}, {line.EndPoint1.Y}) - ({line.EndPoint2.X}, {line.EndPoint2.Y})");
        foreach (Point3D point in points)
            Console.WriteLine($"grid point ({point.X}, {point.Y})");
    }
}

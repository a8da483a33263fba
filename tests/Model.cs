/*
 * Helpers that build Transferdata project trees for the tests and read back the text listing that
 * WriteDate produces. Add, Line, Arc, OnAxis and Column put members into a storey; Of wraps the
 * storey in a building, a site and a project under key 1. Write runs WriteDate in its required
 * order, CreateProjcet, SetProject, Dealproject, then UseProject, and Entities parses the
 * resulting file one kind at a time.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Transferdata;

/// <summary>Builds building models for the tests and reads back the listing WriteDate writes.</summary>
static class Model
{
    public static Construct Add(Buildingstorey storey, string type, InstanceSection section, InstanceShape shape)
    {
        InstanceType instanceType = new InstanceType();
        instanceType.SetType(type);
        Construct construct = new Construct();
        construct.SetInstanceType(instanceType);
        construct.SetInstanceSections(section);
        construct.SetInstanceShapes(shape);
        // Keying by the current count puts constructs in the order they are added, starting from
        // 0.
        storey.AddConstructs(storey.GetConstructs().Count, construct);
        return construct;
    }

    public static Line2D Line(double x1, double y1, double x2, double y2)
    {
        Line2D line = new Line2D();
        line.EndPoint1 = new Point3D(x1, y1, 0);
        line.EndPoint2 = new Point3D(x2, y2, 0);
        return line;
    }

    public static Arc2D Arc(double x1, double y1, double x2, double y2, double xc, double yc)
    {
        Arc2D arc = new Arc2D();
        arc.SetPT1(new Point3D(x1, y1, 0));
        arc.SetPT2(new Point3D(x2, y2, 0));
        arc.SetPTC(new Point3D(xc, yc, 0));
        arc.SetIsArc(true);
        return arc;
    }

    public static InstanceShape OnAxis(Curve2D curve)
    {
        Axis axis = new Axis();
        axis.SetCurve(curve);
        // The axis carries the curve's arc flag, so an Arc made here with SetIsArc(true) is
        // written as an arc.
        axis.SetIsArc(curve.GetIsArc());
        InstanceShape shape = new InstanceShape();
        shape.SetAxis(axis);
        return shape;
    }

    public static InstanceShape Column(double x, double y, double eon)
    {
        // WriteDateTests reads ColEcon back as the Eon of the column's node.
        InstanceShape shape = new InstanceShape { ColEcon = eon };
        shape.Coljoin = new joint();
        shape.Coljoin.SetPT(x, y, 0);
        return shape;
    }

    public static Project Of(Buildingstorey storey)
    {
        Building building = new Building();
        // Storeys, buildings and sites sit under key 1; a test adding a second storey uses key 2
        // and reaches it through GetSites()[1].GetBuildings()[1].
        building.AddBuildingstoreys(1, storey);
        Site site = new Site();
        site.AddBuildings(1, building);
        Project project = new Project();
        project.Addsties(1, site);
        return project;
    }

    /// <summary>Runs the model through WriteDate into a fresh folder; returns UseProject's path and the folder.</summary>
    public static string Write(Project project, out string folder)
    {
        // A fresh random folder keeps each run's output apart.
        folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        WriteDate writer = new WriteDate();
        writer.CreateProjcet();
        writer.SetProject(project);
        writer.Dealproject();
        // The tests expect the returned path to be the same name with the .ydb extension.
        return writer.UseProject(folder + "\\model.yjk", "model");
    }

    /// <summary>The listing's entities of one kind: "id", "floor" and each field by name.</summary>
    public static List<Dictionary<string, string>> Entities(string ydb, string kind)
    {
        // Each listing line reads "kind id floor field=value …", split on spaces; fields from the
        // fourth word on become entries, and id and floor are added under their own keys.
        return File.ReadAllLines(ydb).Select(l => l.Split(' ')).Where(p => p[0] == kind).Select(p =>
        {
            Dictionary<string, string> e = p.Skip(3).Select(f => f.Split('=')).ToDictionary(f => f[0], f => f[1]);
            e["id"] = p[1];
            e["floor"] = p[2];
            return e;
        }).ToList();
    }
}

/*
 * End-to-end checks of WriteDate: storeys of columns, beams, walls and slabs are written through
 * Model.Write and read back by kind. They cover whole-number elevations and sections, snapping of
 * beam ends to column nodes, offsets less node Eon, sharing of definitions, how arcs are written,
 * the edge grids of slabs and a separate floor for each storey.
 */
using System.Collections.Generic;
using System.Linq;
using Transferdata;
using Xunit;
using static Model;

public class WriteDateTests
{
    [Fact]
    public void WritesTheStoreyAsFloorsNodesGridsDefinitionsAndMembers()
    {
        // Level and Height come out as 3000 and 3000 from a base of 3000.4 and a rise of 3000.2.
        Buildingstorey storey = new Buildingstorey { BaseEle = 3000.4, TopEle = 6000.6 };
        storey.SetElevationName("1F");
        // The column at (0,0) has an Eon of 100; the one at (6000,0) has none.
        Add(storey, "IfcColumn", new InstanceSection { B = 500, H = 500 }, Column(0, 0, 100));
        Add(storey, "IfcColumn", new InstanceSection { B = 500, H = 500 }, Column(6000, 0, 0));
        InstanceShape beam1 = OnAxis(Line(0, 0, 6000, 0));
        // Expected EZ1 and EZ2 are 300 − 100 = 200 at the (0,0) end and 50 − 0 = 50 at the
        // (6000,0) end.
        beam1.hiff1 = 300;
        beam1.hiff2 = 50;
        Add(storey, "IfcBeam", new InstanceSection { B = 300, H = 600 }, beam1);
        // 300.4 × 599.6 rounds to 300 × 600 and shares the first beam's definition; its start at y
        // 0.5 snaps to the column node at (6000,0).
        Add(storey, "IfcBeam", new InstanceSection { B = 300.4, H = 599.6 }, OnAxis(Line(6000, 0.5, 6000, 6000)));
        Add(storey, "IfcBeam", new InstanceSection { B = 250, H = 500 }, OnAxis(Line(0, 0, 0, 6000)));
        // Arc beam centred at (10000,2000), running from (10000,0) to (12000,2000).
        Add(storey, "IfcBeam", new InstanceSection { B = 300, H = 600 }, OnAxis(Arc(10000, 0, 12000, 2000, 10000, 2000)));
        // Thicknesses 199.6 and 200.4 both round to 200, so both walls share one wall definition.
        Add(storey, "IfcWallStandardCase", new InstanceSection { T = 199.6 }, OnAxis(Line(0, 6000, 6000, 6000)));
        Add(storey, "IfcWallStandardCase", new InstanceSection { T = 200.4 }, OnAxis(Line(6000, 6000, 6000, 9000)));
        InstanceSection slab = new InstanceSection();
        double[] xs = { 0, 6000, 6000, 0 }, ys = { 0, 0, 6000, 6000 };
        // Edge i runs from corner i to corner (i+1) mod 4, closing the square.
        for (int i = 0; i < 4; i++)
            slab.AddCurve2D(i, Line(xs[i], ys[i], xs[(i + 1) % 4], ys[(i + 1) % 4]));
        Add(storey, "IfcSlab", slab, new InstanceShape { SlabThick = 120 });
        InstanceSection free = new InstanceSection();
        xs = new double[] { 6000, 12000, 12000, 6000 };
        for (int i = 0; i < 4; i++)
            free.AddCurve2D(i, Line(xs[i], ys[i], xs[(i + 1) % 4], ys[(i + 1) % 4]));
        // The second slab touches no beam or wall along its outer edges and has no thickness set.
        Add(storey, "IfcSlab", free, new InstanceShape());
        // This column is added after the slab and lands on the slab corner (12000,6000).
        Add(storey, "IfcColumn", new InstanceSection { B = 500, H = 500 }, Column(12000, 6000, 0));

        string ydb = Write(Of(storey), out string folder);

        Assert.Equal(folder + "\\model.ydb", ydb);
        var bzc = Entities(ydb, "CYjkData_Bzc").Single();
        var zrc = Entities(ydb, "CYjkData_Zrc").Single();
        Assert.Equal(("3000", "3000", bzc["id"], "1F"), (zrc["Level"], zrc["Height"], zrc["BzcID"], zrc["Name"]));

        var nodes = Entities(ydb, "CYjkData_Node");
        var grids = Entities(ydb, "CYjkData_Grid");
        var axes = Entities(ydb, "CYjkData_Axis");
        var beams = Entities(ydb, "CYjkData_Beam");
        Assert.All(nodes.Concat(grids).Concat(beams), e => Assert.Equal(bzc["id"], e["floor"]));
        // Nodes are found by comparing their X and Y text with the formatted coordinates.
        string NodeAt(double x, double y) => nodes.Single(n => n["X"] == x.ToString() && n["Y"] == y.ToString())["id"];
        Dictionary<string, string> GridOf(Dictionary<string, string> member) => grids.Single(g => g["id"] == member["GridID"]);

        // Beam ends snap to the column nodes and take the offsets less the node's Eon.
        var columns = Entities(ydb, "CYjkData_Column");
        // Columns are listed in the order they were added.
        Assert.Equal(new[] { NodeAt(0, 0), NodeAt(6000, 0), NodeAt(12000, 6000) }, columns.Select(c => c["NodeID"]));
        Assert.Equal("100", nodes.Single(n => n["id"] == NodeAt(0, 0))["Eon"]);
        Assert.Equal((NodeAt(0, 0), NodeAt(6000, 0)), (GridOf(beams[0])["Node1ID"], GridOf(beams[0])["Node2ID"]));
        Assert.Equal(("200", "50"), (beams[0]["EZ1"], beams[0]["EZ2"]));
        Assert.Equal(NodeAt(6000, 0), GridOf(beams[1])["Node1ID"]);

        // Sections that round to the same integers share a definition.
        var beamDefs = Entities(ydb, "CYjkDataDef_Beam");
        // Only 300 × 600 and 250 × 500 are needed; the arc beam reuses 300 × 600.
        Assert.Equal(2, beamDefs.Count);
        Assert.Equal(beams[0]["DefID"], beams[1]["DefID"]);
        Assert.NotEqual(beams[0]["DefID"], beams[2]["DefID"]);
        Assert.Equal(("250", "500"), (beamDefs.Single(d => d["id"] == beams[2]["DefID"])["B"], beamDefs.Single(d => d["id"] == beams[2]["DefID"])["H"]));
        var walls = Entities(ydb, "CYjkData_Wall");
        Assert.Equal("200", Entities(ydb, "CYjkDataDef_Wall").Single()["T"]);
        Assert.Equal(walls[0]["DefID"], walls[1]["DefID"]);

        // An arc beam: axis (-centre, end 2) and grid (end 1, end 2) on that axis.
        var arcGrid = GridOf(beams[3]);
        var arcAxis = axes.Single(a => a["id"] == arcGrid["AxisID"]);
        Assert.Equal(("-" + NodeAt(10000, 2000), NodeAt(12000, 2000)), (arcAxis["Node1ID"], arcAxis["Node2ID"]));
        Assert.Equal((NodeAt(10000, 0), NodeAt(12000, 2000)), (arcGrid["Node1ID"], arcGrid["Node2ID"]));

        // Each slab lists the grids of its four edges, which run through the corner nodes; corners
        // on no member get one node each, which a later column takes.
        var slabs = Entities(ydb, "CYjkData_Slab");
        // Reads a slab's GridIDs and maps each grid to its Node1ID, giving the corners in edge
        // order.
        string[] Corners(int slab) => slabs[slab]["GridIDs"].Split(',').Select(id => grids.Single(g => g["id"] == id)["Node1ID"]).ToArray();
        Assert.Equal(new[] { NodeAt(0, 0), NodeAt(6000, 0), NodeAt(6000, 6000), NodeAt(0, 6000) }, Corners(0));
        Assert.Equal(new[] { NodeAt(6000, 0), NodeAt(12000, 0), NodeAt(12000, 6000), NodeAt(6000, 6000) }, Corners(1));
    }

    [Fact]
    public void SectionTypeZeroUnknownTypesShortEdgesAndStoreys()
    {
        // First storey: one beam with section type 0, one plain beam, an IfcWall and a slab with a
        // short edge; a second storey follows with its own beam.
        Buildingstorey first = new Buildingstorey { TopEle = 3000 };
        // SetTYPE(0) is applied to the section after the construct holds it.
        Add(first, "IfcBeam", new InstanceSection { B = 300, H = 600 }, OnAxis(Line(0, 0, 6000, 0))).GetInstanceSection().SetTYPE(0);
        Add(first, "IfcBeam", new InstanceSection { B = 300, H = 600 }, OnAxis(Line(0, 0, 0, 6000)));
        Add(first, "IfcWall", new InstanceSection { T = 200 }, OnAxis(Line(0, 6000, 6000, 6000)));
        InstanceSection slab = new InstanceSection();
        slab.AddCurve2D(0, Line(0, 0, 6000, 0));
        // This edge is √0.5 ≈ 0.71 long, under 1.
        slab.AddCurve2D(1, Line(6000, 0, 6000.5, 0.5));
        slab.AddCurve2D(2, Line(6000, 0, 0, 6000));
        slab.AddCurve2D(3, Line(0, 6000, 0, 0));
        Add(first, "IfcSlab", slab, new InstanceShape());
        Buildingstorey second = new Buildingstorey { BaseEle = 3000, TopEle = 6000 };
        Add(second, "IfcBeam", new InstanceSection { B = 300, H = 600 }, OnAxis(Line(0, 0, 6000, 0)));
        Project project = Of(first);
        // The second storey goes under key 2 of the same building.
        project.GetSites()[1].GetBuildings()[1].AddBuildingstoreys(2, second);

        string ydb = Write(project, out _);

        // Section type 0 counts as type 1, so both beams share one definition of kind 1.
        var beams = Entities(ydb, "CYjkData_Beam");
        Assert.Equal("1", Entities(ydb, "CYjkDataDef_Beam").Single()["K"]);
        Assert.Equal(beams[0]["DefID"], beams[1]["DefID"]);
        // Only IfcWallStandardCase is a wall.
        Assert.Empty(Entities(ydb, "CYjkData_Wall"));
        // An edge shorter than 1 is skipped, and the slab lists only the other three.
        var edges = Entities(ydb, "CYjkData_Slab").Single()["GridIDs"].Split(',');
        Assert.Equal(3, edges.Length);
        // None of the listed grid ids is 0.
        Assert.DoesNotContain("0", edges);
        // Each storey gets its own standard floor, and its beam does not reuse the other's nodes.
        var floors = Entities(ydb, "CYjkData_Bzc").Select(b => b["id"]).ToList();
        Assert.Equal(2, floors.Count);
        Assert.Equal(floors[1], beams[2]["floor"]);
        // Grid ids are numbered per floor, so the lookup matches the floor as well as the id.
        var grid = Entities(ydb, "CYjkData_Grid").Single(g => g["id"] == beams[2]["GridID"] && g["floor"] == floors[1]);
        Assert.All(new[] { grid["Node1ID"], grid["Node2ID"] }, id =>
            Assert.Equal(floors[1], Entities(ydb, "CYjkData_Node").Single(n => n["id"] == id)["floor"]));
    }
}

/*
 * Exercises the native-backed YJK data classes: a project holds standard floors and definitions,
 * and a floor holds nodes, axes, grids, members and loads. Each added entity gets the next id of
 * its kind, and members turn the ids they hold into pointers to other native entities on the same
 * floor. Pointer identity is compared through getValue() cast to IntPtr, which is why the class is
 * unsafe. Exporting writes one listing line per entity, and ClearAll empties the project.
 */
using System;
using System.IO;
using RevitYjkND;
using yjkND;
using Xunit;

public unsafe class RevitYjkNDTests
{
    /// <summary>
    /// AddEntityNode returns the wrapper that the floor holds, and callers keep that returned
    /// object for ids and pointers.
    /// </summary>
    static Hi_CYjkData_Node Node(Hi_CYjkData_Bzc floor, double x, double y)
    {
        Hi_CYjkData_Node node = new Hi_CYjkData_Node();
        node.SetX(x);
        node.SetY(y);
        return floor.AddEntityNode(node);
    }

    static Hi_CYjkData_Axis Axis(Hi_CYjkData_Bzc floor, int node1, int node2)
    {
        Hi_CYjkData_Axis axis = new Hi_CYjkData_Axis();
        axis.SetNode1ID(node1);
        axis.SetNode2ID(node2);
        return floor.AddEntityAxis(axis);
    }

    static Hi_CYjkData_Grid Grid(Hi_CYjkData_Bzc floor, int node1, int node2, int axis)
    {
        Hi_CYjkData_Grid grid = new Hi_CYjkData_Grid();
        grid.SetNode1ID(node1);
        grid.SetNode2ID(node2);
        grid.SetAxisID(axis);
        return floor.AddEntityGrid(grid);
    }

    [Fact]
    public void MembersOfAFloorLinkToTheEntitiesTheyName()
    {
        Hi_CYjkProj proj = new Hi_CYjkProj();
        // Init comes before any floor or definition is added.
        proj.Init();
        Hi_CYjkData_Bzc floor = proj.AddEntityBzc(new Hi_CYjkData_Bzc());
        floor.SetHeight(3000);
        Hi_CYjkData_Node n1 = Node(floor, 0, 0), n2 = Node(floor, 6000, 0), n3 = Node(floor, 0, 6000);
        // Ids of each kind start at 1 and follow the order of adding.
        Assert.Equal((1, 2, 3), (n1.GetID(), n2.GetID(), n3.GetID()));

        Hi_CYjkData_Axis axis = Axis(floor, n1.GetID(), n2.GetID());
        Assert.False(axis.IsArc());
        // The axis resolves node id 2 to the same native node object; a straight axis has no
        // centre, and its grid has radius 0.
        Assert.Equal((IntPtr)n2.getValue(), (IntPtr)axis.GetNode2Ptr().getValue());
        Assert.True(axis.GetCenPtr().getValue() == null);

        Hi_CYjkData_Grid byIds = Grid(floor, n1.GetID(), n2.GetID(), axis.GetID());
        Assert.Equal((IntPtr)n1.getValue(), (IntPtr)byIds.GetNode1Ptr().getValue());
        Assert.Equal((IntPtr)axis.getValue(), (IntPtr)byIds.GetAxisPtr().getValue());
        Assert.Equal(0, byIds.GetRadius());
        Hi_CYjkData_Grid byPointers = new Hi_CYjkData_Grid();
        byPointers.SetNode1Ptr(n2);
        byPointers.SetNode2Ptr(n3);
        byPointers = floor.AddEntityGrid(byPointers);
        // Grids added by pointer rather than by id still take the next grid id, 2.
        Assert.Equal(2, byPointers.GetID());
        Assert.Equal((IntPtr)n3.getValue(), (IntPtr)byPointers.GetNode2Ptr().getValue());

        Hi_CYjkData_Column column = new Hi_CYjkData_Column();
        column.SetNodeID(n1.GetID());
        column = floor.AddEntityColumn(column);
        Assert.Equal((IntPtr)n1.getValue(), (IntPtr)column.GetNodePtr().getValue());
        // The column takes its height, 3000, from its floor.
        Assert.Equal(3000, column.GetHeight());

        Hi_CYjkDataDef_Beam def = new Hi_CYjkDataDef_Beam();
        def.Set(1, 300, 600, 0, 0, 0, 0, 0, 6, 0);
        def = proj.AddEntityBeamdef(def);
        Hi_CYjkData_Beam beam = new Hi_CYjkData_Beam();
        beam.SetdefID(def.GetID());
        beam.SetGridID(byIds.GetID());
        beam.SetEZ1(-50);
        beam = floor.AddEntityBeam(beam);
        // The beam takes id 1 and keeps the definition id and the EZ1 offset it was given.
        Assert.Equal((1, 1, -50), (beam.GetID(), beam.GetDefID(), beam.GetEZ1()));
        Assert.Equal((IntPtr)byIds.getValue(), (IntPtr)beam.GetGridPtr().getValue());

        // A load names its element by id and kind (5: beam), so the column with the same id is not it.
        Hi_CYjkData_Load load = new Hi_CYjkData_Load();
        load.SetElementID(beam.GetID());
        load.SetLoadType(5);
        Hi_CYjkData_Base added = floor.AddEntity(load);
        // AddEntity returns a base wrapper, so the load is pointed at that native object before
        // its element is looked up.
        load.Setvalue((CYjkData_Load*)added.getValue());
        Assert.Equal((IntPtr)beam.getValue(), (IntPtr)load.GetElementPtr().getValue());
        // The element is looked up from the id on every call, so an id naming no beam gives a null
        // pointer.
        load.SetElementID(9);
        Assert.True(load.GetElementPtr().getValue() == null);

        // An arc axis carries its centre node's id negated; its grid's radius runs from that centre.
        Hi_CYjkData_Node e1 = Node(floor, 5000, 0), e2 = Node(floor, 0, 5000);
        // The negated id -1 marks the axis as an arc whose centre is n1 at (0,0).
        Hi_CYjkData_Axis arc = Axis(floor, -n1.GetID(), e2.GetID());
        Assert.True(arc.IsArc());
        Assert.Equal((IntPtr)n1.getValue(), (IntPtr)arc.GetCenPtr().getValue());
        // Radius 5000 is the distance from the centre (0,0) to end e1 at (5000,0).
        Assert.Equal(5000, Grid(floor, e1.GetID(), e2.GetID(), arc.GetID()).GetRadius(), 6);

        // A mid slab's inherited slab members work on its own native object.
        Hi_CYjkData_MidSlab midSlab = new Hi_CYjkData_MidSlab();
        midSlab.SetThick(150);
        // The setter writes Thick into the mid slab's own native slab struct.
        Assert.Equal(150, ((CYjkData_Slab*)midSlab.getValue())->Thick);

        string ydb = Path.GetTempFileName();
        proj.exportydb(ydb, "model");
        // Each line starts with kind, id and floor id: here beam 1 on floor 1.
        Assert.Contains("CYjkData_Beam 1 1 ", File.ReadAllText(ydb));
        // After ClearAll the export writes an empty file.
        proj.ClearAll();
        proj.exportydb(ydb, "model");
        Assert.Equal("", File.ReadAllText(ydb));
    }
}

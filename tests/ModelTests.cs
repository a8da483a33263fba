/*
 * Checks the small model types: Face closing its outline into edges, Point3D and Vector3D
 * arithmetic, EccValue offsets, Angle normalisation and PropertyValue keeping the first value for
 * each key.
 */
using System;
using System.Linq;
using Transferdata;
using Xunit;

public class ModelTests
{
    [Fact]
    public void FaceEdgesCloseThePolygon()
    {
        Face face = new Face();
        face.addpoint3d(0, 0, 0);
        face.addpoint3d(3000, 0, 0);
        face.addpoint3d(3000, 4000, 0);
        var edges = face.GetCurve2d();

        // A 3-4-5 right triangle: two given sides of 3000 and 4000, and a closing edge of 5000.
        Assert.Equal(new[] { 3000.0, 4000, 5000 }, edges.Select(e => e.Length()));
        // The closing edge ends on the first point object itself, not a copy of it.
        Assert.Same(face.Getpoint3d()[0], edges[2].EndPoint2);
        Assert.All(edges, e => Assert.False(e.GetIsArc()));
    }

    [Fact]
    public void PointVectorAngleAndPropertyRules()
    {
        Point3D p = new Point3D(1, 2, 3) + new Vector3D(1, 1, 1) - new Vector3D(0, 0, 4);
        Assert.Equal((2.0, 3.0, 0.0), (p.X, p.Y, p.Z));
        Assert.Equal((4.0, 6.0), ((2 * p).X, (p * 2).Y));
        // Dividing by zero returns null rather than a point or vector of infinities.
        Assert.Null(p / 0);
        Assert.Null(new Vector3D(1, 0, 0) / 0);
        Vector3D z = new Vector3D(1, 0, 0).VectorCros(new Vector3D(0, 1, 0));
        Assert.Equal((0.0, 0.0, 1.0), (z.X, z.Y, z.Z));
        Vector3D v = new Vector3D(3, 0, 4);
        v.Normalize();
        Assert.Equal((0.6, 0.8), (v.X, v.Z));
        // A gap of 1 in X and 50 in Z still passes Equal2D, while the same X gap fails Equal3D.
        Assert.True(new Point3D(0, 0, 0).Equal2D(new Point3D(1, 0, 50)));
        Assert.False(new Point3D(0, 0, 0).Equal3D(new Point3D(1, 0, 0)));

        // A point's offset from a column centre in the column's frame turned a quarter turn, truncated.
        int ex = 0, ey = 0;
        // Offset (100.5, 250.5) turned a quarter turn into the frame gives x' = y and y' = -x,
        // (250.5, -100.5), truncated toward zero to (250, -100).
        new Point3D(100.5, 250.5, 0).EccValue(new Point3D(0, 0, 0), Math.PI / 2, ref ex, ref ey);
        Assert.Equal((250, -100), (ex, ey));

        Angle angle = (Angle)(-Math.PI / 2);
        // UniAngle1 turns -90° into 270°, and UniAngle2 brings it back to -90°.
        angle.UniAngle1();
        Assert.Equal(270, angle.ToDeg(), 9);
        angle.UniAngle2();
        Assert.Equal(-90, angle.ToDeg(), 9);

        PropertyValue property = new PropertyValue();
        Assert.True(property.addPropertyValue("B", "300"));
        // A second value for an existing key is refused, and the first is kept.
        Assert.False(property.addPropertyValue("B", "400"));
        Assert.Equal("300", property.GetPropertyValue()["B"]);
    }
}

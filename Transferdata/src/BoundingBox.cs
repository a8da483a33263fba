/*
 * Stores a corner point and a dimension vector; each setter replaces its member with a new object
 * built from three coordinates.
 */
namespace Transferdata
{
    public class BoundingBox
    {
        Point3D Corner = new Point3D();
        Vector3D Dim = new Vector3D();

        public BoundingBox() { }

        public void SetCorner(double mx, double my, double mz)
        {
            Corner = new Point3D(mx, my, mz);
        }

        public void SetDim(double mx, double my, double mz)
        {
            Dim = new Vector3D(mx, my, mz);
        }
    }
}

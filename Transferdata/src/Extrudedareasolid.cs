/*
 * Keeps no state; SetExtrudedDir ignores its arguments and always returns false.
 */
namespace Transferdata
{
    public class Extrudedareasolid
    {
        public Extrudedareasolid() { }
        public bool SetExtrudedDir(double mx, double my, double mz)
        {
            return false;
        }

    }
}

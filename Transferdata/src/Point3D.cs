/*
 * Holds 3D and 2D coordinate values with vector-style arithmetic and tolerance comparisons. Each
 * operator builds a new Point3D instead of changing its operands; only SetXYZ changes a point in
 * place. Distance2D ignores Z, and both Equal2D and Equal3D rest on it, with Equal3D adding a
 * separate Z check.
 */
using System;

namespace Transferdata
{
    public class Point3D
    {
        double x = 0;
        double y = 0;
        double z = 0;

        public Point3D(){}
        public Point3D(double mx, double my, double mz)
        {
            x = mx;
            y = my;
            z = mz;
        }

        public void SetXYZ(double mx, double my, double mz)
        {
            x = mx;
            y = my;
            z = mz;
        }

        public static Point3D operator +(Point3D pt1, Point3D pt2)
        {
            return new Point3D(pt1.x + pt2.x, pt1.y + pt2.y, pt1.z + pt2.z);
        }

        public static Point3D operator +(Point3D pt1, Vector3D pt2)
        {
            return new Point3D(pt1.x + pt2.X, pt1.y + pt2.Y, pt1.z + pt2.Z);
        }

        public static Point3D operator -(Point3D pt)
        {
            return new Point3D(-pt.x, -pt.y, -pt.z);
        }

        public static Point3D operator -(Point3D pt1, Vector3D pt2)
        {
            return new Point3D(pt1.x - pt2.X, pt1.y - pt2.Y, pt1.z - pt2.Z);
        }

        public static Point3D operator *(Point3D pt1, double dval)
        {
            return new Point3D(pt1.x * dval, pt1.y * dval, pt1.z * dval);
        }

        public static Point3D operator *(double dval, Point3D pt1)
        {
            return new Point3D(pt1.x * dval, pt1.y * dval, pt1.z * dval);
        }

        /// <summary>
        /// Dividing by zero returns null rather than a point, so callers must check the result
        /// before using it.
        /// </summary>
        public static Point3D operator /(Point3D pt, double dval)
        {
            if (dval == 0)
                return null;
            return new Point3D(pt.x / dval, pt.y / dval, pt.z / dval);
        }

        public double X { get => x;}
        public double Y { get => y;}
        public double Z { get => z;}

        /// <summary>
        /// Rotates the XY offset from pt to this point by -dRad and truncates each part toward
        /// zero; e.g. an offset of (3,4) with dRad = π/2 gives dEccX 4 and dEccY -3. Z is not used.
        /// </summary>
        public void EccValue(Point3D pt, double dRad, ref int dEccX, ref int dEccY)
        {
            dEccX = (int)((X - pt.X) * Math.Cos(dRad) + (Y - pt.Y) * Math.Sin(dRad));
            dEccY = (int)((pt.X - X) * Math.Sin(dRad) + (Y - pt.Y) * Math.Cos(dRad));
        }

        public double Distance2D(Point3D pt)
        {
            return Math.Sqrt((pt.X - X) * (pt.X - X) + (pt.Y - Y) * (pt.Y - Y));
        }

        public Point3D Copy()
        {
            return new Point3D(x, y, z);
        }

        /// <summary>
        /// Inclusive test: a horizontal distance exactly equal to dDevi still counts as equal, and
        /// Z is ignored.
        /// </summary>
        public bool Equal2D(Point3D pt,double dDevi = 1)
        {
            double dDistance = this.Distance2D(pt);
            if (dDistance > dDevi)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Unlike Equal2D, both the horizontal distance and the Z difference must be strictly below
        /// dDevi, so with the default of 1 a point exactly 1 away is not equal.
        /// </summary>
        public bool Equal3D(Point3D pt, double dDevi = 1)
        {
            double dDistance = this.Distance2D(pt);
            if (dDistance < dDevi && Math.Abs(pt.Z - this.Z) < dDevi)
                return true;
            else
                return false;
        }
    }

    public class Point2D
    {
        double x = 0;
        double y = 0;

        public Point2D(double mx, double my)
        {
            x = mx;
            y = my;
        }

        public double X { get => x;}
        public double Y { get => y;}
    }
}

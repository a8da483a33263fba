/*
 * Keeps an ordered list of points and turns it into a closed loop of straight Line2D edges.
 */
using System.Collections.Generic;

namespace Transferdata
{
    public class Face
    {
        List<Point3D> FacePt3d = new List<Point3D>();

        public Face() { }

        public void addpoint3d(double mx, double my, double mz) 
        {
            Point3D pt = new Point3D();
            pt.SetXYZ(mx, my, mz);
            FacePt3d.Add(pt);
        }

        /// <summary>
        /// Returns the live list, so callers can add or remove points.
        /// </summary>
        public List<Point3D> Getpoint3d() {
            return FacePt3d;
        }

        public List<Curve2D> GetCurve2d()
        {
            List<Curve2D> resrult= new List<Curve2D>();
            // Each point starts one edge to the next point, and the last point wraps back to the
            // first. Example: points A, B, C give edges A-B, B-C and C-A; a single point gives one
            // edge from itself to itself, and an empty list gives no edges.
            for (int i=0;i< FacePt3d.Count;i++)
            {
                if (i == FacePt3d.Count-1)
                {
                    Line2D v = new Line2D();
                    v.EndPoint1 = FacePt3d[i];
                    v.EndPoint2 = FacePt3d[0];
                    v.SetPT1(FacePt3d[i]);
                    v.SetPT2(FacePt3d[0]);
                    v.SetIsArc(false);
                    resrult.Add(v);
                }
                else
                {
                    Line2D v = new Line2D();
                    v.EndPoint1 = FacePt3d[i];
                    v.EndPoint2 = FacePt3d[i+1];
                    v.SetPT1(FacePt3d[i]);
                    v.SetPT2(FacePt3d[i+1]);
                    v.SetIsArc(false);
                    resrult.Add(v);
                }
            }
            return resrult;
        }
    }
}

/*
 * Represents a circular arc by its start, end and centre points, which it inherits from Curve2D.
 * Direction, sweep and length are worked out here with Math.Atan2. Projection, point evaluation,
 * offset, point-on tests and intersections go to the native GeoProject routines. Before each
 * native call, CreateIntiArc copies the end points into the pt fields and the other operand goes
 * into the ptIn fields. The native routine writes its answer into the ptOut fields, which are
 * turned into new objects with Z set to 0. These fields are shared by every method, so each call
 * overwrites the previous call's values.
 */
using System;
namespace Transferdata
{
    public class Arc2D : Curve2D
    {
        /// <summary>
        /// Passed to the native point evaluation in PointAt; nothing in this class sets it, so it
        /// stays false.
        /// </summary>
        bool IsMajor = false;

        /// <summary>
        /// Scratch copy of this arc's start, end and centre coordinates, refilled by CreateIntiArc
        /// before each native call.
        /// </summary>
        double pt1x;
        double pt1y;
        double pt2x;
        double pt2y;
        double ptcx;
        double ptcy;
        double ptIn1x;
        double ptIn1y;
        double ptIn2x;
        double ptIn2y;
        double ptIncx;
        double ptIncy;
        double ptInx;
        double ptIny;
        /// <summary>
        /// Output buffers written by reference from native calls; they keep their last values
        /// between calls.
        /// </summary>
        double ptOutx = 0.0;
        double ptOuty = 0.0;
        double ptOut1x = 0.0;
        double ptOut1y = 0.0;
        double ptOut2x = 0.0;
        double ptOut2y = 0.0;
        double ptOutcx = 0.0;
        double ptOutcy = 0.0;

        public Arc2D() { }

        public void SetPT1(Point3D mpt1)
        {
            EndPoint1 = mpt1;
        }

        public void SetPT2(Point3D mpt2)
        {
            EndPoint2 = mpt2;
        }

        public void SetPTC(Point3D mptC)
        {
            EndPointC = mptC;
        }

        public Point3D GetPT1()
        {
            return EndPoint1;
        }

        public Point3D GetPT2()
        {
            return EndPoint2;
        }

        public Point3D GetPTC()
        {
            return EndPointC;
        }

        public override Curve2D Copy()
        {
            Arc2D Arc = new Arc2D();
            Arc.EndPoint1 = this.EndPoint1;
            Arc.EndPoint2 = this.EndPoint2;
            Arc.SetPT1(this.EndPoint1);
            Arc.SetPT2(this.EndPoint2);
            Arc.SetPTC(this.EndPointC);
            Arc.SetIsArc(true);
            return Arc;
        }

        /// <summary>
        /// Projects pt onto the arc natively: dLen and dParam are filled by the native routine, and
        /// the foot point is read back from ptOutx and ptOuty.
        /// </summary>
        public override Point3D GetFoot(Point3D pt, ref double dLen, ref double dParam)
        {
            CreateIntiArc();
            CreateInPt(pt);
            GeoProject.GetPerpFoot(pt1x, pt1y, pt2x, pt2y, ptcx, ptcy, ptInx, ptIny, ref dLen, ref dParam, ref ptOutx, ref ptOuty);
            return ReturnRstPt();
        }

        void CreateInPt(Point3D Pt)
        {
            ptInx = Pt.X;
            ptIny = Pt.Y;
        }

        /// <summary>
        /// Radius is taken from EndPoint1 alone, so an EndPoint2 off the same circle is ignored here.
        /// </summary>
        public double Radius
        {
            get
            {
                return this.EndPoint1.Distance2D(this.EndPointC);
            }
        }

        public override bool PtOn(Point3D pt, Devi dev, ref double dParam)
        {
            // Reads the live end points directly rather than the scratch fields, with dev.A() and
            // dev.R() as the two tolerances; any return other than 1 counts as off the arc.
            int nRet = GeoProject.PointOn(EndPoint1.X, EndPoint1.Y, EndPoint2.X, EndPoint2.Y, EndPointC.X, EndPointC.Y, pt.X, pt.Y, dev.A(), dev.R(), ref dParam);
            if (nRet == 1) return true;
            else return false;
        }

        public Angle ArcAngle()
        {
            // Example: centre (0,0), PT1 (1,0) and PT2 (0,1) give tangent directions π/2 at 0 and
            // π at 1, so the sweep is π/2 and Length is radius times π/2.
            Angle angle = (Angle)((double)DirectionAt(1) - (double)DirectionAt(0));
            angle.UniAngle1();
            return angle;
        }
        public override double Length2D()
        {
            return Length();
        }
        public override double Length()
        {
            return Radius * ArcAngle();
        }
        /// <summary>
        /// The tangent direction at a parameter, turning counter-clockwise from PT1 to PT2.
        /// </summary>
        public override Angle DirectionAt(double dParam)
        {
            double start = Math.Atan2(EndPoint1.Y - EndPointC.Y, EndPoint1.X - EndPointC.X);
            Angle sweep = (Angle)(Math.Atan2(EndPoint2.Y - EndPointC.Y, EndPoint2.X - EndPointC.X) - start);
            sweep.UniAngle1();
            // The tangent is the radius angle plus π/2; with the example in ArcAngle, dParam 0.5
            // gives π/4 + π/2 = 3π/4.
            Angle angle = (Angle)(start + dParam * sweep + Math.PI / 2);
            angle.UniAngle1();
            return angle;
        }


        public override bool IsParallelTo(Curve2D cvt, Devi dev, ref double dist)
        {
            // The flag is checked before the cast, and an object flagged as an arc that is not an
            // Arc2D still returns false at the cast.
            if (cvt.GetIsArc() != GetIsArc())
                return false;

            Arc2D pArc = cvt as Arc2D;
            if (pArc == null)
                return false;

            Point3D ptMiddle = cvt.PointAt(0.5);
            double d1 = EndPointC.Distance2D(cvt.EndPoint1) - Radius;
            // Only the upper side is tested, so a point inside this circle gives a negative
            // difference and passes. Example: radius 10, dev.A() 1, and an end point 12 from the
            // centre give d1 = 2, which returns false.
            if (d1 > dev.A())
                return false;

            double d2 = EndPointC.Distance2D(cvt.EndPoint2) - Radius;
            if (d2 > dev.A())
                return false;

            double d3 = EndPointC.Distance2D(ptMiddle) - Radius;
            if (d3 > dev.A())
                return false;

            // The mean of the three signed differences; another arc lying 10.5 from a radius-10
            // centre at all three samples gives dist 0.5.
            dist = (d1 + d2 + d3) / 3;
            return true;
        }

        public override Curve2D OffsetBy(double dist)
        {
            CreateIntiArc();
            // The native routine writes the offset arc's start, end and centre into the three
            // ptOut pairs.
            GeoProject.OffsetByArc(pt1x, pt1y, pt2x, pt2y, ptcx, ptcy, dist, ref ptOut1x, ref ptOut1y, ref ptOut2x, ref ptOut2y, ref ptOutcx, ref ptOutcy);
            return ReturnRstOutArc();
        }

        /// <summary>
        /// The result carries PT1/PT2/PTC, which are its end points, and the arc flag.
        /// </summary>
        Arc2D ReturnRstOutArc(bool IsMajor = false)
        {
            Point3D pt1 = new Point3D(ptOut1x, ptOut1y, 0);
            Point3D pt2 = new Point3D(ptOut2x, ptOut2y, 0);
            Point3D ptC = new Point3D(ptOutcx, ptOutcy, 0);
            Arc2D rstArc = new Arc2D();
            rstArc.SetPT1(pt1);
            rstArc.SetPT2(pt2);
            rstArc.SetPTC(ptC);
            rstArc.SetIsArc(true);
            return rstArc;
        }

        public override Point3D PointAt(double dParam, double dOffset = 0)
        {
            CreateIntiArc();
            GeoProject.PointAtArc(pt1x, pt1y, pt2x, pt2y, ptcx, ptcy, dParam, dOffset, ref ptOutx, ref ptOuty, IsMajor);
            return ReturnRstPt();
        }

        public override int IntersectWithArc(Arc2D Arc, Devi dev, int bConsiderBound, ref Point3D pntRet1, ref Point3D pntRet2)
        {
            CreateIntiArc();
            CreateInArc(Arc);
            int nRet = GeoProject.ArcIntersectWithArc(pt1x, pt1y, pt2x, pt2y, ptcx, ptcy, ptIn1x, ptIn1y, ptIn2x, ptIn2y, ptIncx, ptIncy, dev.A(), dev.R(), bConsiderBound, ref ptOut1x, ref ptOut1y, ref ptOut2x, ref ptOut2y);
            // Both output points are always built from the buffers, whatever nRet is.
            pntRet1 = new Point3D(ptOut1x, ptOut1y, 0);
            pntRet2 = new Point3D(ptOut2x, ptOut2y, 0);
            return nRet;
        }

        public override int IntersectWithLine(Line2D Ln, Devi dev, int bConsiderBound, ref Point3D pntRet1, ref Point3D pntRet2)
        {
            CreateIntiArc();
            // The line's end points go into the first four native arguments, ahead of this arc's
            // start, end and centre.
            ptIn1x = Ln.GetPT1().X;
            ptIn1y = Ln.GetPT1().Y;
            ptIn2x = Ln.GetPT2().X;
            ptIn2y = Ln.GetPT2().Y;
            int nRet = GeoProject.ArcIntersectWithLine(ptIn1x, ptIn1y, ptIn2x, ptIn2y, pt1x, pt1y, pt2x, pt2y, ptcx, ptcy, dev.A(), dev.R(), bConsiderBound, ref ptOut1x, ref ptOut1y, ref ptOut2x, ref ptOut2y);
            pntRet1 = new Point3D(ptOut1x, ptOut1y, 0);
            pntRet2 = new Point3D(ptOut2x, ptOut2y, 0);

            return nRet;
        }

        /// <summary>
        /// Every native call in this class runs this first, so later edits to the end points are
        /// picked up.
        /// </summary>
        void CreateIntiArc()
        {
            pt1x = EndPoint1.X;
            pt1y = EndPoint1.Y;
            pt2x = EndPoint2.X;
            pt2y = EndPoint2.Y;
            ptcx = EndPointC.X;
            ptcy = EndPointC.Y;
        }

        void CreateInArc(Arc2D Arc)
        {
            ptIn1x = Arc.EndPoint1.X;
            ptIn1y = Arc.EndPoint1.Y;
            ptIn2x = Arc.EndPoint2.X;
            ptIn2y = Arc.EndPoint2.Y;
            ptIncx = Arc.EndPointC.X;
            ptIncy = Arc.EndPointC.Y;
        }

        Point3D ReturnRstPt()
        {
            return new Point3D(ptOutx, ptOuty, 0);
        }
    }
}

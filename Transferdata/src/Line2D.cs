/*
 * Represents a straight 2D segment between EndPoint1 and EndPoint2 and answers geometric queries
 * on it by passing plain coordinates to GeoProject. Each query first copies this line's ends into
 * the pt1/pt2 fields and the other operand into the ptIn fields. GeoProject then writes its
 * results into the ptOut fields, which ReturnRstPt or ReturnRstOutLine turn into new Point3D or
 * Line2D objects. Only X and Y reach GeoProject. Points from GetFoot, PointAt and the
 * intersections get Z 0, while OffsetBy keeps the ends' Z. Integer codes from GeoProject are
 * either returned as they are or mapped to true only when they equal 1.
 */
using System;

namespace Transferdata
{
    public class Line2D : Curve2D
    {
        //c++方法调用时传递数据用的中间变量
        private double pt1x;
        private double pt1y;
        private double pt2x;
        private double pt2y;
        private double ptIn1x;
        private double ptIn1y;
        private double ptIn2x;
        private double ptIn2y;
        private double ptInx;
        private double ptIny;

        /// <summary>
        /// These are output slots that GeoProject writes through ref: ptOut holds a single point,
        /// and ptOut1/ptOut2 hold the two points from OffsetBy or an intersection.
        /// </summary>
        private double ptOutx = 0;
        private double ptOuty = 0;
        private double ptOut1x = 0;
        private double ptOut1y = 0;
        private double ptOut2x = 0;
        private double ptOut2y = 0;

        public Line2D()
        {
        }

        /// <summary>
        /// SetPT1 and SetPT2 store the given reference as EndPoint1 and EndPoint2, not a copy, so
        /// later changes to that point object move this line as well.
        /// </summary>
        public void SetPT1(Point3D mpt1)
        {
            EndPoint1 = mpt1;
        }

        public void SetPT2(Point3D mpt2)
        {
            EndPoint2 = mpt2;
        }

        public Point3D GetPT1()
        {
            return EndPoint1;
        }

        public Point3D GetPT2()
        {
            return EndPoint2;
        }

        /*
        * 判断点pt是否在当前线上，dev为公差
        * 有传参dParam是，计算点到当前线的距离，将值保存在dParam
        */
        public override bool PtOn(Point3D pt, Devi dev, ref double dParam)
        {
            int nR = GeoProject.PtOn(EndPoint1.X, EndPoint1.Y, EndPoint2.X, EndPoint2.Y, pt.X, pt.Y,
                               dev.A(), dev.R(), ref dParam);

            // GeoProject.PtOn's code maps to true only when it is 1; any other value gives false.
            if (nR == 1)
                return true;
            else
                return false;

        }
        public override bool IsParallelTo(Curve2D cvt, Devi dev, ref double dist)
        {
            // A line and an arc are never treated as parallel here, and dist is left unchanged in
            // that case.
            if (cvt.GetIsArc() != this.GetIsArc())
                return false;

            /*
             * cvt 为当前线的偏移曲线，计算两线之间的垂距，判断cvt是否偏离当前线的方向过多
             * 若偏移过多，则不允许两线判断为平行
             */
            double dParam = 0.0;
            double y = 0.0;
            // GetFoot's dLen output lands in the locals dParam and dvalue, while its position
            // output goes to y and x, which are not read afterwards.
            GetFoot(cvt.EndPoint1, ref dParam, ref y);
            double dvalue = 0.0;
            double x = 0.0;
            GetFoot(cvt.EndPoint2, ref dvalue, ref x);
            double len = cvt.Length();

            // This is the change in that output across cvt per unit of cvt's length: 0.5 over a
            // length of 100 gives 0.005, which is under tan(1°) ≈ 0.0175, so a 1° tolerance lets
            // it pass. A zero-length cvt gives 0/0 = NaN, which makes the comparison below false.
            double dpian = Math.Abs(dParam - dvalue) / len;

            // The angle tolerance dev.R() is in degrees; Math.Tan expects radians.
            double dant = Math.Tan(dev.R() * Math.PI / 180);

            if (dpian > Math.Abs(dant))
                return false;

            /*
             * CreateIntiLine赋值当前线的两个点给成员变量pt1x等
             * CreateInLine 赋值传入线cvt的两个点给成员变量ptIn1x等，cvt.EndPoint1.x
             *判断是否平行
             */
            CreateIntiLine();
            // The cast throws InvalidCastException if cvt is a non-arc curve that is not a Line2D.
            Line2D cvt1 = (Line2D)cvt;
            CreateInLine(cvt1);
            // The second tolerance is fixed at 0.01 instead of coming from dev, and dist is
            // written by GeoProject.
            int nR = GeoProject.IsParallelTo(pt1x, pt1y, pt2x, pt2y,
                              ptIn1x, ptIn1y, ptIn2x, ptIn2y, dev.A(), 0.01, ref dist);

            if (nR == 1)
                return true;
            else
                return false;
        }

        /*
         * 用于计算投影点与直线段的关系的
         * 如果 一点在本条线段上的投影点不在本条线段上，则返回的垂足的位置分量不在0-1之间
         */
        public override Point3D GetFoot(Point3D pt, ref double dLen, ref double dParam)
        {
            CreateIntiLine();
            CreateInPt(pt);
            GeoProject.GetFoot(pt1x, pt1y, pt2x, pt2y, ptInx, ptIny,
                            ref ptOutx, ref ptOuty, ref dLen, ref dParam);

            return ReturnRstPt();

        }

        public override double Length()
        {
            return EndPoint1.Distance2D(EndPoint2);
        }

        public override Curve2D OffsetBy(double dist)
        {
            CreateIntiLine();
            GeoProject.OffsetBy(pt1x, pt1y, pt2x, pt2y, dist,
                                ref ptOut1x, ref ptOut1y, ref ptOut2x, ref ptOut2y);
            // This reads ptOut1/ptOut2 straight after OffsetBy fills them, before any other call
            // on this line can overwrite them.
            return ReturnRstOutLine();
        }

        private Line2D ReturnRstOutLine()
        {
            // The result is a new Line2D, and this line is not changed.
            Point3D pt1 = new Point3D(ptOut1x, ptOut1y, EndPoint1.Z);
            Point3D pt2 = new Point3D(ptOut2x, ptOut2y, EndPoint2.Z);
            Line2D lineRet = new Line2D();
            lineRet.SetPT1(pt1);
            lineRet.SetPT2(pt2);
            return lineRet;
        }

        //下面几个方法主要是作为中间变量用，以便于c++方法间的调用时数据的传递

        //把当前线对象的端点对应保存成员变量pt1x为EndPoint1的x值
        private void CreateIntiLine()
        {
            pt1x = EndPoint1.X;
            pt1y = EndPoint1.Y;
            pt2x = EndPoint2.X;
            pt2y = EndPoint2.Y;
        }

        //主要是用于交点计算，判断两线的位置关系
        private void CreateInLine(Line2D Ln)
        {
            ptIn1x = Ln.EndPoint1.X;
            ptIn1y = Ln.EndPoint1.Y;
            ptIn2x = Ln.EndPoint2.X;
            ptIn2y = Ln.EndPoint2.Y;
        }

        //把传入pt赋值给成员变量 ptInx
        private void CreateInPt(Point3D Pt)
        {
            ptInx = Pt.X;
            ptIny = Pt.Y;
        }

        //返回赋值创建后的pt
        private Point3D ReturnRstPt()
        {
            return new Point3D(ptOutx, ptOuty, 0);
        }

        //传入距离值 dParam，返回相对于当前线的有向距(平行于线的距离)和垂距（垂直于线的距离），其实就是准点
        //dOffset为偏移量
        public override Point3D PointAt(double dParam, double dOffset = 0)
        {
            CreateIntiLine();
            GeoProject.PointAt(pt1x, pt1y, pt2x, pt2y, dParam, dOffset, ref ptOutx, ref ptOuty);
            return ReturnRstPt();
        }

        //计算点pnRt1，pntRet2层对于当前线的交点（参数传递）
        public override int IntersectWithLine(Line2D Ln, Devi dev, int bConsiderBound, ref Point3D pntRet1, ref Point3D pntRet2)
        {
            CreateIntiLine();
            CreateInLine(Ln);
            int nR = GeoProject.LineIntersectWithLine(pt1x, pt1y, pt2x, pt2y, ptIn1x, ptIn1y, ptIn2x, ptIn2y,
                                                      dev.A(), dev.R(), bConsiderBound,
                                                      ref ptOut1x, ref ptOut1y, ref ptOut2x, ref ptOut2y);
            // Both output points are replaced on every return, whatever nR is, so callers must
            // check nR before using them.
            pntRet1 = new Point3D(ptOut1x, ptOut1y, 0);
            pntRet2 = new Point3D(ptOut2x, ptOut2y, 0);
            return nR;
        }

        public override int IntersectWithArc(Arc2D Arc, Devi dev, int bConsiderBound, ref Point3D pntRet1, ref Point3D pntRet2)
        {
            CreateIntiLine();
            // The arc reaches GeoProject as its two ends, reusing the ptIn fields, plus its centre
            // from GetPTC; no radius or angle is passed.
            ptIn1x = Arc.GetPT1().X;
            ptIn1y = Arc.GetPT1().Y;
            ptIn2x = Arc.GetPT2().X;
            ptIn2y = Arc.GetPT2().Y;
            double ptcx = Arc.GetPTC().X;
            double ptcy = Arc.GetPTC().Y;
            int nR = GeoProject.LineIntersectWithArc(pt1x, pt1y, pt2x, pt2y, ptIn1x, ptIn1y, ptIn2x, ptIn2y, ptcx, ptcy,
                                                      dev.A(), dev.R(), bConsiderBound,
                                                      ref ptOut1x, ref ptOut1y, ref ptOut2x, ref ptOut2y);
            pntRet1 = new Point3D(ptOut1x, ptOut1y, 0);
            pntRet2 = new Point3D(ptOut2x, ptOut2y, 0);
            return nR;
        }
    }
}

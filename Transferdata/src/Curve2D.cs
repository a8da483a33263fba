/*
 * Base curve shared by lines and arcs. It stores start, end and centre points plus an arc flag.
 * Its virtual geometry methods return false, zero or new empty objects until Line2D or Arc2D
 * overrides them. Non-virtual helpers wrap the virtual methods, either by supplying throwaway ref
 * arguments or by picking the override from the runtime type, so they work on any subclass. The
 * arc flag and the runtime type are separate things; compareCurve2D and Arc2D.IsParallelTo read
 * the flag before casting.
 */
namespace Transferdata
{
    public class Curve2D
    {
        bool isArc = false;
        Point3D m_pt1 = new Point3D();
        Point3D m_pt2 = new Point3D();
        Point3D m_ptC = new Point3D();

        public Curve2D() { }

        public bool GetIsArc()
        {
            return isArc;
        }


        public void SetIsArc(bool arc)
        {
            isArc = arc;
        }


        public virtual Curve2D Copy()
        {
            if (isArc)
            {
                Arc2D v = new Arc2D();
                v.Copy();
                v.EndPoint1 = v.GetPT1();
                v.EndPoint2 = v.GetPT2();
                v.isArc = this.isArc;
                return v;
            }
            else
            {
                // Copies X, Y and Z into new Point3D objects, so the copy shares no point objects
                // with this curve; its arc flag stays false.
                Line2D v = new Line2D();
                v.EndPoint1 = new Point3D(m_pt1.X, m_pt1.Y, m_pt1.Z);
                v.EndPoint2 = new Point3D(m_pt2.X, m_pt2.Y, m_pt2.Z);
                return v;
            }
        }



        #region Position

        public Point3D EndPoint1
        {
            get
            {
                return m_pt1;
            }
            set
            {
                m_pt1 = value;
            }
        }
        public Point3D EndPoint2
        {
            get
            {
                return m_pt2;
            }
            set
            {
                m_pt2 = value;
            }
        }

        public Point3D EndPointC
        {
            get
            {
                return m_ptC;
            }
            set
            {
                m_ptC = value;
            }
        }



        public virtual bool PtOn(Point3D pt, Devi dev, ref double dParam)
        {
            return false;
        }
        #endregion

        #region Line
        public virtual Angle DirectionAt(double dParam)
        {
            return (Angle)0;
        }


        public virtual bool IsParallelTo(Curve2D cvt, Devi dev, ref double dist)
        {
            return false;
        }

        /// <summary>
        /// Overload that discards the distance returned by the virtual test.
        /// </summary>
        public bool IsParallelTo(Curve2D cvt, Devi dev)
        {
            double dist = 0;
            return IsParallelTo(cvt, dev, ref dist);
        }

        public bool compareCurve2D(Curve2D cv)
        {
            if (cv.GetIsArc() != GetIsArc())
                return false;
            if (!cv.GetIsArc())
            {
                // Lines match when their end points agree in either order, so a reversed line
                // counts as equal.
                if ((cv.EndPoint1.Equal2D(EndPoint1,1) && cv.EndPoint2.Equal2D(EndPoint2,1))
                    || (cv.EndPoint2.Equal2D(EndPoint1,1) && cv.EndPoint1.Equal2D(EndPoint2,1)))
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Arc2D cv1 = this as Arc2D;
                Arc2D cv2 = cv as Arc2D;
                // Arcs must match start, end and centre in the same order, so the same arc with
                // its ends swapped is not equal.
                if (cv1.GetPT1().Equal2D(cv2.GetPT1(),1)  && cv1.GetPT2().Equal2D(cv2.GetPT2(), 1) && cv1.GetPTC().Equal2D(cv2.GetPTC(), 1))
                {
                    return true;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Convenience form that discards the length and parameter from the virtual GetFoot.
        /// </summary>
        public Point3D GetFoot(Point3D pt)
        {
            double dLen = 0;
            double dParam = 0;

            return GetFoot(pt, ref dLen, ref dParam);
        }


        public virtual Point3D GetFoot(Point3D pt, ref double dLen, ref double dParam)
        {
            return new Point3D();
        }



        public virtual Point3D PointAt(double dParam, double dOffset = 0)
        {
            return new Point3D();
        }

        public virtual double Length()
        {
            return 0;
        }

        public virtual double Length2D()
        {
            return 0;
        }
        public bool IsConnect(Curve2D cvIn, ref double dParam1, ref double dParam2)
        {
            double dLen1 = 0;
            double dLen2 = 0;
            // Projects both end points of cvIn onto this curve; only the returned parameters are
            // used below.
            Point3D ptFoot = GetFoot(cvIn.EndPoint1, ref dLen1, ref dParam1);
            Point3D ptFoot2 = GetFoot(cvIn.EndPoint2, ref dLen2, ref dParam2);

            // Parameters are scaled by length, so the slack is one length unit past each end.
            // Example: length 10 and dParam1 0.95 give 9.5, inside -1 to 11, so the curves
            // connect; dParam1 1.15 gives 11.5 and fails this test.
            if (dParam1 * Length() > -1 && dParam1 * Length() < Length() + 1)
                return true;
            if (dParam2 * Length() > -1 && dParam2 * Length() < Length() + 1)
                return true;
            // Also connected when cvIn spans past both ends of this curve, in either direction.
            if (dParam1 < 0 && dParam2 > 1 || dParam2 < 0 && dParam1 > 1)
                return true;
            return false;
        }

        public virtual Curve2D OffsetBy(double dist)
        {
            return new Curve2D();
        }

        public bool IsConnect(Curve2D cvIn)
        {
            double ldParam1 = 0;
            double ldParam2 = 0;
            return IsConnect(cvIn, ref ldParam1, ref ldParam2);
        }



        public int IntersectWithCurve(Curve2D Cv,Devi dev, int bConsiderBound, ref Point3D pntRet1, ref Point3D pntRet2)
        {
            int nRet = 0;

            // Arc is tested first; a curve that is neither Arc2D nor Line2D leaves nRet at 0.
            Line2D Line = Cv as Line2D;
            Arc2D Arc = Cv as Arc2D;
            if (Arc != null)
            {
                nRet = IntersectWithArc(Arc,dev,bConsiderBound, ref pntRet1, ref pntRet2);
            }
            else if (Line != null)
            {
                nRet = IntersectWithLine(Line, dev, bConsiderBound, ref pntRet1, ref pntRet2);
            }
            return nRet;
        }

        public virtual int IntersectWithLine(Line2D Ln, Devi dev, int bConsiderBound, ref Point3D pntRet1, ref Point3D pntRet2)
        {
            return 0;

        }
        public virtual int IntersectWithArc(Arc2D Arc, Devi dev, int bConsiderBound, ref Point3D pntRet1,ref Point3D pntRet2)
        {
            return 0;
        }
        #endregion
    }
}

/*
 * Holds one axis record: a curve, three joints, an arc flag, a has-value flag, two angles, two
 * degree values and three integer joint IDs. Each is read and replaced through its own accessor.
 * No setter touches another member, so the caller keeps them in step.
 */
namespace Transferdata
{
    public class Axis
    {
        /// <summary>
        /// Starts as a plain Curve2D, so its virtual geometry calls return the base defaults until
        /// SetCurve replaces it.
        /// </summary>
        Curve2D cv = new Curve2D();
        joint jt1 = new joint();
        joint jt2 = new joint();
        joint jtC = new joint();
        /// <summary>
        /// Separate from the curve's own arc flag; SetCurve does not update it.
        /// </summary>
        bool isArc = false;
        bool hasvalue = false;
        double mAngle1 = 0.0;
        double mAngle2 = 0.0;
        double mdeg1 = 0.0;
        double mdeg2 = 0.0;
        /// <summary>
        /// Integer IDs kept apart from the joint objects; setting a joint does not change its ID
        /// here, and the reverse is also true.
        /// </summary>
        int mjt1ID = 0;
        int mjt2ID = 0;
        int mjtCID = 0;

        public Axis() { }

        public void SetCurve(Curve2D m_cv)
        {
            // Stores the reference given, so later changes to that curve are seen through
            // GetCurve.
            cv = m_cv;
        }

        public Curve2D GetCurve()
        {
            return cv;
        }

        public void SetJt1(joint mjt1)
        {
            jt1 = mjt1;
        }

        public void SetJt2(joint mjt2)
        {
            jt2 = mjt2;
        }

        public void SetJtC(joint mjtC)
        {
            jtC = mjtC;
        }

        public joint GetJoint1()
        {
            return jt1;
        }

        public joint GetJoint2()
        {
            return jt2;
        }

        public joint GetJointC()
        {
            return jtC;
        }

        public void SetIsArc(bool isarc)
        {
            isArc = isarc;
        }

        public bool GetIsArc()
        {
            return isArc;
        }

        public void Sethasvalue(bool mhasvalue)
        {
            hasvalue = mhasvalue;
        }

        public bool Gethasvalue()
        {
            return hasvalue;
        }

        public double Angle1
        {
            get
            {
                return mAngle1;
            }
            set
            {
                mAngle1 = value;
            }
        }
        public double Angle2
        {
            get
            {
                return mAngle2;
            }
            set
            {
                mAngle2 = value;
            }
        }
        public double Deg1
        {
            get
            {
                return mdeg1;
            }
            set
            {
                mdeg1 = value;
            }
        }
        public double Deg2
        {
            get
            {
                return mdeg2;
            }
            set
            {
                mdeg2 = value;
            }
        }

        public int jt1ID
        {
            get
            {
                return mjt1ID;
            }
            set
            {
                mjt1ID = value;
            }
        }

        public int jt2ID
        {
            get
            {
                return mjt2ID;
            }
            set
            {
                mjt2ID = value;
            }
        }

        public int jtCID
        {
            get
            {
                return mjtCID;
            }
            set
            {
                mjtCID = value;
            }
        }
    }
}

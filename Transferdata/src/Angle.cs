/*
 * Holds an angle in radians and offers normalisation into one of two ranges, conversion to degrees
 * or to a unit direction, and implicit conversion to and from double.
 */
using System;

namespace Transferdata
{
    public class Angle
    {
        public static double ATR = 0.01745329251994329576923690768489; // pi/180
        public static double RTA = 57.295779513082320876798154814105; // 180/pi

        double m_dRad;

        public Angle()
        {
        }
        public Angle(double dRad)
        {
            this.m_dRad = dRad;
        }

        public Angle Copy() { Angle newA = new Angle(); newA.m_dRad = this.m_dRad; return newA; }

        public double ToDeg()
        {
            return this.m_dRad * 180.0 / Math.PI;
        }

        /// <summary>
        /// Adds or removes whole turns until the value fits, so 7.0 becomes about 0.717.
        /// </summary>
        public void UniAngle1() { while (this.m_dRad >= 2.0 * Math.PI) this.m_dRad -= 2.0 * Math.PI; while (this.m_dRad < 0.0) this.m_dRad += 2.0 * Math.PI; } // 0 <= x < 2*pi
        /// <summary>
        /// The upper bound is inclusive, so -pi ends as pi.
        /// </summary>
        public void UniAngle2() { while (this.m_dRad > Math.PI) this.m_dRad -= 2.0 * Math.PI; while (this.m_dRad <= -Math.PI) this.m_dRad += 2.0 * Math.PI; }  // -pi < x <= pi

        /// <summary>
        /// Built from the cosine and sine of the angle, with a zero third component.
        /// </summary>
        public Point3D Vector() { Point3D v = new Point3D(Math.Cos(m_dRad), Math.Sin(m_dRad), 0); return v; }


        public static implicit operator Angle(double dRad)
        {
            return new Angle(dRad);
        }
        public static implicit operator double(Angle dAng)
        {
            return dAng.m_dRad;
        }
    }
}

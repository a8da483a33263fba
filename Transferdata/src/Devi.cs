/*
 * Tolerance set used by the geometry calls. A is the first native tolerance and is also compared
 * directly with distances in Arc2D.IsParallelTo. R is the second native tolerance, and V is only
 * stored and returned.
 */
using System;

namespace Transferdata
{
    public class Devi
    {
        double m_dA = 1;
        double m_dR = 0.000001;
        double m_dV = 1;
        /// <summary>
        /// Leaves V at its initial 1.
        /// </summary>
        public Devi(double dA, double dR)
        {
            m_dA = dA;
            m_dR = dR;
        }
        public Devi(double dA, double dV, double dR)
        {
            m_dA = dA;
            m_dV = dV;
            m_dR = dR;
        }

        public void SetA(double delta)
        {
            m_dA = delta;
        }
        public double A()
        {
            return m_dA;
        }
        public double V()
        {
            return m_dV;
        }
        public void SetR(double delta)
        {
            m_dR = delta;
        }
        public double R()
        {
            return m_dR;
        }
        public static Devi Default()
        {
            return new Devi(1, 1, 0.000001);
        }


        public static Devi ModelDefault()
        {
            return new Devi(50, 50, Math.Sin(0.0871));
        }
    }
}

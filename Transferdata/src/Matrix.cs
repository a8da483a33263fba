namespace Transferdata
{ 
    /// <summary>
    /// Coordinate frame given by three axis vectors and an origin; all four start as null and must
    /// be set before any transform call, or a NullReferenceException is thrown.
    /// </summary>
    public class Matrix
    {
        private Vector3D m_matrixX = null;
        private Vector3D m_matrixY = null;
        private Vector3D m_matrixZ = null;
        private Point3D m_origion = null; //是一个点

        public Matrix()
        {
           
        }

        //原坐标系转换为新坐标系
        //在文档中向量用x表示，这里换成y,y在文档中代表点
        // V = Vx * i + Vy * j + Vz * k 表示原a1坐标系的向量
        //面的法线/或者点在原坐标下向量
        //  V = V’x * i’+ V’y * j’+ V’z * k’  表示在新坐标系的向量
        //mMatrix指原坐标系沿向量矩阵两次旋转后的新坐标系
        public void GeMatrixVEC(Vector3D vec,ref Vector3D vecturn)
        {
            double x = 0, y = 0, z = 0;
            // Vector and point transforms call different native routines, because a point depends
            // on the origin while a direction should not.
            GeoProject.TranMatrix(m_matrixX.X, m_matrixX.Y, m_matrixX.Z,
                                m_matrixY.X, m_matrixY.Y, m_matrixY.Z,
                                m_matrixZ.X, m_matrixZ.Y, m_matrixZ.Z,
                                m_origion.X, m_origion.Y, m_origion.Z,
                                  vec.X, vec.Y, vec.Z,
                                  ref  x, ref  y, ref  z);
            vecturn = new Vector3D(x, y, z);
        }

        public void GeMatrixPT(Point3D vec, ref Point3D vecturn)
        {
            double x = 0, y = 0, z = 0;
            // Same inputs as GeMatrixVEC, but routed to the point transform.
            GeoProject.TranMatrixPT(m_matrixX.X, m_matrixX.Y, m_matrixX.Z,
                                m_matrixY.X, m_matrixY.Y, m_matrixY.Z,
                                m_matrixZ.X, m_matrixZ.Y, m_matrixZ.Z,
                                m_origion.X, m_origion.Y, m_origion.Z,
                                  vec.X, vec.Y, vec.Z,
                                  ref  x, ref  y, ref  z);
            vecturn = new Point3D(x, y, z);
        }
        //  2x = bx * x1 + by * y1 + bz * z1
        //  2y = cx * x1 + cy * y1 + cz * z1
        //  2z = dx * x1 + dy * y1 + dz * z1
        //其实就是下面四个属性
        public Vector3D matrixX
        {
            get { return m_matrixX; }
            set { m_matrixX = value; }
        }

        public Vector3D matrixY //第一次旋转后原坐标系产生的坐标系的y值，matrix生成的
        {
            get { return m_matrixY; }
            set { m_matrixY = value; }
        }
        public Vector3D matrixZ //第二次旋转后原坐标产生的坐标系的z值，matrix3数组生成的
        {
            get { return m_matrixZ; }
            set { m_matrixZ = value; }
        }
        public Point3D origion
        {
            get { return m_origion; }
            set { m_origion = value; }
        }
    }
}

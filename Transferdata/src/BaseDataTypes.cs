using System;
using System.Windows.Forms;


namespace Transferdata
{
    ///<summary>
    ///The class InstanceType<para></para>
    /// 几何对象实体的类型<para></para>
    /// 如节点、梁、板、柱 其他等<para></para>
    /// </summary>
    public class InstanceType : Base
    {
        /// <summary>
        /// 变量 类型名
        /// </summary>
        private String TypeName = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public InstanceType()
        {
        }

        /// <summary>
        /// 成员方法 设置类型
        /// </summary>
        public void SetType(String mtype)
        {
            // No validation is done, so null or any string is stored as given.
            TypeName = mtype;
        }

        /// <summary>
        /// 成员方法 获取类型
        /// </summary>
        public String GetTypeName()
        {
            return TypeName;
        }
    }

    /// <summary>
    /// The class Vector3D<para></para>
    /// 3维下的向量或点<para></para>
    /// </summary>
    public class Vector3D
    {
        /// <summary>
        /// parameter 三个向量的值
        /// </summary>
        private double x = 0, y = 0, z = 0;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Vector3D()
        {
        }
                
        /// <summary>
        /// 构造函数
        /// </summary>
        public Vector3D(double mx, double my, double mz)
        {
            x = mx;
            y = my;
            z = mz;
        }

        /// <summary>
        /// 成员函数 设置三个向量的值
        /// </summary>
        public void SetVector3D(double mx, double my, double mz)
        {
            // Mutates this instance in place, so every holder of the same reference sees the
            // change.
            x = mx;
            y = my;
            z = mz;
        }

        /// <summary>
        /// 运算符重载 Vector3D结构的两个变量相加 即得向量的合成
        /// </summary>
        public static Vector3D operator +(Vector3D pt1, Vector3D pt2)
        {
            // Every operator returns a new instance and leaves both operands unmodified. A null
            // operand throws NullReferenceException.
            return new Vector3D(pt1.x + pt2.x, pt1.y + pt2.y, pt1.z + pt2.z);
        }
        /// <summary>
        /// 运算符重载 Vector3D结构变量取反
        /// </summary>
        public static Vector3D operator -(Vector3D pt)
        {
            return new Vector3D(-pt.x, -pt.y, -pt.z);
        }

        /// <summary>
        /// 运算符重载 Vector3D结构的两个变量相减 即求两个矢量的差
        /// </summary>
        public static Vector3D operator -(Vector3D pt1, Vector3D pt2)
        {
            return new Vector3D(pt1.x - pt2.x, pt1.y - pt2.y, pt1.z - pt2.z);
        }
        /// <summary>
        /// 运算符重载 Vector3D和double类型数值相乘
        /// </summary>
        public static Vector3D operator *(Vector3D pt1, double dval)
        {
            return new Vector3D(pt1.x * dval, pt1.y * dval, pt1.z * dval);
        }
        /// <summary>
        /// Mirrors the vector-times-scalar overload so that 2*v and v*2 both compile and give the
        /// same result.
        /// </summary>
        public static Vector3D operator *(double dval, Vector3D pt1)
        {
            return new Vector3D(pt1.x * dval, pt1.y * dval, pt1.z * dval);
        }
        /// <summary>
        /// 运算符重载 Vector3D和非0类型double的相除
        /// </summary>
        public static Vector3D operator /(Vector3D pt, double dval)
        {
            // Division by exactly zero returns null rather than a vector of infinities or NaN, so
            // callers must null-check the result. Tiny non-zero divisors still divide.
            if (dval == 0)
                return null;
            return new Vector3D(pt.x / dval, pt.y / dval, pt.z / dval);
        }

        /// <summary>
        /// 属性 变量x的值
        /// </summary>
        public double X
        {
            get { return x; }
        }
        /// <summary>
        /// 属性 变量y的值
        /// </summary>
        public double Y
        {
            get { return y; }
        }
        /// <summary>
        /// 属性 变量z的值
        /// </summary>
        public double Z
        {
            get { return z; }
        }

        /// <summary>
        /// 成员方法  矢量标准化 化作长度为1的单位矢量
        /// </summary>
        public void Normalize()
        {
            double len = System.Math.Sqrt(x * x + y * y + z * z);
            // Vectors shorter than 1e-6, including the zero vector, are left unchanged rather than
            // divided by a near-zero length. So after this call the length is not guaranteed to be
            // 1. Example: (3,0,4) has length 5 and becomes (0.6,0,0.8).
            if (len >= 0.000001)
            {
                x /= len;
                y /= len;
                z /= len;
            }
        }

        /// <summary>
        /// 成员方法 向量叉乘 详情可以参见公式自行推导 
        /// </summary>
        public Vector3D VectorCros(Vector3D vec)
        {
            Vector3D pt = new Vector3D();
            // Right-handed cross product this × vec, so the operand order sets the sign. Example:
            // (1,0,0)×(0,1,0) gives (0,0,1), and swapping the operands gives (0,0,-1).
            pt.x = y * vec.Z - z * vec.Y;
            // The negated form equals z*vec.X - x*vec.Z, the usual y component.
            pt.y = -(x * vec.Z - z * vec.X);
            pt.z = x * vec.Y - y * vec.X;
            return pt;
        }
    }

    /// <summary>
    /// The kinds of construct that WriteDate turns into members; Unknow is skipped.
    /// </summary>
    public enum enumConstructType
    {
        IfcBeam,
        IfcColumn,
        IfcWall,
        IfcSlab,
        Unknow
    }
}

/*
 * Wraps a pointer to a native 3D vector created in the constructor; Setvalue can re-point the
 * wrapper at another, and getValue returns it.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    //向量
    public class Hi_stuVector
    {
        private unsafe ypVector3D* m_ypVector3D;
        public unsafe ypVector3D* getValue()
        {
            return m_ypVector3D;
        }
        public unsafe void Setvalue(ypVector3D* mypVector3D)
        {
            m_ypVector3D = mypVector3D;
        }
        public unsafe Hi_stuVector()
        {
            Setvalue(NativeMethods.newObject<ypVector3D>());
        }
    }
}

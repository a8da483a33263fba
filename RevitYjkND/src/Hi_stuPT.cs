/*
 * Wraps a pointer to a native 3D point created in the constructor; Setvalue can re-point the
 * wrapper, and getValue hands the pointer back.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    //坐标点
    public class Hi_stuPT
    {
        private unsafe ypPoint3D* m_ypPoint3D;
        public unsafe ypPoint3D* getValue()
        {
            return m_ypPoint3D;
        }
        public unsafe void Setvalue(ypPoint3D* mypPoint3D)
        {
            m_ypPoint3D = mypPoint3D;
        }
        public unsafe Hi_stuPT()
        {
            Setvalue(NativeMethods.newObject<ypPoint3D>());
        }
    }
}

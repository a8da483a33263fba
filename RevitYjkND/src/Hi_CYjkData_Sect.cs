/*
 * Holds a column-section struct that the native side allocates in the constructor; shape reads its
 * shape field straight through the pointer.
 */
using msclr.interop;

namespace RevitYjkND
{
    //截面数据封装
    public unsafe class Hi_CYjkData_Sect
    {
        unsafe geoFormColSect.struColumnSect* m_struColumnSect;

        public Hi_CYjkData_Sect()
        {
            m_struColumnSect = NativeMethods.newObject<geoFormColSect.struColumnSect>();
        }
        public int shape()
        {
            //截面形状
            return (*m_struColumnSect).shape;
        }
    }
}

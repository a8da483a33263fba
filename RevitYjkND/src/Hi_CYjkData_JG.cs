/*
 * Wraps a native CYjkData_JG on top of Hi_CYjkData_Base. The constructor has the native side
 * create one, and Setvalue stores it here and, upcast, in the base.
 */
using msclr.interop;

namespace RevitYjkND
{
    public unsafe class Hi_CYjkData_JG : Hi_CYjkData_Base
    {
        unsafe yjkND.CYjkData_JG* m_CYjkData_JG;
        public unsafe yjkND.CYjkData_JG* getValue()
        {
            return m_CYjkData_JG;
        }
        public void Setvalue(yjkND.CYjkData_JG* mCYjkData_JG)
        {
            m_CYjkData_JG = mCYjkData_JG;
            base.Setvalue((yjkND.CYjkData_Base*)mCYjkData_JG);
        }
        public Hi_CYjkData_JG()
        {
            Setvalue(NativeMethods.newObject<yjkND.CYjkData_JG>());
        }
    }
}

using msclr.interop;

namespace RevitYjkND
{
    /// <summary>
    /// Base class for the raft wrapper, whose pointer field is separate from the one this class
    /// sets.
    /// </summary>
    public unsafe class Hi_CYjkData_App_Base : Hi_CYjkData_Def
    {
        unsafe yjkND.CYjkData_App_Base* m_CYjkData_App_Base;
        public unsafe yjkND.CYjkData_App_Base* getValue()
        {
            return m_CYjkData_App_Base;
        }
        public void Setvalue(yjkND.CYjkData_App_Base* mCYjkData_App_Base)
        {
            m_CYjkData_App_Base = mCYjkData_App_Base;
        }
    }
}

using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// This setValue stores a second pointer that is separate from the base pointer, so the base ID
    /// methods still use the base pointer.
    /// </summary>
    public class Hi_CYjkData_Def:Hi_CYjkData_Base
    {
        //数据定义 定义设置
        private unsafe CYjkData_Def* m_CYjkData_Def;
        /// <summary>
        /// This hides the base getValue, so the pointer returned depends on the static type of the
        /// reference.
        /// </summary>
        public unsafe CYjkData_Def* getValue()
        {
            CYjkData_Def* value = m_CYjkData_Def;
            return value;
        }
        public unsafe void setValue(CYjkData_Def* cdef)
        {
            m_CYjkData_Def = cdef;
        }
    }
}

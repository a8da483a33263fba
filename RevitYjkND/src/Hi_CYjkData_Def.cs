using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// This setValue also hands the pointer to the base setter, so the base ID methods use the same
    /// object.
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
            return m_CYjkData_Def;
        }
        public unsafe void setValue(CYjkData_Def* cdef)
        {
            m_CYjkData_Def = cdef;
            Setvalue((CYjkData_Base*)cdef);
        }
        public unsafe Hi_CYjkData_Def()
        {
            setValue(NativeMethods.newObject<CYjkData_Def>());
        }
    }
}

/*
 * Wraps a native hole definition. Setvalue stores the pointer and passes it to the definition
 * level; GetID reads this pointer, and the YMJ wrapper derives from this class and sets it to its
 * own object.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Hole : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_Hole* m_CYjkDataDef_Hole;
        public unsafe CYjkDataDef_Hole* getValue()
        {
            return m_CYjkDataDef_Hole;
        }
        public unsafe void Setvalue(CYjkDataDef_Hole* mCYjkDataDef_Hole)
        {
            m_CYjkDataDef_Hole = mCYjkDataDef_Hole;
            base.setValue((CYjkData_Def*)mCYjkDataDef_Hole);
        }
        public unsafe Hi_CYjkDataDef_Hole()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Hole>());
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_Hole);
        }
    }
}

/*
 * Wraps a native column cap definition; Setvalue passes its pointer up to the definition level,
 * and GetID reads it.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_ColCap : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_ColCap* m_CYjkDataDef_ColCap;
        public unsafe CYjkDataDef_ColCap* getValue()
        {
            return m_CYjkDataDef_ColCap;
        }
        public unsafe void Setvalue( CYjkDataDef_ColCap* mCYjkDataDef_ColCap)
        {
            m_CYjkDataDef_ColCap = mCYjkDataDef_ColCap;
            base.setValue((CYjkData_Def*)mCYjkDataDef_ColCap);
        }
        public unsafe Hi_CYjkDataDef_ColCap()
        {
            // Base constructors run first and make their own objects; this call then re-points
            // every level at the new cap object.
            Setvalue(NativeMethods.newObject<CYjkDataDef_ColCap>());
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_ColCap);
        }
    }
}

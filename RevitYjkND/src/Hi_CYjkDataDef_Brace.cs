/*
 * Wraps a native brace definition on top of the column wrapper. Setvalue keeps the brace pointer
 * and hands the same object, cast, to the column setter, so inherited column setters act on this
 * brace.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Brace:Hi_CYjkDataDef_Col
    {
        private unsafe CYjkDataDef_Brace* m_CYjkDataDef_Brace;
        public unsafe CYjkDataDef_Brace* getValue()
        {
            return m_CYjkDataDef_Brace;
        }
        public unsafe void Setvalue(CYjkDataDef_Brace* mCYjkDataDef_Brace)
        {
            m_CYjkDataDef_Brace = mCYjkDataDef_Brace;
            base.Setvalue((CYjkDataDef_Col*)mCYjkDataDef_Brace);
        }
        public unsafe Hi_CYjkDataDef_Brace()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Brace>());
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_Brace);
        }
    }
}

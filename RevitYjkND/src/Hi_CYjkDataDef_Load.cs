/*
 * Wraps a native load definition whose one extra operation, MirrorDef, is forwarded to a Module1
 * call.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Load : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_Load* m_CYjkDataDef_Load;
        public unsafe CYjkDataDef_Load* getValue()
        {
            return m_CYjkDataDef_Load;
        }
        public unsafe void Setvalue(CYjkDataDef_Load* mCYjkDataDef_Load)
        {
            m_CYjkDataDef_Load = mCYjkDataDef_Load;
            base.setValue((CYjkData_Def*)mCYjkDataDef_Load);
        }
        public unsafe Hi_CYjkDataDef_Load()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Load>());
        }
        public unsafe bool MirrorDef(double dSumL, bool bChangeGrid)
        {
            // The bool is sent as 1 or 0, and any nonzero native result reads as true.
            return Module1.CYjkDataDef_Load_MirrorDef(m_CYjkDataDef_Load, dSumL, bChangeGrid ? 1 : 0) != 0;
        }

    }
}

/*
 * Wraps a native beam definition as a kind of column definition. Setvalue stores the pointer and
 * passes it, cast, to the column level, so inherited column methods and GetID all act on one
 * native object.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Beam : Hi_CYjkDataDef_Col
    {
        private unsafe CYjkDataDef_Beam* m_CYjkDataDef_Beam;
        public unsafe CYjkDataDef_Beam* getValue()
        {
            return m_CYjkDataDef_Beam;
        }
        public unsafe void Setvalue(CYjkDataDef_Beam* mCYjkDataDef_Beam)
        {
            m_CYjkDataDef_Beam = mCYjkDataDef_Beam;
            base.Setvalue((CYjkDataDef_Col*)mCYjkDataDef_Beam);
        }
        public unsafe Hi_CYjkDataDef_Beam()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Beam>());
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_Beam);
        }

    }
}

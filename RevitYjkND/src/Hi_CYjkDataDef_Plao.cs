/*
 * Wraps a native Plao definition with no accessors of its own; everything it offers comes through
 * inherited definition and base methods, which act on the pointer Setvalue passes up.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Plao:Hi_CYjkData_Def
    {

        private unsafe CYjkDataDef_Plao* m_CYjkDataDef_Plao;
        public unsafe CYjkDataDef_Plao* getValue()
        {
            return m_CYjkDataDef_Plao;
        }
        public unsafe void Setvalue(CYjkDataDef_Plao* mCYjkDataDef_Plao)
        {
            m_CYjkDataDef_Plao = mCYjkDataDef_Plao;
            base.setValue((CYjkData_Def*)mCYjkDataDef_Plao);

        }

        public unsafe Hi_CYjkDataDef_Plao()

        {

            Setvalue(NativeMethods.newObject<CYjkDataDef_Plao>());

        }
    }
}

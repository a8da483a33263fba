using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Keeps its own pointer; the inherited GetID reads the hole pointer, which Setvalue sets to the
    /// same object.
    /// </summary>
    public class Hi_CYjkDataDef_YMJ : Hi_CYjkDataDef_Hole
    {
        private unsafe CYjkDataDef_YMJ* m_CYjkDataDef_YMJ;
        public unsafe CYjkDataDef_YMJ* getValue()
        {
            return m_CYjkDataDef_YMJ;
        }
        public unsafe void Setvalue(CYjkDataDef_YMJ* mCYjkDataDef_YMJ)
        {
            m_CYjkDataDef_YMJ = mCYjkDataDef_YMJ;
            base.Setvalue((CYjkDataDef_Hole*)mCYjkDataDef_YMJ);
        }
        public unsafe Hi_CYjkDataDef_YMJ()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_YMJ>());
        }
    }
}

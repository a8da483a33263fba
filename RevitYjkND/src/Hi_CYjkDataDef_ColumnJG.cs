/*
 * Wraps a native ColumnJG definition whose pointer, once set, is also stored at the Def and base
 * levels, so inherited methods and this getValue reach one object.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Holds only the pointer and exposes no native calls of its own.
    /// </summary>
    public class Hi_CYjkDataDef_ColumnJG : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_ColumnJG* m_CYjkDataDef_ColumnJG;
        public unsafe CYjkDataDef_ColumnJG* getValue()
        {
            return m_CYjkDataDef_ColumnJG;
        }
        public unsafe void Setvalue( CYjkDataDef_ColumnJG* mCYjkDataDef_ColumnJG)
        {
            m_CYjkDataDef_ColumnJG = mCYjkDataDef_ColumnJG;
            // Without this call, inherited GetID would read the object allocated by a base
            // constructor.
            base.setValue((CYjkData_Def*)mCYjkDataDef_ColumnJG);
        }
        public unsafe Hi_CYjkDataDef_ColumnJG()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_ColumnJG>());
        }
    }
}

/*
 * Wraps a native LoadGK definition, keeping a typed pointer alongside the Def and base pointers
 * that Setvalue sets to the same object.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Holds only the pointer and exposes no native calls of its own.
    /// </summary>
    public class Hi_CYjkDataDef_LoadGK : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_LoadGK* m_CYjkDataDef_LoadGK;
        public unsafe CYjkDataDef_LoadGK* getValue()
        {
            return m_CYjkDataDef_LoadGK;
        }
        public unsafe void Setvalue( CYjkDataDef_LoadGK* mCYjkDataDef_LoadGK)
        {
            m_CYjkDataDef_LoadGK = mCYjkDataDef_LoadGK;
            base.setValue((CYjkData_Def*)mCYjkDataDef_LoadGK);
        }
        /// <summary>
        /// Base constructors allocate their own objects first; this call then points every level at
        /// the LoadGK object.
        /// </summary>
        public unsafe Hi_CYjkDataDef_LoadGK()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_LoadGK>());
        }
    }
}

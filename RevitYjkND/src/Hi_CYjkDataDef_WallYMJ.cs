/*
 * Wraps a native WallYMJ definition; passing it to Hi_CYjkData_App.SetDefPtr hands over the
 * Def-level pointer, which Setvalue set to this same object.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Holds only the pointer and exposes no native calls of its own.
    /// </summary>
    public class Hi_CYjkDataDef_WallYMJ:Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_WallYMJ* m_CYjkDataDef_WallYMJ;
        public unsafe CYjkDataDef_WallYMJ* getValue()
        {
            return m_CYjkDataDef_WallYMJ;
        }
        /// <summary>
        /// Calling this replaces the pointer at all three levels at once.
        /// </summary>
        public unsafe void Setvalue( CYjkDataDef_WallYMJ* mCYjkDataDef_WallYMJ)
        {
            m_CYjkDataDef_WallYMJ = mCYjkDataDef_WallYMJ;
            base.setValue((CYjkData_Def*)mCYjkDataDef_WallYMJ);
        }
        public unsafe Hi_CYjkDataDef_WallYMJ()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_WallYMJ>());
        }
    }
}

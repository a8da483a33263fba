/*
 * Wraps a native steel stair definition; after construction the stair, Def and base pointers all
 * hold the object allocated here, so inherited ID calls reach it.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Steel stair definition; it only stores and returns its pointer.
    /// </summary>
    public class Hi_CYjkDataDef_SteelStair : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_SteelStair* m_CYjkDataDef_SteelStair;
        public unsafe CYjkDataDef_SteelStair* getValue()
        {
            return m_CYjkDataDef_SteelStair;
        }
        /// <summary>
        /// A null argument is stored as is at every level and later reaches inherited native calls.
        /// </summary>
        public unsafe void Setvalue( CYjkDataDef_SteelStair* mCYjkDataDef_SteelStair)
        {
            m_CYjkDataDef_SteelStair = mCYjkDataDef_SteelStair;
            base.setValue((CYjkData_Def*)mCYjkDataDef_SteelStair);
        }
        public unsafe Hi_CYjkDataDef_SteelStair()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_SteelStair>());
        }
    }
}

/*
 * Wraps a native hollow slab definition; Setvalue records the pointer here and forwards it to the
 * Def setter, which passes it on to the base.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Hollow slab definition; it only stores and returns its pointer.
    /// </summary>
    public class Hi_CYjkDataDef_HollowSlab : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_HollowSlab* m_CYjkDataDef_HollowSlab;
        /// <summary>
        /// Hides the Def getValue; a Def-typed reference returns the Def pointer instead, which
        /// Setvalue made equal to this one.
        /// </summary>
        public unsafe CYjkDataDef_HollowSlab* getValue()
        {
            return m_CYjkDataDef_HollowSlab;
        }
        public unsafe void Setvalue( CYjkDataDef_HollowSlab* mCYjkDataDef_HollowSlab)
        {
            m_CYjkDataDef_HollowSlab = mCYjkDataDef_HollowSlab;
            base.setValue((CYjkData_Def*)mCYjkDataDef_HollowSlab);
        }
        public unsafe Hi_CYjkDataDef_HollowSlab()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_HollowSlab>());
        }
    }
}

/*
 * Wraps a native BeamJG definition; Setvalue pushes its pointer down through the Def and base
 * setters, so inherited ID and property calls act on the same object.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Holds only the pointer and exposes no native calls of its own.
    /// </summary>
    public class Hi_CYjkDataDef_BeamJG : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_BeamJG* m_CYjkDataDef_BeamJG;
        public unsafe CYjkDataDef_BeamJG* getValue()
        {
            return m_CYjkDataDef_BeamJG;
        }
        public unsafe void Setvalue(CYjkDataDef_BeamJG* mCYjkDataDef_BeamJG)
        {
            m_CYjkDataDef_BeamJG = mCYjkDataDef_BeamJG;
            base.setValue((CYjkData_Def*)mCYjkDataDef_BeamJG);
        }
        public unsafe Hi_CYjkDataDef_BeamJG()
        {
            // Runs after the base constructors, replacing the pointers they allocated.
            Setvalue(NativeMethods.newObject<CYjkDataDef_BeamJG>());
        }
    }
}

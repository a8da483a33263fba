/*
 * Wraps a native wall definition and sets its K, M and T values through Module1 calls. Setvalue
 * passes the same pointer up to the definition level, so inherited base methods act on this wall
 * object too.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Wall : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_Wall* m_CYjkDataDef_Wall;

        public unsafe CYjkDataDef_Wall* getValue()
        {
            return m_CYjkDataDef_Wall;
        }
        public unsafe void Setvalue(CYjkDataDef_Wall* mCYjkDataDef_Wall)
        {
            m_CYjkDataDef_Wall = mCYjkDataDef_Wall;
            base.setValue((CYjkData_Def*)mCYjkDataDef_Wall);
        }
        public unsafe Hi_CYjkDataDef_Wall()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Wall>());
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_Wall);
        }
        public unsafe void SetK(int k)
        {
            // K goes through the shared SetK_Def call; M and T use wall-specific native setters.
            Module1.SetK_Def(m_CYjkDataDef_Wall, k);
        }
        public unsafe void SetM(int m)
        {
            Module1.CYjkDataDef_Wall_SetM(m_CYjkDataDef_Wall, m);
        }
        public unsafe void SetT(int t)
        {
            Module1.CYjkDataDef_Wall_SetT(m_CYjkDataDef_Wall, t);
        }
    }
}

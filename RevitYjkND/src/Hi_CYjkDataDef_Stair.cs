/*
 * Wraps a native stair definition and reads or writes its two ids through Module1 calls. Each call
 * casts the stair pointer to the base type, which is the same object Setvalue passed up to the
 * definition level.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Stair : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_Stair* m_CYjkDataDef_Stair;
        public unsafe CYjkDataDef_Stair* getValue()
        {
            return m_CYjkDataDef_Stair;
        }
        public unsafe void Setvalue( CYjkDataDef_Stair* mCYjkDataDef_Stair)
        {
            m_CYjkDataDef_Stair = mCYjkDataDef_Stair;
            base.setValue((CYjkData_Def*)mCYjkDataDef_Stair);
        }
        public unsafe Hi_CYjkDataDef_Stair()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Stair>());
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_Stair);
        }
        public unsafe int GetidNew()
        {
            // The native id is unsigned; casting back to int turns values above int.MaxValue
            // negative, e.g. 4294967295 reads as -1 in an unchecked context.
            return (int) Module1.CYjkData_Base_GetidNew((CYjkData_Base*)m_CYjkDataDef_Stair);
        }
        public unsafe void SetID(int nId)
        {
            Module1.Sjxx_SetID((CYjkData_Base*)m_CYjkDataDef_Stair,nId);
        }
        public unsafe void SetidNew(int nNewId)
        {
            Module1.Sjxx_SetidNew((CYjkData_Base*)m_CYjkDataDef_Stair,(uint) nNewId);
        }
    }
}

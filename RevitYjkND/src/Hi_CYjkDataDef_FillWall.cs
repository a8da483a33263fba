/*
 * Wraps a native fill-wall definition and exposes its fields through paired getters and setters,
 * each a single Module1 call on the stored pointer. Setvalue passes the same pointer up to the
 * definition and base levels, so the inherited ID methods read this object. Setters return
 * nothing, so a value written can be checked only by calling the matching getter afterwards.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_FillWall : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_FillWall* m_CYjkDataDef_FillWall;
        public unsafe CYjkDataDef_FillWall* getValue()
        {
            return m_CYjkDataDef_FillWall;
        }
        public unsafe void Setvalue( CYjkDataDef_FillWall* mCYjkDataDef_FillWall)
        {
            // Must run before any getter or setter here, since every one passes this field to
            // native code.
            m_CYjkDataDef_FillWall = mCYjkDataDef_FillWall;
            base.setValue((CYjkData_Def*)mCYjkDataDef_FillWall);
        }
        public unsafe Hi_CYjkDataDef_FillWall()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_FillWall>());
        }
        public unsafe int GetRongZhong()
        {
            return Module1.CYjkDataDef_FillWall_GetRongZhong(m_CYjkDataDef_FillWall);
        }
        public unsafe int GetM()
        {
            return Module1.CYjkDataDef_FillWall_GetM(m_CYjkDataDef_FillWall);
        }
        public unsafe int GetThick()
        {
            return Module1.CYjkDataDef_FillWall_GetThick(m_CYjkDataDef_FillWall);
        }
        public unsafe int GetHeight()
        {
            return Module1.CYjkDataDef_FillWall_GetHeight(m_CYjkDataDef_FillWall);
        }
        public unsafe int GetFuncType()
        {
            return Module1.CYjkDataDef_FillWall_GetFuncType(m_CYjkDataDef_FillWall);
        }
        public unsafe int GetKZJ()
        {
            return Module1.CYjkDataDef_FillWall_GetKZJ(m_CYjkDataDef_FillWall);
        }
        /// <summary>
        /// E and U are doubles, unlike the int fields above, and pass through the native calls as
        /// given.
        /// </summary>
        public unsafe double GetE()
        {
            return Module1.CYjkDataDef_FillWall_GetE(m_CYjkDataDef_FillWall);
        }
        public unsafe double GetU()
        {
            return Module1.CYjkDataDef_FillWall_GetU(m_CYjkDataDef_FillWall);
        }

        public unsafe void SetRongZhong(int n)
        {
            Module1.CYjkDataDef_FillWall_SetRongZhong(m_CYjkDataDef_FillWall, n);

        }
        public unsafe void SetM(int n)
        {
            Module1.CYjkDataDef_FillWall_SetM(m_CYjkDataDef_FillWall, n);
        }
        public unsafe void SetThick(int n)
        {
            Module1.CYjkDataDef_FillWall_SetThick(m_CYjkDataDef_FillWall, n);
        }
        public unsafe void SetHeight(int n)
        {
            Module1.CYjkDataDef_FillWall_SetHeight(m_CYjkDataDef_FillWall, n);
        }
        public unsafe void SetFuncType(int n)
        {
            Module1.CYjkDataDef_FillWall_SetFuncType(m_CYjkDataDef_FillWall, n);
        }
        /// <summary>
        /// The flag is passed as an int, not a bool, so any int value reaches the native setter as
        /// given.
        /// </summary>
        public unsafe void SetKZJ(int b)
        {
            Module1.CYjkDataDef_FillWall_SetKZJ(m_CYjkDataDef_FillWall, b);
        }
        public unsafe void SetE(double d)
        {
            Module1.CYjkDataDef_FillWall_SetE(m_CYjkDataDef_FillWall, d);
        }
        public unsafe void SetU(double d)
        {
            Module1.CYjkDataDef_FillWall_SetU(m_CYjkDataDef_FillWall, d);
        }
        /// <summary>
        /// Uses the shared SetK_Def call that the column, wall and window wrappers also use,
        /// passing the fill-wall pointer.
        /// </summary>
        public unsafe void SetK(int n)
        {
            Module1.SetK_Def(m_CYjkDataDef_FillWall, n);
        }

    }
}

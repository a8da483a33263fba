/*
 * Exposes one native CYjkData_Pile record through getters and setters that each forward the stored
 * pointer to a matching Module1 function. Position is write-only here and goes through SetPosition
 * as three doubles. Setvalue also hands the pointer to Hi_CYjkData_App, so inherited members use
 * the same record.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;

    public class Hi_CYjkData_Pile : Hi_CYjkData_App
    {
        private unsafe CYjkData_Pile* m_CYjkData_Pile;
        public unsafe CYjkData_Pile* getValue() { return this.m_CYjkData_Pile; }
        /// <summary>
        /// Stores the typed field first, then an App-level cast; a C# pointer cast keeps the
        /// address as it is.
        /// </summary>
        public unsafe void Setvalue(CYjkData_Pile* mCYjkData_Pile) { this.m_CYjkData_Pile = mCYjkData_Pile; base.Setvalue((CYjkData_App*)mCYjkData_Pile); }
        public unsafe Hi_CYjkData_Pile()
        {
            // The record made here becomes the pointer at both levels.
            Setvalue(NativeMethods.newObject<CYjkData_Pile>());
        }
        
        public unsafe double GetRadian()
        {
            // The value is returned as the native side holds it, with no angle conversion on this
            // side.
            return Module1.GetRadian_Pile(this.m_CYjkData_Pile);
        }

        public unsafe int GetNIK()
        {
            // NIK is a plain int passed through without validation.
            return Module1.GetNIK_Pile(this.m_CYjkData_Pile);
        }

        public unsafe double GetKn()
        {
            return Module1.GetKn_Pile(this.m_CYjkData_Pile);
        }

        public unsafe double GetKm()
        {
            return Module1.GetKm_Pile(this.m_CYjkData_Pile);
        }

        public unsafe double GetKt()
        {
            return Module1.GetKt_Pile(this.m_CYjkData_Pile);
        }

        public unsafe double GetPileL()
        {
            return Module1.GetPileL_Pile(this.m_CYjkData_Pile);
        }

        public unsafe void SetPosition(double x, double y, double z)
        {
            // The coordinates go to the native side as given, with no transform applied here.
            Module1.SetPosition_Pile(this.m_CYjkData_Pile, x, y, z);
        }

        public unsafe void SetRadian(double d)
        {
            Module1.SetRadian_Pile(this.m_CYjkData_Pile, d);
        }

        public unsafe void SetNIK(int n)
        {
            Module1.SetNIK_Pile(this.m_CYjkData_Pile, n);
        }

        public unsafe void SetKn(double d)
        {
            Module1.SetKn_Pile(this.m_CYjkData_Pile, d);
        }

        public unsafe void SetKm(double d)
        {
            Module1.SetKm_Pile(this.m_CYjkData_Pile, d);
        }

        public unsafe void SetKt(double d)
        {
            Module1.SetKt_Pile(this.m_CYjkData_Pile, d);
        }

        public unsafe void SetPileL(double d)
        {
            Module1.SetPileL_Pile(this.m_CYjkData_Pile, d);
        }
    }
    
}

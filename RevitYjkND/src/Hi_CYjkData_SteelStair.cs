/*
 * Wraps one native CYjkData_SteelStair record; it only creates and stores the pointer, handing an
 * App-level cast to Hi_CYjkData_App so inherited members act on it.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;

    public class Hi_CYjkData_SteelStair : Hi_CYjkData_App
    {
        private unsafe CYjkData_SteelStair* m_CYjkData_SteelStair;
        public unsafe CYjkData_SteelStair* getValue() { return this.m_CYjkData_SteelStair; }
        /// <summary>
        /// The typed field is set first, then the App-level base pointer at the same address.
        /// </summary>
        public unsafe void Setvalue(CYjkData_SteelStair* mCYjkData_SteelStair) { this.m_CYjkData_SteelStair = mCYjkData_SteelStair; base.Setvalue((CYjkData_App*)mCYjkData_SteelStair); }
        public unsafe Hi_CYjkData_SteelStair()
        {
            Setvalue(NativeMethods.newObject<CYjkData_SteelStair>());
        }
    }
    
}

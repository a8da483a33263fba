using msclr.interop;
namespace RevitYjkND
{
    using yjkND;

    /// <summary>
    /// Holds its own typed pointer; Setvalue also hands it to the Hole level, so inherited Hole
    /// methods use the same object.
    /// </summary>
    public class Hi_CYjkData_YMJ : Hi_CYjkData_Hole
    {
        private unsafe CYjkData_YMJ* m_CYjkData_YMJ;
        public unsafe CYjkData_YMJ* getValue() { return this.m_CYjkData_YMJ; }
        public unsafe void Setvalue(CYjkData_YMJ* mCYjkData_YMJ) { this.m_CYjkData_YMJ = mCYjkData_YMJ; base.Setvalue((CYjkData_Hole*)mCYjkData_YMJ); }
        public unsafe Hi_CYjkData_YMJ()
        {
            Setvalue(NativeMethods.newObject<CYjkData_YMJ>());
        }
    }
}

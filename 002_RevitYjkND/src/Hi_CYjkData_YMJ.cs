namespace RevitYjkND
{
    using yjkND;

    /// <summary>
    /// Holds its own typed pointer. Inherited Hole methods use the base field, which Setvalue here
    /// does not set.
    /// </summary>
    public class Hi_CYjkData_YMJ : Hi_CYjkData_Hole
    {
        private unsafe CYjkData_YMJ* m_CYjkData_YMJ;
        public unsafe CYjkData_YMJ* getValue() { return this.m_CYjkData_YMJ; }
        public unsafe void Setvalue(CYjkData_YMJ* mCYjkData_YMJ) { this.m_CYjkData_YMJ = mCYjkData_YMJ; }
    }
}

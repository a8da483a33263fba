/*
 * Exposes one native CYjkData_SubBeam record on top of Hi_CYjkData_Beam, so every beam accessor
 * also works on it. It adds two new-style grid ids stored as unsigned native values and cast to
 * and from int.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    /// <summary>
    /// Keeps its own typed pointer; Setvalue also hands it to Hi_CYjkData_Beam, so inherited beam
    /// methods use the same object.
    /// </summary>
    public class Hi_CYjkData_SubBeam : Hi_CYjkData_Beam
    {
        private unsafe CYjkData_SubBeam* m_CYjkData_SubBeam;

        public unsafe CYjkData_SubBeam* getValue() { return this.m_CYjkData_SubBeam; }
        /// <summary>
        /// This overload updates the SubBeam, Beam and App levels. The inherited Setvalue taking a
        /// CYjkData_Beam* updates only the lower two levels and leaves this field as it was.
        /// </summary>
        public unsafe void Setvalue(CYjkData_SubBeam* mCYjkData_SubBeam) { this.m_CYjkData_SubBeam = mCYjkData_SubBeam; base.Setvalue((CYjkData_Beam*)mCYjkData_SubBeam); }
        public unsafe Hi_CYjkData_SubBeam()
        {
            // The Hi_CYjkData_Beam constructor has already made a beam record; this call replaces
            // it at every level with the new sub-beam record.
            Setvalue(NativeMethods.newObject<CYjkData_SubBeam>());
        }

        public unsafe int GetGrid1idNew()
        {
            // The unsigned native id is read back as int with its bits kept, so 4294967295 returns
            // as -1; GetGrid2idNew works the same way.
            return (int)Module1.GetGrid1idNew_SubBeam(this.m_CYjkData_SubBeam);
        }

        public unsafe int GetGrid2idNew()
        {
            return (int)Module1.GetGrid2idNew_SubBeam(this.m_CYjkData_SubBeam);
        }

        public unsafe void SetGrid1idNew(int id)
        {
            // A negative id is reinterpreted before the call, so -1 is stored as 4294967295.
            Module1.SetGrid1idNew_SubBeam(this.m_CYjkData_SubBeam, (uint)id);
        }

        public unsafe void SetGrid2idNew(int id)
        {
            Module1.SetGrid2idNew_SubBeam(this.m_CYjkData_SubBeam, (uint)id);
        }
    }
}

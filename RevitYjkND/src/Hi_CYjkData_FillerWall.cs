/*
 * Exposes one native CYjkData_FillerWall record, layered on Hi_CYjkData_Wall so the inherited wall
 * members work on the same record. It adds setters for the begin, end and centre points and two
 * record operations. It also has its own SetdefID and GetID, which route through App-level and
 * Base-level casts of the filler-wall pointer.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    
    /// <summary>
    /// Keeps its own FillerWall pointer; Setvalue also hands it to the Wall level, so inherited Wall
    /// methods use the same object.
    /// </summary>
    public class Hi_CYjkData_FillerWall : Hi_CYjkData_Wall
    {
        private unsafe CYjkData_FillerWall* m_CYjkData_FillerWall;

        public unsafe CYjkData_FillerWall* getValue() { return this.m_CYjkData_FillerWall; }
        /// <summary>
        /// This overload updates all three levels. Calling the inherited Setvalue that takes a
        /// CYjkData_Wall* changes only the Wall and App levels and leaves this field as it was.
        /// </summary>
        public unsafe void Setvalue(CYjkData_FillerWall* mCYjkData_FillerWall) { this.m_CYjkData_FillerWall = mCYjkData_FillerWall; base.Setvalue((CYjkData_Wall*)mCYjkData_FillerWall); }
        public unsafe Hi_CYjkData_FillerWall()
        {
            // The Hi_CYjkData_Wall constructor runs first and makes a wall record; this call then
            // replaces that pointer at every level with the new filler-wall record.
            Setvalue(NativeMethods.newObject<CYjkData_FillerWall>());
        }
        public unsafe void SetdefID(int defid)
        {
            // This hides the Wall version, which does the same through the Wall pointer; both
            // reach one address once Setvalue has run.
            Module1.Sjxx_SetDefID((CYjkData_App*)this.m_CYjkData_FillerWall, defid);
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)this.m_CYjkData_FillerWall);
        }
        
        public unsafe void SetPtBeg(double x, double y, double z)
        {
            // Each point is passed as three separate doubles; no point is read back through this
            // wrapper.
            Module1.SetPtBeg_FillerWall(this.m_CYjkData_FillerWall, x, y, z);
        }

        public unsafe void SetPtEnd(double x, double y, double z)
        {
            Module1.SetPtEnd_FillerWall(this.m_CYjkData_FillerWall, x, y, z);
        }

        public unsafe void SetPtCen(double x, double y, double z)
        {
            Module1.SetPtCen_FillerWall(this.m_CYjkData_FillerWall, x, y, z);
        }

        public unsafe bool IsKZJ()
        {
            // Any nonzero native result is treated as true.
            return (Module1.IsKZJ_FillerWall(this.m_CYjkData_FillerWall) != 0);
        }

        public unsafe void ResetWndrByGrp()
        {
            Module1.ResetWndrByGrp_FillerWall(this.m_CYjkData_FillerWall);
        }
    }
    
}

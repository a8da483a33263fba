/*
 * Exposes one native CYjkData_PetroDevice record on top of Hi_CYjkData_Hole. It keeps its own
 * typed pointer and replaces the node and slab lookups with device-specific native calls.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    
    /// <summary>
    /// Holds its own PetroDevice pointer; Setvalue also hands it to the Hole level, so both point at
    /// one object.
    /// </summary>
    public class Hi_CYjkData_PetroDevice : Hi_CYjkData_Hole
    {
        private unsafe CYjkData_PetroDevice* m_CYjkData_PetroDevice;
        
        public unsafe CYjkData_PetroDevice* getValue() { return this.m_CYjkData_PetroDevice; }
        /// <summary>
        /// This overload sets all three levels; the inherited Setvalue taking a CYjkData_Hole*
        /// would leave this field unchanged.
        /// </summary>
        public unsafe void Setvalue(CYjkData_PetroDevice* mCYjkData_PetroDevice) { this.m_CYjkData_PetroDevice = mCYjkData_PetroDevice; base.Setvalue((CYjkData_Hole*)mCYjkData_PetroDevice); }
        public unsafe Hi_CYjkData_PetroDevice()
        {
            // The Hole constructor has already made a hole record; this call swaps in the new
            // device record at every level.
            Setvalue(NativeMethods.newObject<CYjkData_PetroDevice>());
        }
        
        /// <summary>
        /// This hides Hole.GetNodePtr without override. A call made through a Hi_CYjkData_Hole
        /// reference still runs the Hole version, which uses GetNodePtr_Hole.
        /// </summary>
        public unsafe Hi_CYjkData_Node GetNodePtr()
        {
            Hi_CYjkData_Node ptr = null;
            ptr = new Hi_CYjkData_Node();
            // The returned Node wrapper first makes its own record, then is retargeted at the node
            // that GetNodePtr_PetroDevice reports.
            CYjkData_Node* pCYjkData_Node = Module1.GetNodePtr_PetroDevice(this.m_CYjkData_PetroDevice);
            ptr.Setvalue(pCYjkData_Node);
            return ptr;
        }

        public unsafe Hi_CYjkData_Slab GetSlabPtr()
        {
            Hi_CYjkData_Slab ptr = null;
            ptr = new Hi_CYjkData_Slab();
            CYjkData_Slab* pCYjkData_Slab = Module1.GetSlabPtr_PetroDevice(this.m_CYjkData_PetroDevice);
            ptr.Setvalue(pCYjkData_Slab);
            return ptr;
        }
    }
    
}

/*
 * Exposes one native CYjkData_Hole record through getters and setters that each forward the stored
 * pointer to a matching Module1 function. Links to its node and slab are kept twice over: an int
 * id pair (NodeID, SlabID) and a new-style unsigned id pair that this class casts to and from int.
 * GetNodePtr and GetSlabPtr wrap the linked native records in fresh wrapper objects. Setvalue also
 * passes the pointer to Hi_CYjkData_App, and the PetroDevice and YMJ wrappers build on this level.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    
    public class Hi_CYjkData_Hole : Hi_CYjkData_App
    {
        private unsafe CYjkData_Hole* m_CYjkData_Hole;
        
        public unsafe void Hi_CYjkData_RoomHole()
        {
            this.m_CYjkData_Hole = null;
        }
        
        public unsafe CYjkData_Hole* getValue() { return this.m_CYjkData_Hole; }
        /// <summary>
        /// Stores the typed field, then an App-level cast that keeps the same address. Subclasses
        /// call this to keep the Hole level in step with their own pointer.
        /// </summary>
        public unsafe void Setvalue(CYjkData_Hole* mCYjkData_Hole) { this.m_CYjkData_Hole = mCYjkData_Hole; base.Setvalue((CYjkData_App*)mCYjkData_Hole); }
        public unsafe Hi_CYjkData_Hole()
        {
            // Subclass constructors run this first, so for them the record made here is later
            // replaced by their own.
            Setvalue(NativeMethods.newObject<CYjkData_Hole>());
        }
        
        public unsafe void SetdefID(int defid)
        {
            // The definition id is set through the shared App-level function; GetID below reads
            // through the Base-level cast.
            Module1.Sjxx_SetDefID((CYjkData_App*)this.m_CYjkData_Hole, defid);
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)this.m_CYjkData_Hole);
        }
        
        public unsafe int GetNodeidNew()
        {
            // The native unsigned id is returned as int with its bits kept, so 4294967295 reads as
            // -1.
            return (int)Module1.GetNodeidNew_Hole(this.m_CYjkData_Hole);
        }

        public unsafe int GetSlabidNew()
        {
            return (int)Module1.GetSlabidNew_Hole(this.m_CYjkData_Hole);
        }

        public unsafe int GetNodeID()
        {
            // This old-style node id is a separate value from GetNodeidNew; setting one through
            // this wrapper does not set the other.
            return Module1.GetNodeID_Hole(this.m_CYjkData_Hole);
        }

        public unsafe int GetSlabID()
        {
            return Module1.GetSlabID_Hole(this.m_CYjkData_Hole);
        }

        public unsafe int GetEX()
        {
            return Module1.GetEX_Hole(this.m_CYjkData_Hole);
        }

        public unsafe int GetEY()
        {
            return Module1.GetEY_Hole(this.m_CYjkData_Hole);
        }

        public unsafe double GetAG()
        {
            return Module1.GetAG_Hole(this.m_CYjkData_Hole);
        }
        
        public unsafe Hi_CYjkData_Node GetNodePtr()
        {
            Hi_CYjkData_Node ptr = null;
            // The Node constructor makes its own record before Setvalue points the wrapper at the
            // hole's node. Each call returns a new wrapper, so compare results with getValue.
            ptr = new Hi_CYjkData_Node();
            yjkND.CYjkData_Node* pCYjkData_Node = Module1.GetNodePtr_Hole(this.m_CYjkData_Hole);
            ptr.Setvalue(pCYjkData_Node);
            return ptr;
        }

        public unsafe Hi_CYjkData_Slab GetSlabPtr()
        {
            Hi_CYjkData_Slab ptr = null;
            // This follows the same pattern as GetNodePtr: a fresh Slab wrapper is retargeted at
            // the slab the native side reports for this hole.
            ptr = new Hi_CYjkData_Slab();
            CYjkData_Slab* pCYjkData_Slab = Module1.GetSlabPtr_Hole(this.m_CYjkData_Hole);
            ptr.Setvalue(pCYjkData_Slab);
            return ptr;
        }
        
        public unsafe void SetNodeidNew(int id)
        {
            // A negative id is reinterpreted, so -1 is stored as 4294967295.
            Module1.SetNodeidNew_Hole(this.m_CYjkData_Hole, (uint)id);
        }

        public unsafe void SetSlabidNew(int id)
        {
            Module1.SetSlabidNew_Hole(this.m_CYjkData_Hole, (uint)id);
        }

        public unsafe void SetNodeID(int nID)
        {
            Module1.SetNodeID_Hole(this.m_CYjkData_Hole, nID);
        }

        public unsafe void SetSlabID(int nID)
        {
            Module1.SetSlabID_Hole(this.m_CYjkData_Hole, nID);
        }
        
        public unsafe void SetEX(int nEx)
        {
            Module1.SetEX_Hole(this.m_CYjkData_Hole, nEx);
        }

        public unsafe void SetEY(int nEy)
        {
            Module1.SetEY_Hole(this.m_CYjkData_Hole, nEy);
        }

        public unsafe void SetAG(double dAG)
        {
            Module1.SetAG_Hole(this.m_CYjkData_Hole, dAG);
        }
        
        public unsafe bool IsRoom()
        {
            // Any nonzero native result counts as true.
            return (Module1.IsRoom_Hole(this.m_CYjkData_Hole) != 0);
        }
    }
    
}

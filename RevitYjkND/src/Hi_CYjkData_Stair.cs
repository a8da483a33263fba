/*
 * Exposes one native CYjkData_Stair record through getters and setters that each forward the
 * stored pointer to a matching Module1 function. Its own id, definition id and new-style
 * definition id go through the shared Sjxx_ and Base functions, using Base-level and App-level
 * casts of the stair pointer. Slab and start-node links and the winding flag use stair-specific
 * calls. GetSlabPtr returns a fresh Hi_CYjkData_Slab wrapper around the linked slab.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    
    public class Hi_CYjkData_Stair : Hi_CYjkData_App
    {
        private unsafe CYjkData_Stair* m_CYjkData_Stair;

        public unsafe CYjkData_Stair* getValue() { return this.m_CYjkData_Stair; }
        /// <summary>
        /// The typed field is stored before the App-level base pointer, and both hold the same
        /// address.
        /// </summary>
        public unsafe void Setvalue(CYjkData_Stair* mCYjkData_Stair) { this.m_CYjkData_Stair = mCYjkData_Stair; base.Setvalue((CYjkData_App*)mCYjkData_Stair); }
        public unsafe Hi_CYjkData_Stair()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Stair>());
        }
        
        public unsafe int GetSlabID()
        {
            return Module1.GetSlabID_Stair(this.m_CYjkData_Stair);
        }

        public unsafe int GetStartNodeNO()
        {
            return Module1.GetStartNodeNO_Stair(this.m_CYjkData_Stair);
        }

        public unsafe bool GetAntiClockwise()
        {
            // Any nonzero native value is read as true; SetAntiClockwise writes 1 or 0.
            return (Module1.GetAntiClockwise_Stair(this.m_CYjkData_Stair) != 0);
        }

        public unsafe int GetSlabidNew()
        {
            return (int)Module1.GetSlabidNew_Stair(this.m_CYjkData_Stair);
        }
        
        public unsafe int GetID()
        {
            // The id is read through a Base-level cast. C# pointer casts keep the address, so the
            // Base part must start where the stair record does.
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)this.m_CYjkData_Stair);
        }

        public unsafe int GetDefID()
        {
            // GetDefID and GetDefidNew read two separate fields: an int id and an unsigned one
            // cast to int.
            return Module1.Sjxx_GetDefID((CYjkData_App*)this.m_CYjkData_Stair);
        }

        public unsafe int GetDefidNew()
        {
            // The unsigned id comes back as int with its bits kept, so 4294967295 reads as -1.
            return (int)Module1.Sjxx_GetDefidNew((CYjkData_App*)this.m_CYjkData_Stair);
        }

        public unsafe int GetStartNodeID()
        {
            return Module1.GetStartNodeID_Stair(this.m_CYjkData_Stair);
        }
        
        public unsafe void SetDefID(int nID)
        {
            Module1.Sjxx_SetDefID((CYjkData_App*)this.m_CYjkData_Stair, nID);
        }

        public unsafe void SetDefidNew(int id)
        {
            // A negative id such as -1 is reinterpreted as 4294967295 before it is stored.
            Module1.Sjxx_SetDefidNew((CYjkData_App*)this.m_CYjkData_Stair, (uint) id);
        }

        public unsafe void SetID(int nID)
        {
            // Unlike the other wrappers in this set, this one can also write the record's own id
            // through the Base-level setter.
            Module1.Sjxx_SetID((CYjkData_Base*)this.m_CYjkData_Stair, nID);
        }

        public unsafe void SetSlabID(int n)
        {
            Module1.SetSlabID_Stair(this.m_CYjkData_Stair, n);
        }

        public unsafe void SetStartNodeNO(int n)
        {
            Module1.SetStartNodeNO_Stair(this.m_CYjkData_Stair, n);
        }

        public unsafe void SetStartNodeID(int nId)
        {
            Module1.SetStartNodeID_Stair(this.m_CYjkData_Stair, nId);
        }

        public unsafe void SetAntiClockwise(bool b)
        {
            // The bool is turned into 1 or 0 for the native int flag.
            Module1.SetAntiClockwise_Stair(this.m_CYjkData_Stair, b ? 1 : 0);
        }

        public unsafe void SetSlabidNew(int id)
        {
            Module1.SetSlabidNew_Stair(this.m_CYjkData_Stair, (uint) id);
        }

        public unsafe Hi_CYjkData_Slab GetSlabPtr()
        {
            Hi_CYjkData_Slab ptr = null;
            // The Slab constructor makes its own record before Setvalue retargets it at the
            // stair's slab, so each call returns a new wrapper.
            ptr = new Hi_CYjkData_Slab();
            CYjkData_Slab* pCYjkData_Slab = Module1.GetSlabPtr_Stair(this.m_CYjkData_Stair);
            ptr.Setvalue(pCYjkData_Slab);
            return ptr;
        }
    }
    
}

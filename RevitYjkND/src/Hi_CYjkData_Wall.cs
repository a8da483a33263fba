/*
 * Exposes one native CYjkData_Wall record, mostly through setters that forward the stored pointer
 * to matching Module1 functions. Reads are limited to the id, the sloping flag and the grid
 * lookup. GetGridPtr returns a fresh Hi_CYjkData_Grid wrapper around the wall's grid. Setvalue
 * also hands the pointer to Hi_CYjkData_App. Hi_CYjkData_FillerWall builds on this level and keeps
 * the Wall field in step through it.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    public class Hi_CYjkData_Wall : Hi_CYjkData_App
    {
        private unsafe CYjkData_Wall* m_CYjkData_Wall;

        public unsafe CYjkData_Wall* getValue() { return this.m_CYjkData_Wall; }
        /// <summary>
        /// Stores the typed field, then an App-level cast of the same address; subclasses call this
        /// to keep the Wall level current.
        /// </summary>
        public unsafe void Setvalue(CYjkData_Wall* mCYjkData_Wall) { this.m_CYjkData_Wall = mCYjkData_Wall; base.Setvalue((CYjkData_App*)mCYjkData_Wall); }
        public unsafe Hi_CYjkData_Wall()
        {
            // When a subclass is constructed this runs first, and the subclass constructor later
            // replaces the record made here.
            Setvalue(NativeMethods.newObject<CYjkData_Wall>());
        }

        public unsafe void SetdefID(int defid)
        {
            // The definition id goes through the shared App-level function; GetID reads through a
            // Base-level cast of the same pointer.
            Module1.Sjxx_SetDefID((CYjkData_App*)this.m_CYjkData_Wall, defid);
        }

        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)this.m_CYjkData_Wall);
        }

        public unsafe Hi_CYjkData_Grid GetGridPtr()
        {
            Hi_CYjkData_Grid ptr = null;
            // The Grid constructor makes its own record before Setvalue retargets it at the wall's
            // grid. Each call yields a separate wrapper, so compare results with getValue.
            ptr = new Hi_CYjkData_Grid();
            CYjkData_Grid* pCYjkData_Grid = Module1.GetGridPtr_Wall(this.m_CYjkData_Wall);
            ptr.Setvalue(pCYjkData_Grid);
            return ptr;
        }

        public unsafe bool IsSloping()
        {
            // Any nonzero native result counts as true.
            return (Module1.IsSloping_Wall(this.m_CYjkData_Wall) != 0);
        }

        public unsafe void SetGridID(int n)
        {
            Module1.SetGridID_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetEA(int n)
        {
            Module1.SetEA_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetEZ(int n)
        {
            Module1.SetEZ_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetEZ1(int n)
        {
            Module1.SetEZ1_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetEZ2(int n)
        {
            Module1.SetEZ2_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetEA1(int n)
        {
            Module1.SetEA1_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetEX1(int n)
        {
            Module1.SetEX1_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetEX2(int n)
        {
            Module1.SetEX2_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetEZ3(int n)
        {
            Module1.SetEZ3_Wall(this.m_CYjkData_Wall, n);
        }

        public unsafe void SetGrididNew(int id)
        {
            // A negative id is reinterpreted before the call, so -1 is stored as 4294967295.
            Module1.SetGrididNew_Wall(this.m_CYjkData_Wall, (uint)id);
        }

        public unsafe void SetSloping(bool b)
        {
            // The bool is sent to the native int flag as 1 or 0.
            Module1.SetSloping_Wall(this.m_CYjkData_Wall, b ? 1 : 0);
        }

        public void GetLoadListPtr(int[] ListPtr)
        {
        }
    }
}

/*
 * Exposes one native CYjkData_Window record through getters and setters that each forward the
 * stored pointer to a matching Module1 function. It links to a grid and a filler wall by int ids
 * and by unsigned new-style ids, cast to and from int. GetGridPtr and GetFillerWallPtr return
 * fresh wrappers around the linked records. Setvalue also passes the pointer to Hi_CYjkData_App,
 * so inherited members act on the same record.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;

    public class Hi_CYjkData_Window : Hi_CYjkData_App
    {
        private unsafe CYjkData_Window* m_CYjkData_Window;

        public unsafe CYjkData_Window* getValue() { return this.m_CYjkData_Window; }
        /// <summary>
        /// The typed field is stored before the App-level base pointer, and both hold the same
        /// address.
        /// </summary>
        public unsafe void Setvalue(CYjkData_Window* mCYjkData_Window) { this.m_CYjkData_Window = mCYjkData_Window; base.Setvalue((CYjkData_App*)mCYjkData_Window); }
        public unsafe Hi_CYjkData_Window()
        {
            // The record made here becomes the pointer at both wrapper levels.
            Setvalue(NativeMethods.newObject<CYjkData_Window>());
        }
        public unsafe void SetdefID(int defid)
        {
            // The definition id is written and read through the shared App-level functions, not
            // window-specific ones.
            Module1.Sjxx_SetDefID((CYjkData_App*)this.m_CYjkData_Window, defid);
        }
        public unsafe int GetdefID()
        {
            return Module1.Sjxx_GetDefID((CYjkData_App*)this.m_CYjkData_Window);
        }
        public unsafe int GetID()
        {
            // The id is read through a Base-level cast; C# pointer casts keep the address, so the
            // Base part must start at the window record's address.
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)this.m_CYjkData_Window);
        }

        public unsafe int GetGridID()
        {
            return Module1.GetGridID_Window(this.m_CYjkData_Window);
        }

        public unsafe int GetEC()
        {
            return Module1.GetEC_Window(this.m_CYjkData_Window);
        }

        public unsafe int GetEZ()
        {
            return Module1.GetEZ_Window(this.m_CYjkData_Window);
        }

        public unsafe int GetDR()
        {
            return Module1.GetDR_Window(this.m_CYjkData_Window);
        }

        public unsafe int GetGrididNew()
        {
            // The unsigned native id is read back as int with its bits kept, so 4294967295 returns
            // as -1; GetFillerWallidNew works the same way.
            return (int)Module1.GetGrididNew_Window(this.m_CYjkData_Window);
        }

        public unsafe int GetFillerWallidNew()
        {
            return (int)Module1.GetFillerWallidNew_Window(this.m_CYjkData_Window);
        }

        public unsafe int GetFillerWallID()
        {
            return Module1.GetFillerWallID_Window(this.m_CYjkData_Window);
        }

        public unsafe Hi_CYjkData_FillerWall GetFillerWallPtr()
        {
            Hi_CYjkData_FillerWall ptr = null;
            // Constructing a Hi_CYjkData_FillerWall runs the Wall and FillerWall constructors,
            // each making a record. Setvalue then retargets all levels at the window's filler
            // wall.
            ptr = new Hi_CYjkData_FillerWall();
            yjkND.CYjkData_FillerWall* pCYjkData_FillerWall = Module1.GetFillerWallPtr_Window(this.m_CYjkData_Window);
            ptr.Setvalue(pCYjkData_FillerWall);
            return ptr;
        }

        public unsafe Hi_CYjkData_Grid GetGridPtr()
        {
            Hi_CYjkData_Grid ptr = null;
            ptr = new Hi_CYjkData_Grid();
            // The Grid constructor makes its own record before Setvalue retargets it at the
            // window's grid, so each call returns a new wrapper.
            CYjkData_Grid* pCYjkData_Grid = Module1.GetGridPtr_Window(this.m_CYjkData_Window);
            ptr.Setvalue(pCYjkData_Grid);
            return ptr;
        }

        public unsafe void SetGridID(int n)
        {
            Module1.SetGridID_Window(this.m_CYjkData_Window, n);
        }

        public unsafe void SetEC(int n)
        {
            Module1.SetEC_Window(this.m_CYjkData_Window, n);
        }

        public unsafe void SetEZ(int n)
        {
            Module1.SetEZ_Window(this.m_CYjkData_Window, n);
        }

        public unsafe void SetDR(int n)
        {
            Module1.SetDR_Window(this.m_CYjkData_Window, n);
        }

        public unsafe void SetGrididNew(int id)
        {
            // A negative id is reinterpreted before the call, so -1 is stored as 4294967295;
            // SetFillerWallidNew does the same.
            Module1.SetGrididNew_Window(this.m_CYjkData_Window, (uint) id);
        }

        public unsafe void SetFillerWallidNew(int id)
        {
            Module1.SetFillerWallidNew_Window(this.m_CYjkData_Window, (uint) id);
        }

        public unsafe void SetFillerWallID(int id)
        {
            // Unlike SetFillerWallidNew, this passes the int unchanged to the old-style id field.
            Module1.SetFillerWallID_Window(this.m_CYjkData_Window, id);
        }

        public bool IsArchiWndr()
        {
            return false;
        }

        public unsafe double GetLocDst(double dst)
        {
            // dst is passed straight to the native side, and the result comes back as a double
            // with no adjustment here.
            return Module1.GetLocDst_Window(this.m_CYjkData_Window, dst);
        }
        public unsafe double GetB()
        {
            return Module1.GetB_Window(this.m_CYjkData_Window);
        }
    }
    
}

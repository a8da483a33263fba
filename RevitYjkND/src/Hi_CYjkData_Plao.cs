/*
 * Exposes one native CYjkData_Plao record through getters and setters that each forward the stored
 * pointer to a matching Module1 function. It keeps two kinds of reference. GridID and
 * SteelSlabDefID are int ids. GrididNew and SteelSlabDefidNew are unsigned native ids, cast to and
 * from int. GetGridPtr returns a fresh Hi_CYjkData_Grid wrapper around the record's grid. Setvalue
 * also passes the pointer to Hi_CYjkData_App, so inherited members act on the same record.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    
    public class Hi_CYjkData_Plao : Hi_CYjkData_App
    {
        private unsafe CYjkData_Plao* m_CYjkData_Plao;

        public unsafe yjkND.CYjkData_Plao* getValue() { return this.m_CYjkData_Plao; }
        /// <summary>
        /// The typed field is set before the base call so both levels hold one address; the
        /// App-level cast does not move it.
        /// </summary>
        public unsafe void Setvalue(CYjkData_Plao* mCYjkData_Plao) { this.m_CYjkData_Plao = mCYjkData_Plao; base.Setvalue((CYjkData_App*)mCYjkData_Plao); }
        public unsafe Hi_CYjkData_Plao()
        {
            // The record made by newObject becomes the pointer at both wrapper levels.
            Setvalue(NativeMethods.newObject<CYjkData_Plao>());
        }

        public unsafe int GetGridID()
        {
            // This old-style int grid id is independent of GetGrididNew; each has its own native
            // setter.
            return Module1.GetGridID_Plao(this.m_CYjkData_Plao);
        }

        public unsafe int GetEC()
        {
            return Module1.GetEC_Plao(this.m_CYjkData_Plao);
        }

        public unsafe int GetEZ()
        {
            return Module1.GetEZ_Plao(this.m_CYjkData_Plao);
        }

        public unsafe int GetDR()
        {
            return Module1.GetDR_Plao(this.m_CYjkData_Plao);
        }

        /// <summary>
        /// SubKind is read straight from the native record as an int.
        /// </summary>
        public unsafe int GetSubKind()
        {
            return Module1.GetSubKind_Plao(this.m_CYjkData_Plao);
        }

        public unsafe int GetArrageSteelAng()
        {
            // The angle is an int here, passed as the native side returns it.
            return Module1.GetArrageSteelAng_Plao(this.m_CYjkData_Plao);
        }

        public unsafe int GetSteelSlabDefID()
        {
            return Module1.GetSteelSlabDefID_Plao(this.m_CYjkData_Plao);
        }

        public unsafe double GetConcreteW()
        {
            return Module1.GetConcreteW_Plao(this.m_CYjkData_Plao);
        }

        public unsafe double GetWorkLoad()
        {
            return Module1.GetWorkLoad_Plao(this.m_CYjkData_Plao);
        }

        public unsafe double GetThick()
        {
            return Module1.GetThick_Plao(this.m_CYjkData_Plao);
        }
        
        public unsafe int GetGrididNew()
        {
            // The unsigned native value is read back as int with its bits kept, so 4294967295
            // returns as -1.
            return (int)Module1.GetGrididNew_Plao(this.m_CYjkData_Plao);
        }

        public unsafe int GetSteelSlabDefidNew()
        {
            return (int)Module1.GetSteelSlabDefidNew_Plao(this.m_CYjkData_Plao);
        }

        public unsafe Hi_CYjkData_Grid GetGridPtr()
        {
            Hi_CYjkData_Grid ptr = null;
            // The Grid constructor makes its own native record, and Setvalue then retargets the
            // wrapper at this record's grid. Every call yields a separate wrapper object.
            ptr = new Hi_CYjkData_Grid();
            CYjkData_Grid* pCYjkData_Grid = Module1.GetGridPtr_Plao(this.m_CYjkData_Plao);
            ptr.Setvalue(pCYjkData_Grid);
            return ptr;
        }

        public unsafe void SetGridID(int n)
        {
            Module1.SetGridID_Plao(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetEC(int n)
        {
            Module1.SetEC_Plao(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetEZ(int n)
        {
            Module1.SetEZ_Plao(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetDR(int n)
        {
            Module1.SetDR_Plao(this.m_CYjkData_Plao, n);
        }

        public void SetSubKind(int n)
        {
        }

        public unsafe void SetArrageSteelAng(int n)
        {
            // The angle is passed as an int, so fractional angles cannot be set through this
            // wrapper.
            Module1.SetArrageSteelAng_Plao(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetSteelSlabDefID(int n)
        {
            Module1.SetSteelSlabDefID_Plao(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetConcreteW(double d)
        {
            Module1.SetConcreteW_Plao(this.m_CYjkData_Plao, d);
        }

        public unsafe void SetWorkLoad(double d)
        {
            Module1.SetWorkLoad_Plao(this.m_CYjkData_Plao, d);
        }

        public unsafe void SetThick(double d)
        {
            Module1.SetThick_Plao(this.m_CYjkData_Plao, d);
        }

        public unsafe void SetGrididNew(int id)
        {
            // A negative id is reinterpreted before the call, so -1 is stored as 4294967295;
            // SetSteelSlabDefidNew does the same.
            Module1.SetGrididNew_Plao(this.m_CYjkData_Plao, (uint)id);
        }

        public unsafe void SetSteelSlabDefidNew(int id)
        {
            Module1.SetSteelSlabDefidNew_Plao(this.m_CYjkData_Plao, (uint)id);
        }
    }
    
}

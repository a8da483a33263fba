using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    
    /// <summary>
    /// Wraps one native record by raw pointer and does not own its lifetime.
    /// </summary>
    public class Hi_CYjkData_Plao : Hi_CYjkData_App
    {
        private unsafe CYjkData_Plao* m_CYjkData_Plao;

        public unsafe yjkND.CYjkData_Plao* getValue() { return this.m_CYjkData_Plao; }
        public unsafe void Setvalue(CYjkData_Plao* mCYjkData_Plao) { this.m_CYjkData_Plao = mCYjkData_Plao; base.Setvalue((CYjkData_App*)mCYjkData_Plao); }
        public unsafe Hi_CYjkData_Plao()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Plao>());
        }

        public unsafe int GetGridID()
        {
            int num = Module1.crz(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe int GetEC()
        {
            int num = Module1.csa(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe int GetEZ()
        {
            int num = Module1.csb(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe int GetDR()
        {
            int num = Module1.csc(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe int GetSubKind()
        {
            int num = Module1.csd(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe int GetArrageSteelAng()
        {
            int num = Module1.cse(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe int GetSteelSlabDefID()
        {
            int num = Module1.csf(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe double GetConcreteW()
        {
            double num = Module1.csg(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe double GetWorkLoad()
        {
            double num = Module1.csh(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe double GetThick()
        {
            double num = Module1.csi(this.m_CYjkData_Plao);
            return num;
        }
        
        /// <summary>
        /// Both New getters cast an unsigned native id to int, so ids above int.MaxValue read back
        /// negative.
        /// </summary>
        public unsafe int GetGrididNew()
        {
            int num = (int)Module1.csj(this.m_CYjkData_Plao);
            return num;
        }

        public unsafe int GetSteelSlabDefidNew()
        {
            int num = (int)Module1.csk(this.m_CYjkData_Plao);
            return num;
        }

        /// <summary>
        /// Each call returns a new Grid wrapper; the pointer is not checked and may be null.
        /// </summary>
        public unsafe Hi_CYjkData_Grid GetGridPtr()
        {
            Hi_CYjkData_Grid ptr = null;
            ptr = new Hi_CYjkData_Grid();
            CYjkData_Grid* pCYjkData_Grid = Module1.csl(this.m_CYjkData_Plao);
            ptr.Setvalue(pCYjkData_Grid);
            return ptr;
        }

        public unsafe void SetGridID(int n)
        {
            Module1.csm(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetEC(int n)
        {
            Module1.csn(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetEZ(int n)
        {
            Module1.cso(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetDR(int n)
        {
            Module1.csp(this.m_CYjkData_Plao, n);
        }

        /// <summary>
        /// This has no body: the value is not stored, so GetSubKind returns whatever the native
        /// record already holds.
        /// </summary>
        public void SetSubKind(int n)
        {
        }

        public unsafe void SetArrageSteelAng(int n)
        {
            Module1.csq(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetSteelSlabDefID(int n)
        {
            Module1.csr(this.m_CYjkData_Plao, n);
        }

        public unsafe void SetConcreteW(double d)
        {
            Module1.css(this.m_CYjkData_Plao, d);
        }

        public unsafe void SetWorkLoad(double d)
        {
            Module1.cst(this.m_CYjkData_Plao, d);
        }

        public unsafe void SetThick(double d)
        {
            Module1.csu(this.m_CYjkData_Plao, d);
        }

        /// <summary>
        /// Negative ids wrap on the uint cast, for example -1 is stored as 4294967295, and read
        /// back as -1.
        /// </summary>
        public unsafe void SetGrididNew(int id)
        {
            Module1.csv(this.m_CYjkData_Plao, (uint)id);
        }

        public unsafe void SetSteelSlabDefidNew(int id)
        {
            Module1.csw(this.m_CYjkData_Plao, (uint)id);
        }
    }
    
}

using msclr.interop;
namespace RevitYjkND
{
    using yjkND;

    /// <summary>
    /// Wraps one native foundation-beam record by raw pointer and does not own its lifetime.
    /// </summary>
    public class Hi_CYjkData_FBeam : Hi_CYjkData_App
    {
        private unsafe CYjkData_FBeam* m_CYjkData_FBeam;
        public unsafe CYjkData_FBeam* getValue() { return this.m_CYjkData_FBeam; }
        public unsafe void Setvalue(CYjkData_FBeam* mCYjkData_FBeam) { this.m_CYjkData_FBeam = mCYjkData_FBeam; base.Setvalue((CYjkData_App*)mCYjkData_FBeam); }
        public unsafe Hi_CYjkData_FBeam()
        {
            Setvalue(NativeMethods.newObject<CYjkData_FBeam>());
        }
        
        /// <summary>
        /// The unsigned native id is cast to int, so values above int.MaxValue read back negative.
        /// </summary>
        public unsafe int GetGrididNew()
        {
            int num = (int)Module1.cal(this.m_CYjkData_FBeam);
            return num;
        }

        /// <summary>
        /// A negative id wraps on the uint cast, for example -1 is stored as 4294967295.
        /// </summary>
        public unsafe void SetGrididNew(int id)
        {
            Module1.cam(this.m_CYjkData_FBeam, (uint) id);
        }
        
        public unsafe int GetEc()
        {
            int num = Module1.cem(this.m_CYjkData_FBeam);
            return num;
        }

        /// <summary>
        /// This is an int flag, not a bool, so values other than 0 and 1 pass through unchanged.
        /// </summary>
        public unsafe int GetIsBGAbs()
        {
            int num = Module1.cen(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe int GetMarkCho()
        {
            int num = Module1.ceo(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetTop()
        {
            double num = Module1.cep(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetBotElevat()
        {
            double num = Module1.ceq(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetPadd()
        {
            double num = Module1.cer(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetFk()
        {
            double num = Module1.ces(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetAmb()
        {
            double num = Module1.cet(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetAmd()
        {
            double num = Module1.ceu(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetFk_dd()
        {
            double num = Module1.cev(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetHsoil_dd()
        {
            double num = Module1.cew(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe double GetRigidity()
        {
            double num = Module1.cex(this.m_CYjkData_FBeam);
            return num;
        }

        public unsafe void SetEc(int n)
        {
            Module1.cey(this.m_CYjkData_FBeam, n);
        }

        /// <summary>
        /// Takes the raw int with no normalisation to 0 or 1.
        /// </summary>
        public unsafe void SetIsBGAbs(int n)
        {
            Module1.cez(this.m_CYjkData_FBeam, n);
        }

        public unsafe void SetMarkCho(int n)
        {
            Module1.cfa(this.m_CYjkData_FBeam, n);
        }

        /// <summary>
        /// Doubles are passed through as given; this wrapper applies no units, ranges or rounding.
        /// </summary>
        public unsafe void SetTop(double d)
        {
            Module1.cfb(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetBotElevat(double d)
        {
            Module1.cfc(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetPadd(double d)
        {
            Module1.cfd(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetFk(double d)
        {
            Module1.cfe(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetAmb(double d)
        {
            Module1.cff(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetAmd(double d)
        {
            Module1.cfg(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetFk_dd(double d)
        {
            Module1.cfh(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetHsoil_dd(double d)
        {
            Module1.cfi(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetRigidity(double d)
        {
            Module1.cfj(this.m_CYjkData_FBeam, d);
        }
    }
    
}

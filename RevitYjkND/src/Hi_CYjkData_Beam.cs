using msclr.interop;
namespace RevitYjkND
{
    using yjkND;
    /// <summary>
    /// Wraps one native beam record by raw pointer. The constructor has the native side make a
    /// record; the wrapper never frees one, so the pointer is valid only while the native model
    /// that owns it keeps it.
    /// </summary>
    public class Hi_CYjkData_Beam : Hi_CYjkData_App
    {
        private unsafe CYjkData_Beam* m_CYjkData_Beam;
        /// <summary>
        /// Returns the pointer as stored.
        /// </summary>
        public unsafe CYjkData_Beam* getValue() { return this.m_CYjkData_Beam; }
        public unsafe void Setvalue(CYjkData_Beam* mCYjkData_Beam) { this.m_CYjkData_Beam = mCYjkData_Beam; base.Setvalue((CYjkData_App*)mCYjkData_Beam); }
        public unsafe Hi_CYjkData_Beam()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Beam>());
        }

        /// <summary>
        /// Writes the definition id through the shared application-record entry point, which the
        /// cast to CYjkData_App makes reachable.
        /// </summary>
        public unsafe void SetdefID(int defid)
        {
            Module1.cjb((CYjkData_App*)this.m_CYjkData_Beam, defid);
        }

        /// <summary>
        /// Reads the id through the common base-record entry point, so every wrapper type gets its
        /// id in the same way.
        /// </summary>
        public unsafe int GetID()
        {
            int num = Module1.bzo((CYjkData_Base*)this.m_CYjkData_Beam);
            return num;
        }
        
        public unsafe int GetEZ1()
        {
            int num = Module1.cic(this.m_CYjkData_Beam);
            return num;
        }

        public unsafe int GetEZ2()
        {
            int num = Module1.cid(this.m_CYjkData_Beam);
            return num;
        }
        public unsafe int GetEA()
        {
            int num = Module1.cie(this.m_CYjkData_Beam);
            return num;
        }

        public unsafe int GetGridID()
        {
            int num = Module1.cif(this.m_CYjkData_Beam);
            return num;
        }

        /// <summary>
        /// The native value is unsigned; an id above int.MaxValue comes back negative, for example
        /// 4294967295 reads as -1.
        /// </summary>
        public unsafe int GetGrididNew()
        {
            int num = (int)Module1.cig(this.m_CYjkData_Beam);
            return num;
        }

        public unsafe int GetJGidNew()
        {
            int num = (int)Module1.cih(this.m_CYjkData_Beam);
            return num;
        }
        public unsafe double GetAG()
        {
            double num = Module1.cii(this.m_CYjkData_Beam);
            return num;
        }

        /// <summary>
        /// nIdx is passed through without a range check, so the caller must keep it within the
        /// native record's own bounds.
        /// </summary>
        public unsafe int GetBeamYidNewByIdx(int nIdx)
        {
            int num = (int)Module1.cik(this.m_CYjkData_Beam, nIdx);
            return num;
        }
        /// <summary>
        /// Each call creates a new Grid wrapper, so two calls give two distinct objects over the
        /// same native pointer. The pointer is not checked, so the wrapper may hold null.
        /// </summary>
        public unsafe Hi_CYjkData_Grid GetGridPtr()
        {
		    Hi_CYjkData_Grid ptr = null;
            ptr = new Hi_CYjkData_Grid();
            CYjkData_Grid* pCYjkData_Grid = Module1.cil(this.m_CYjkData_Beam);
            ptr.Setvalue(pCYjkData_Grid);
            return ptr;
        }

        public unsafe void SetEZ1(int n)
        {
            Module1.cim(this.m_CYjkData_Beam, n);
        }

        public unsafe void SetEZ2(int n)
        {
            Module1.cin(this.m_CYjkData_Beam, n);
        }
        
        public unsafe void SetEA(int n)
        {
            Module1.cio(this.m_CYjkData_Beam, n);
        }

        public unsafe void SetGridID(int n)
        {
            Module1.cip(this.m_CYjkData_Beam, n);
        }

        /// <summary>
        /// The cast to uint keeps the bit pattern, so -1 is stored as 4294967295 and GetGrididNew
        /// returns -1 again.
        /// </summary>
        public unsafe void SetGrididNew(int id)
        {
            Module1.ciq(this.m_CYjkData_Beam, (uint) id);
        }

        public unsafe void SetJGidNew(int id)
        {
            Module1.cir(this.m_CYjkData_Beam, (uint) id);
        }
        
        public unsafe void SetAG(double ag)
        {
            Module1.cis(this.m_CYjkData_Beam, ag);
        }

        /// <summary>
        /// idBeamY goes through the same unsigned cast as the other New ids, and nIdx is not
        /// checked here.
        /// </summary>
        public unsafe void SetBeamYidNewByIdx(int nIdx, int idBeamY)
        {
            Module1.civ(this.m_CYjkData_Beam, nIdx, (uint) idBeamY);
        }

        public unsafe void DeleteAllBeamY()
        {
            Module1.ciw(this.m_CYjkData_Beam);
        }

        /// <summary>
        /// This has no body: ListPtr is neither read nor filled.
        /// </summary>
        public void GetLoadListPtr(int[] ListPtr)
        {
        }

        /// <summary>
        /// Any nonzero native result counts as true.
        /// </summary>
        public unsafe bool IsY()
        {
            return (Module1.ciy(this.m_CYjkData_Beam) != 0);
        }
    }
}

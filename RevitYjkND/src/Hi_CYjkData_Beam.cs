/*
 * Exposes one native beam record to managed code by forwarding the stored pointer to a matching
 * Module1 function for each getter and setter. Native unsigned ids are converted to and from int,
 * and int flags to and from bool. Setvalue keeps the beam pointer and also passes it to
 * Hi_CYjkData_App, so members inherited from that level act on the same record. GetGridPtr returns
 * a fresh Hi_CYjkData_Grid wrapper around the grid record the native side reports for this beam.
 */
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
        /// <summary>
        /// The typed field is set before the base call, so both levels name one record. A C#
        /// pointer cast keeps the address as it is, so this works only if the App part of the
        /// native beam starts at that same address.
        /// </summary>
        public unsafe void Setvalue(CYjkData_Beam* mCYjkData_Beam) { this.m_CYjkData_Beam = mCYjkData_Beam; base.Setvalue((CYjkData_App*)mCYjkData_Beam); }
        public unsafe Hi_CYjkData_Beam()
        {
            // The record made here becomes the pointer at both the beam and App levels.
            Setvalue(NativeMethods.newObject<CYjkData_Beam>());
        }

        public unsafe void SetdefID(int defid)
        {
            // The definition id goes through the shared App-level function rather than a
            // beam-specific one; GetID below likewise reads through the Base-level cast.
            Module1.Sjxx_SetDefID((CYjkData_App*)this.m_CYjkData_Beam, defid);
        }

        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)this.m_CYjkData_Beam);
        }
        
        public unsafe int GetEZ1()
        {
            return Module1.GetEZ1_Beam(this.m_CYjkData_Beam);
        }

        public unsafe int GetEZ2()
        {
            return Module1.GetEZ2_Beam(this.m_CYjkData_Beam);
        }
        public unsafe int GetEA()
        {
            return Module1.GetEA_Beam(this.m_CYjkData_Beam);
        }

        public unsafe int GetGridID()
        {
            return Module1.GetGridID_Beam(this.m_CYjkData_Beam);
        }

        public unsafe int GetGrididNew()
        {
            // The native id is unsigned and the int cast keeps its bits. In an unchecked context
            // 4294967295 comes back as -1, which matches what SetGrididNew stores for -1.
            return (int)Module1.GetGrididNew_Beam(this.m_CYjkData_Beam);
        }

        public unsafe int GetJGidNew()
        {
            return (int)Module1.GetJGidNew_Beam(this.m_CYjkData_Beam);
        }
        public unsafe double GetAG()
        {
            return Module1.GetAG_Beam(this.m_CYjkData_Beam);
        }

        public unsafe int GetBeamYidNewByIdx(int nIdx)
        {
            // nIdx is passed on without any range check here, so whatever bounds exist are
            // enforced on the native side.
            return (int)Module1.GetBeamYidNewByIdx_Beam(this.m_CYjkData_Beam, nIdx);
        }
        public unsafe Hi_CYjkData_Grid GetGridPtr()
        {
		    Hi_CYjkData_Grid ptr = null;
            // The Grid constructor first makes its own native record; Setvalue then points the
            // wrapper at the beam's grid instead. Each call therefore yields a distinct wrapper,
            // so compare two results by getValue, not by reference.
            ptr = new Hi_CYjkData_Grid();
            CYjkData_Grid* pCYjkData_Grid = Module1.GetGridPtr_Beam(this.m_CYjkData_Beam);
            ptr.Setvalue(pCYjkData_Grid);
            return ptr;
        }

        public unsafe void SetEZ1(int n)
        {
            Module1.SetEZ1_Beam(this.m_CYjkData_Beam, n);
        }

        public unsafe void SetEZ2(int n)
        {
            Module1.SetEZ2_Beam(this.m_CYjkData_Beam, n);
        }
        
        public unsafe void SetEA(int n)
        {
            Module1.SetEA_Beam(this.m_CYjkData_Beam, n);
        }

        public unsafe void SetGridID(int n)
        {
            Module1.SetGridID_Beam(this.m_CYjkData_Beam, n);
        }

        public unsafe void SetGrididNew(int id)
        {
            // (uint) reinterprets negatives, so -1 is stored as 4294967295; GetGrididNew turns
            // that back into -1.
            Module1.SetGrididNew_Beam(this.m_CYjkData_Beam, (uint) id);
        }

        public unsafe void SetJGidNew(int id)
        {
            Module1.SetJGidNew_Beam(this.m_CYjkData_Beam, (uint) id);
        }
        
        public unsafe void SetAG(double ag)
        {
            Module1.SetAG_Beam(this.m_CYjkData_Beam, ag);
        }

        public unsafe void SetBeamYidNewByIdx(int nIdx, int idBeamY)
        {
            // idBeamY gets the same uint reinterpretation as the other new-style ids, and the pair
            // is stored at slot nIdx.
            Module1.SetBeamYidNewByIdx_Beam(this.m_CYjkData_Beam, nIdx, (uint) idBeamY);
        }

        public unsafe void DeleteAllBeamY()
        {
            Module1.DeleteAllBeamY_Beam(this.m_CYjkData_Beam);
        }

        public void GetLoadListPtr(int[] ListPtr)
        {
        }

        public unsafe bool IsY()
        {
            // Any nonzero native result counts as true, not only 1.
            return (Module1.IsY_Beam(this.m_CYjkData_Beam) != 0);
        }
    }
}

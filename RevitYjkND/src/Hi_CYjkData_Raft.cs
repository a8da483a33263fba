/*
 * Exposes a native raft's fields as paired getters and setters: eight int fields and eleven double
 * fields. Each method forwards m_CYjkData_Raft, plus the value for setters, to one NativeMethods
 * call and keeps no copy, so reads always see the native object's current state. Because the class
 * derives from Hi_CYjkData_App_Base and Setvalue also fills that base, a raft wrapper can be
 * passed to Hi_CYjkData_Bzc.AddEntity.
 */
using msclr.interop;

namespace RevitYjkND
{
    /// <summary>
    /// Wraps a native raft object by pointer. The constructor has the native side make one and
    /// the wrapper never frees it, so the native model must outlive this object. Every call below goes straight to the native side
    /// with no null check.
    /// </summary>
    public unsafe class Hi_CYjkData_Raft : Hi_CYjkData_App_Base
    {
        /// <summary>
        /// Setvalue fills it and hands the same object to the base class's setter.
        /// </summary>
        unsafe yjkND.CYjkData_Raft* m_CYjkData_Raft;
        public unsafe yjkND.CYjkData_Raft* getValue()
        {
            return m_CYjkData_Raft;
        }
        public void Setvalue(yjkND.CYjkData_Raft* mCYjkData_Raft)
        {
            m_CYjkData_Raft = mCYjkData_Raft;
            // Both pointers refer to one object, so App_Base-level uses such as AddEntity's
            // pGlobal.getValue() reach this raft.
            base.setValue((yjkND.CYjkData_App_Base*)mCYjkData_Raft);
        }
        public Hi_CYjkData_Raft()
        {
            // The native object created here is the one every getter and setter below works on.
            Setvalue(NativeMethods.newObject<yjkND.CYjkData_Raft>());
        }

        public int GetMark()
        {
            // Each getter returns whatever the native call gives, with no conversion on this side.
            return NativeMethods.getMark(m_CYjkData_Raft);
        }
        public int GetCeng()
        {
            return NativeMethods.getCeng(m_CYjkData_Raft);
        }
        public int GetMainRaftId()
        {
            return NativeMethods.getMainRaftId(m_CYjkData_Raft);
        }
        public int GetThick()
        {
            return NativeMethods.getThick(m_CYjkData_Raft);
        }
        public int GetDire()
        {
            // GetDire reads through getDir, so the wrapper and native names differ. The same holds
            // for the IsBGAbs flag (getBGAbsFlag) and BotElevat (getbotElevate).
            return NativeMethods.getDir(m_CYjkData_Raft);
        }
        public int GetIsBGAbs()
        {
            return NativeMethods.getBGAbsFlag(m_CYjkData_Raft);
        }
        public int GetOutB()
        {
            return NativeMethods.getoutB(m_CYjkData_Raft);
        }
        public int GetBotH()
        {
            return NativeMethods.getbotH(m_CYjkData_Raft);
        }
        /// <summary>
        /// From here on the getters return double, while the ones above return int. Each setter
        /// takes the same type as its getter.
        /// </summary>
        public double GetBotElevat()
        {
            return NativeMethods.getbotElevate(m_CYjkData_Raft);
        }
        public double GetEndH()
        {
            return NativeMethods.getendH(m_CYjkData_Raft);
        }
        public double GetB_H()
        {
            return NativeMethods.getb_h(m_CYjkData_Raft);
        }
        public double GetFk()
        {
            return NativeMethods.getfk(m_CYjkData_Raft);
        }
        public double GetAmb()
        {
            return NativeMethods.getamb(m_CYjkData_Raft);
        }
        public double GetAmd()
        {
            return NativeMethods.getamd(m_CYjkData_Raft);
        }
        public double GetPadd()
        {
            return NativeMethods.getpadd(m_CYjkData_Raft);
        }
        public double GetPadd_os()
        {
            return NativeMethods.getpadd_os(m_CYjkData_Raft);
        }
        public double GetFLD()
        {
            return NativeMethods.getfld(m_CYjkData_Raft);
        }
        public double GetFLL()
        {
            return NativeMethods.getfll(m_CYjkData_Raft);
        }
        public double GetRigidity()
        {
            return NativeMethods.getrigidity(m_CYjkData_Raft);
        }
        ///////////////SET//////////////////////////////
        public void SetMark(int n)
        {
            // Setters write straight to the native object, and no range or consistency check
            // happens on this side.
            NativeMethods.setMark(m_CYjkData_Raft, n);
        }
        public void SetCeng(int n)
        {
            NativeMethods.setCeng(m_CYjkData_Raft, n);
        }
        public void SetMainRaftId(int n)
        {
            NativeMethods.setMainRaftId(m_CYjkData_Raft, n);
        }
        public void SetThick(int n)
        {
            NativeMethods.setThick(m_CYjkData_Raft, n);
        }
        public void SetDire(int n)
        {
            // Writes through setDir, the counterpart of the getDir call that GetDire reads.
            NativeMethods.setDir(m_CYjkData_Raft, n);
        }
        public void SetIsBGAbs(int n)
        {
            // Writes through setBGAbsFlag, which GetIsBGAbs reads back.
            NativeMethods.setBGAbsFlag(m_CYjkData_Raft, n);
        }
        public void SetOutB(int n)
        {
            NativeMethods.setoutB(m_CYjkData_Raft, n);
        }
        public void SetBotH(int n)
        {
            NativeMethods.setbotH(m_CYjkData_Raft, n);
        }
        public void SetBotElevat(double d)
        {
            // Writes through setbotElevate, which GetBotElevat reads back.
            NativeMethods.setbotElevate(m_CYjkData_Raft, d);
        }
        public void SetEndH(double d)
        {
            NativeMethods.setendH(m_CYjkData_Raft, d);
        }
        public void SetB_H(double d)
        {
            NativeMethods.setb_h(m_CYjkData_Raft, d);
        }
        public void SetFk(double d)
        {
            NativeMethods.setfk(m_CYjkData_Raft, d);
        }
        public void SetAmb(double d)
        {
            NativeMethods.setamb(m_CYjkData_Raft, d);
        }
        public void SetAmd(double d)
        {
            NativeMethods.setamd(m_CYjkData_Raft, d);
        }
        public void SetPadd(double d)
        {
            NativeMethods.setpadd(m_CYjkData_Raft, d);
        }
        public void SetPadd_os(double d)
        {
            NativeMethods.setpadd_os(m_CYjkData_Raft, d);
        }
        public void SetFLD(double d)
        {
            NativeMethods.setfld(m_CYjkData_Raft, d);
        }
        public void SetFLL(double d)
        {
            NativeMethods.setfll(m_CYjkData_Raft, d);
        }
        public void SetRigidity(double d)
        {
            NativeMethods.setrigidity(m_CYjkData_Raft, d);
        }
        public void ClearCornerPoint()
        {
            // Passes only the raft pointer to clearcornerpoint.
            NativeMethods.clearcornerpoint(m_CYjkData_Raft);
        }
        public void SetAtGrowRaftCorner(int i, yjkND.stuRaftCornerPoint* raftCornerPt)
        {
            ;
        }
    }
}

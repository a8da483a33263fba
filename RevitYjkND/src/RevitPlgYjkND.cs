/*
 * Wraps native model objects (slab, beam, pile, load, crane, node, axis, grid, brace, column and
 * related definitions) in managed classes that each hold a typed raw pointer and forward every
 * read and write to a Module1 function taking that pointer. Each parameterless constructor takes
 * the pointer returned by NativeMethods.newObject and routes it through Setvalue, which stores it
 * and, in most classes, also passes a cast copy to the base wrapper so inherited methods act on
 * the same object. Native integer flags become bool through a nonzero test, and id fields cross
 * between int and unsigned with plain casts. Navigation methods build a fresh wrapper and repoint
 * it at the native object the call returns, so links between objects live in native pointers, not
 * managed references. None of these classes frees a native object.
 */
using msclr.interop;
using System;
using Integer = System.Int32;
using System.Runtime.ExceptionServices;
using RevitYjkND;
using yjkND;
 
namespace RevitYjkND
{
    /// <summary>
    /// Holds a raw pointer to a native precast-slab definition. It does not own the object and
    /// never frees it, so the native model must outlive this wrapper.
    /// </summary>
    public unsafe class Hi_CYjkDataDef_PrecastSlab : Hi_CYjkData_Def
    {
        private CYjkDataDef_PrecastSlab* m_CYjkDataDef_PrecastSlab;
        public CYjkDataDef_PrecastSlab* getValue()
        {
        	return m_CYjkDataDef_PrecastSlab;
        }
        public void Setvalue(CYjkDataDef_PrecastSlab* mCYjkDataDef_PrecastSlab)
        {
           	m_CYjkDataDef_PrecastSlab = mCYjkDataDef_PrecastSlab;
           	// The base wrapper keeps its own pointer, so skipping this call would leave inherited
           	// methods working on a different object, or on none at all, while this class's own
           	// methods use the new one.
           	base.setValue((CYjkData_Def*)mCYjkDataDef_PrecastSlab);
        }
        public Hi_CYjkDataDef_PrecastSlab()
        {
            // The pointer from newObject goes through Setvalue rather than straight into the
            // field, so the typed field and the base pointer start out equal.
            Setvalue(NativeMethods.newObject<CYjkDataDef_PrecastSlab>());
        }
    }
    /// <summary>
    /// Has no getValue or Setvalue. The typed pointer is set once in the constructor and can only
    /// be reached afterwards through the base wrapper's value.
    /// </summary>
    public unsafe class Hi_CYjkDataDef_ProfilingSteelSlab : Hi_CYjkData_Def
    {
        private CYjkDataDef_ProfilingSteelSlab* m_CYjkDataDef_ProfilingSteelSlab;
        public Hi_CYjkDataDef_ProfilingSteelSlab()
        {
            // Both assignments are made directly here instead of through a Setvalue, so the field
            // and the base pointer match only because they are set together in this constructor.
            m_CYjkDataDef_ProfilingSteelSlab = NativeMethods.newObject<CYjkDataDef_ProfilingSteelSlab>();
            base.setValue((CYjkData_Def*)m_CYjkDataDef_ProfilingSteelSlab);
        }
    }
    public unsafe class Hi_CYjkDataDef_BeamY : Hi_CYjkData_Def
    {
        private CYjkDataDef_BeamY* m_CYjkDataDef_BeamY;
        public CYjkDataDef_BeamY* getValue()
        {
        	return m_CYjkDataDef_BeamY;
        }
        public void Setvalue(CYjkDataDef_BeamY* mCYjkDataDef_BeamY)
        {
           	m_CYjkDataDef_BeamY = mCYjkDataDef_BeamY;
           	base.setValue((CYjkData_Def*)mCYjkDataDef_BeamY);
        }
        public Hi_CYjkDataDef_BeamY()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_BeamY>());
        }
        /// <summary>
        /// GetID and GetidNew read two separate identifiers through the shared base-level
        /// functions, using the beam pointer cast to CYjkData_Base*.
        /// </summary>
        public int GetID()
        {
        	return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_BeamY);
        }
        public int GetidNew()
        {
        	// The native new-style id is cast to int, so a value above int.MaxValue comes back
        	// negative: 4294967295 reads as -1 in an unchecked context.
        	return (int)Module1.CYjkData_Base_GetidNew((CYjkData_Base*)m_CYjkDataDef_BeamY);
        }
    } 
    /// <summary>
    /// Unlike its siblings, this wrapper has no base class, so Setvalue only stores the field.
    /// Hi_CYjkData_Grid uses it both to hand out a grid's definition (GetSlabJYDefPtr) and to pass
    /// one in (AddSlabJY).
    /// </summary>
    public unsafe class Hi_CYjkDataDef_SlabY
    {
        private CYjkDataDef_SlabY* m_CYjkDataDef_SlabY;
        public CYjkDataDef_SlabY* getValue()
        {
        	return m_CYjkDataDef_SlabY;
        }
        public void Setvalue(CYjkDataDef_SlabY* mCYjkDataDef_SlabY)
        {
           	m_CYjkDataDef_SlabY = mCYjkDataDef_SlabY;
        }
        public Hi_CYjkDataDef_SlabY()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_SlabY>());
        }
    }
    public unsafe class Hi_CYjkDataDef_FBeam : Hi_CYjkData_Def
    {
        private CYjkDataDef_FBeam* m_CYjkDataDef_FBeam;
        public CYjkDataDef_FBeam* getValue()
        {
        	return m_CYjkDataDef_FBeam;
        }
        public void Setvalue(CYjkDataDef_FBeam* mCYjkDataDef_FBeam)
        {
           	m_CYjkDataDef_FBeam = mCYjkDataDef_FBeam;
           	base.setValue((CYjkData_Def*)mCYjkDataDef_FBeam);
        }
        public Hi_CYjkDataDef_FBeam()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_FBeam>());
        }
        /// <summary>
        /// The six section getters and setters pass plain ints to and from the native beam
        /// definition without range checks or unit conversion, so whatever the caller sets is read
        /// back unchanged by the native side's rules alone.
        /// </summary>
        public int GetB()
        {
        	return Module1.GetB_FBeam(m_CYjkDataDef_FBeam);
        }
        public int GetH()
        {
        	return Module1.GetH_FBeam(m_CYjkDataDef_FBeam);
        }
        public int GetBb()
        {
        	return Module1.GetBb_FBeam(m_CYjkDataDef_FBeam);
        }
        public int GetH1()
        {
        	return Module1.GetH1_FBeam(m_CYjkDataDef_FBeam);
        }
        public int GetH2()
        {
        	return Module1.GetH2_FBeam(m_CYjkDataDef_FBeam);
        }
        public int GetEc()
        {
        	return Module1.GetEc_FBeam(m_CYjkDataDef_FBeam);
        }
        public void SetB(int nB)
        {
        	Module1.SetB_FBeam(m_CYjkDataDef_FBeam, nB);
        }
        public void SetH(int nH)
        {
        	Module1.SetH_FBeam(m_CYjkDataDef_FBeam, nH);
        }
        public void SetBb(int nBb)
        {
        	Module1.SetBb_FBeam(m_CYjkDataDef_FBeam, nBb);
        }
        public void SetH1(int nH1)
        {
        	Module1.SetH1_FBeam(m_CYjkDataDef_FBeam, nH1);
        }
        public void SetH2(int nH2)
        {
        	Module1.SetH2_FBeam(m_CYjkDataDef_FBeam, nH2);
        }
        public void SetEc(int nEc)
        {
        	Module1.SetEc_FBeam(m_CYjkDataDef_FBeam, nEc);
        }
        /// <summary>
        /// Unlike the other setters here, this one goes through the definition-level SetK_Def
        /// function, called with the beam pointer, rather than a beam-specific function.
        /// </summary>
        public void SetK(Integer nk)
        {
        	Module1.SetK_Def(m_CYjkDataDef_FBeam, nk);
        }
    }
    public unsafe class Hi_CYjkDataDef_ZD : Hi_CYjkData_Def
    {
        private CYjkDataDef_ZD* m_CYjkDataDef_ZD;
        public CYjkDataDef_ZD* getValue()
        {
        	return m_CYjkDataDef_ZD;
        }
        public void Setvalue(CYjkDataDef_ZD* mCYjkDataDef_ZD)
        {
           	m_CYjkDataDef_ZD = mCYjkDataDef_ZD;
           	base.setValue((CYjkData_Def*)mCYjkDataDef_ZD);
        }
        public Hi_CYjkDataDef_ZD()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_ZD>());
        }
    } 
    public unsafe class Hi_CYjkDataDef_Pile : Hi_CYjkData_Def
    {
        private CYjkDataDef_Pile* m_CYjkDataDef_Pile;
        public CYjkDataDef_Pile* getValue()
        {
        	return m_CYjkDataDef_Pile;
        }
        public void Setvalue(CYjkDataDef_Pile* mCYjkDataDef_Pile)
        {
           	m_CYjkDataDef_Pile = mCYjkDataDef_Pile;
           	base.setValue((CYjkData_Def*)mCYjkDataDef_Pile);
        }
        public Hi_CYjkDataDef_Pile()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Pile>());
        }
        /// <summary>
        /// Any nonzero native result counts as true, not only 1.
        /// </summary>
        public bool IsAnchor()
        {
        	return Module1.IsAnchor_Pile(m_CYjkDataDef_Pile) != 0;
        }
    }
    /// <summary>
    /// Derives from Hi_CYjkData_App, whose pointer setter is spelled Setvalue, not the setValue
    /// used by the Def and App_Base wrappers. Each Setvalue here must call the one its own base
    /// declares.
    /// </summary>
    public unsafe class Hi_CYjkData_Load : Hi_CYjkData_App
    {
        private CYjkData_Load* m_CYjkData_Load;
        public CYjkData_Load* getValue()
        {
        	return m_CYjkData_Load;
        }
        public void Setvalue(CYjkData_Load* mCYjkData_Load)
        {
        	m_CYjkData_Load = mCYjkData_Load;
        	base.Setvalue((CYjkData_App*)mCYjkData_Load);
        }
        public Hi_CYjkData_Load()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Load>());
        }
        /// <summary>
        /// Each call builds a new Hi_CYjkData_Base and points it at the element pointer the native
        /// load returns. If that pointer is null, the wrapper holds null rather than this method
        /// returning null.
        /// </summary>
        public Hi_CYjkData_Base GetElementPtr()
        {
        	Hi_CYjkData_Base hCYjkData_Base = null;
        	hCYjkData_Base = new Hi_CYjkData_Base();
        	CYjkData_Base* buf = Module1.GetElementPtr_Load(m_CYjkData_Load);
        	hCYjkData_Base.Setvalue(buf);
        	return hCYjkData_Base;
        }
        public int GetElementID()
        {
        	return Module1.GetElementID_Load(m_CYjkData_Load);
        }
        public int GetLoadType()
        {
        	return Module1.GetLoadType_Load(m_CYjkData_Load);
        }
        /// <summary>
        /// GetElementidNew and GetNodeidNew cast unsigned native ids to int. The matching setters
        /// cast back with (uint), so a value keeps its bits across a set and get: setting -1 stores
        /// 4294967295 and reads back as -1.
        /// </summary>
        public int GetElementidNew()
        {
        	return (int)Module1.GetElementIDNew_Load(m_CYjkData_Load);
        }
        public int GetNodeidNew()
        {
        	return (int)Module1.GetNodeIDNew_Load(m_CYjkData_Load);
        }
        /// <summary>
        /// The result comes straight from GetIDByPStr_Load on this load, with no conversion.
        /// </summary>
        public int GetIDByFPara()
        {
        	return Module1.GetIDByPStr_Load(m_CYjkData_Load);
        }
        public void SetElementID(int id)
        {
        	Module1.SetElementID_Load(m_CYjkData_Load, id);
        }
        public void SetElementidNew(int id)
        {
        	// The (uint) cast accepts negative input without error: -5 is stored as 4294967291.
        	Module1.SetElementIDNew_Load(m_CYjkData_Load, (uint)id);
        }
        public void SetNodeidNew(int id)
        {
        	Module1.SetNodeIDNew_Load(m_CYjkData_Load, (uint)id);
        }
        public void SetLoadType(Integer n)
        {
        	Module1.SetLoadType_Load(m_CYjkData_Load, n);
        }
    }
    /// <summary>
    /// Its constructor forwards the ids to the base constructor but never assigns
    /// m_CYjkData_Global, so getValue returns null until Setvalue is called. Setvalue also leaves
    /// the base pointer untouched.
    /// </summary>
    public unsafe class Hi_CYjkData_Global : Hi_CYjkData_Base
    {
        private CYjkData_Global* m_CYjkData_Global;
        /// <summary>
        /// The cast maps UInt32 values above int.MaxValue to negatives in an unchecked context:
        /// 2147483648 becomes -2147483648.
        /// </summary>
        public Hi_CYjkData_Global(UInt32 id, Integer nID)
        	:base((Integer)id, nID)
        {
        }
        public CYjkData_Global* getValue()
        {
        	return m_CYjkData_Global;
        }
        public void Setvalue(CYjkData_Global* mCYjkData_Global)
        {
        	m_CYjkData_Global = mCYjkData_Global;
        }
    }
    /// <summary>
    /// Crane values come in three groups. New-style ids are unsigned natively and cast at this
    /// boundary, the geometry and force values are floats, and the remaining numbered fields are
    /// passed as ints unchanged.
    /// </summary>
    public unsafe class Hi_CYjkData_Crane : Hi_CYjkData_App_Base
    {
        private CYjkData_Crane* m_CYjkData_Crane;
        public CYjkData_Crane* getValue()
        {
        	return m_CYjkData_Crane;
        }
        public void Setvalue(CYjkData_Crane* mCYjkData_Crane)
        {
        	m_CYjkData_Crane = mCYjkData_Crane;
        	base.setValue((CYjkData_App_Base*)mCYjkData_Crane);
        }
        public Hi_CYjkData_Crane()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Crane>());
        }
        /// <summary>
        /// The eight idNew getters all apply the same uint-to-int cast, so ids above int.MaxValue
        /// read as negative numbers.
        /// </summary>
        public int GetCh1idNew()
        {
        	return (int)Module1.GetCh1idNew_Crane(m_CYjkData_Crane);
        }
        public int GetCh2idNew()
        {
        	return (int)Module1.GetCh2idNew_Crane(m_CYjkData_Crane);
        }
        public int GetAx1idNew()
        {
        	return (int)Module1.GetAx1idNew_Crane(m_CYjkData_Crane);
        }
        public int GetNd11idNew()
        {
        	return (int)Module1.GetNd11idNew_Crane(m_CYjkData_Crane);
        }
        public int GetNd12idNew()
        {
        	return (int)Module1.GetNd12idNew_Crane(m_CYjkData_Crane);
        }
        public int GetAx2idNew()
        {
        	return (int)Module1.GetAx2idNew_Crane(m_CYjkData_Crane);
        }
        public int GetNd21idNew()
        {
        	return (int)Module1.GetNd21idNew_Crane(m_CYjkData_Crane);
        }
        public int GetNd22idNew()
        {
        	return (int)Module1.GetNd22idNew_Crane(m_CYjkData_Crane);
        }
        /// <summary>
        /// These values stay single precision. Widening them to double later does not restore
        /// digits that float has already lost.
        /// </summary>
        public float GetEX1()
        {
        	return Module1.GetEX1_Crane(m_CYjkData_Crane);
        }
        public float GetEX2()
        {
        	return Module1.GetEX2_Crane(m_CYjkData_Crane);
        }
        public float GetHX()
        {
        	return Module1.GetHX_Crane(m_CYjkData_Crane);
        }
        public float GetF1()
        {
        	return Module1.GetF1_Crane(m_CYjkData_Crane);
        }
        public float GetF2()
        {
        	return Module1.GetF2_Crane(m_CYjkData_Crane);
        }
        public float GetEz()
        {
        	return Module1.GetEz_Crane(m_CYjkData_Crane);
        }
        public int GetIDCHNUM()
        {
        	return Module1.GetIDCHNUM_Crane(m_CYjkData_Crane);
        }
        public int GetIDCH1()
        {
        	return Module1.GetIDCH1_Crane(m_CYjkData_Crane);
        }
        public int GetIDCH2()
        {
        	return Module1.GetIDCH2_Crane(m_CYjkData_Crane);
        }
        public int GetJAN1()
        {
        	return Module1.GetJAN1_Crane(m_CYjkData_Crane);
        }
        public int GetIDX11()
        {
        	return Module1.GetIDX11_Crane(m_CYjkData_Crane);
        }
        public int GetIDX12()
        {
        	return Module1.GetIDX12_Crane(m_CYjkData_Crane);
        }
        public int GetJAN2()
        {
        	return Module1.GetJAN2_Crane(m_CYjkData_Crane);
        }
        public int GetIDX21()
        {
        	return Module1.GetIDX21_Crane(m_CYjkData_Crane);
        }
        public int GetIDX22()
        {
        	return Module1.GetIDX22_Crane(m_CYjkData_Crane);
        }
        /// <summary>
        /// Each idNew setter casts int to UInt32, so negative arguments are stored as large
        /// unsigned ids rather than rejected.
        /// </summary>
        public void SetCh1idNew(int idCh1)
        {
        	Module1.SetCh1idNew_Crane(m_CYjkData_Crane, (UInt32)idCh1);
        }
        public void SetCh2idNew(int idCh2)
        {
        	Module1.SetCh2idNew_Crane(m_CYjkData_Crane, (UInt32)idCh2);
        }
        public void SetAx1idNew(int idAx1)
        {
        	Module1.SetAx1idNew_Crane(m_CYjkData_Crane, (UInt32)idAx1);
        }
        public void SetNd11idNew(int idNd11)
        {
        	Module1.SetNd11idNew_Crane(m_CYjkData_Crane, (UInt32)idNd11);
        }
        public void SetNd12idNew(int idNd12)
        {
        	Module1.SetNd12idNew_Crane(m_CYjkData_Crane, (UInt32)idNd12);
        }
        public void SetAx2idNew(int idAx2)
        {
        	Module1.SetAx2idNew_Crane(m_CYjkData_Crane, (UInt32)idAx2);
        }
        public void SetNd21idNew(int idNd21)
        {
        	Module1.SetNd21idNew_Crane(m_CYjkData_Crane, (UInt32)idNd21);
        }
        public void SetNd22idNew(int idNd22)
        {
        	Module1.SetNd22idNew_Crane(m_CYjkData_Crane, (UInt32)idNd22);
        }
        public void SetEX1(float f)
        {
        	Module1.SetEX1_Crane(m_CYjkData_Crane, f);
        }
        public void SetEX2(float f)
        {
        	Module1.SetEX2_Crane(m_CYjkData_Crane, f);
        }
        public void SetHX(float f)
        {
        	Module1.SetHX_Crane(m_CYjkData_Crane, f);
        }
        public void SetF1(float f)
        {
        	Module1.SetF1_Crane(m_CYjkData_Crane, f);
        }
        public void SetF2(float f)
        {
        	Module1.SetF2_Crane(m_CYjkData_Crane, f);
        }
        public void SetEz(float f)
        {
        	Module1.SetEz_Crane(m_CYjkData_Crane, f);
        }
        /// <summary>
        /// Unlike the idNew setters, these Integer setters pass the value through with no cast.
        /// </summary>
        public void SetIDCHNUM(Integer n)
        {
        	Module1.SetIDCHNUM_Crane(m_CYjkData_Crane, n);
        }
        public void SetIDCH1(Integer n)
        {
        	Module1.SetIDCH1_Crane(m_CYjkData_Crane, n);
        }
        public void SetIDCH2(Integer n)
        {
        	Module1.SetIDCH2_Crane(m_CYjkData_Crane, n);
        }
        public void SetJAN1(Integer n)
        {
        	Module1.SetJAN1_Crane(m_CYjkData_Crane, n);
        }
        public void SetIDX11(Integer n)
        {
        	Module1.SetIDX11_Crane(m_CYjkData_Crane, n);
        }
        public void SetIDX12(Integer n)
        {
        	Module1.SetIDX12_Crane(m_CYjkData_Crane, n);
        }
        public void SetJAN2(Integer n)
        {
        	Module1.SetJAN2_Crane(m_CYjkData_Crane, n);
        }
        public void SetIDX21(Integer n)
        {
        	Module1.SetIDX21_Crane(m_CYjkData_Crane, n);
        }
        public void SetIDX22(Integer n)
        {
        	Module1.SetIDX22_Crane(m_CYjkData_Crane, n);
        }
    }
    /// <summary>
    /// Wraps a native slab. Ids come from the shared base functions; thickness and counts are ints;
    /// angles, loads and centre coordinates are doubles. Holes, grid lists and attached items are
    /// changed through the dedicated append and clear calls below.
    /// </summary>
    public unsafe class Hi_CYjkData_Slab : Hi_CYjkData_App_Base
    {
        private CYjkData_Slab* m_CYjkData_Slab;
        public CYjkData_Slab* getValue()
        {
        	return m_CYjkData_Slab;
        }
        public void Setvalue(CYjkData_Slab* mCYjkData_Slab)
        {
        	m_CYjkData_Slab = mCYjkData_Slab;
        	base.setValue((CYjkData_App_Base*)mCYjkData_Slab);
        }
        public Hi_CYjkData_Slab()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Slab>());
        }
        /// <summary>
        /// GetId and GetID make the same call and return the same value.
        /// </summary>
        public int GetId()
        {
        	return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkData_Slab);
        }
        public int GetidNew()
        {
        	return (int)Module1.CYjkData_Base_GetidNew((CYjkData_Base*)m_CYjkData_Slab);
        }
        /// <summary>
        /// The native result becomes true for any nonzero value, not only 1.
        /// </summary>
        public bool IsHole()
        {
        	return Module1.IsHole_Slab(m_CYjkData_Slab) != 0;
        }
        public int GetCC()
        {
        	return Module1.GetCC_Slab(m_CYjkData_Slab);
        }
        public int GetThick()
        {
        	return Module1.GetThick_Slab(m_CYjkData_Slab);
        }
        public int GetTransWay()
        {
        	return Module1.GetTransWay_Slab(m_CYjkData_Slab);
        }
        public Double GetAng1()
        {
        	return Module1.GetAng1_Slab(m_CYjkData_Slab);
        }
        public Double GetAng2()
        {
        	return Module1.GetAng2_Slab(m_CYjkData_Slab);
        }
        public Double GetLive()
        {
        	return Module1.GetLive_Slab(m_CYjkData_Slab);
        }
        public Double GetDead()
        {
        	return Module1.GetDead_Slab(m_CYjkData_Slab);
        }
        public int GetShape()
        {
        	return Module1.GetShape_Slab(m_CYjkData_Slab);
        }
        public int GetYZBLX()
        {
        	return Module1.GetYZBLX_Slab(m_CYjkData_Slab);
        }
        public int GetYZBID()
        {
        	return Module1.GetYZBID_Slab(m_CYjkData_Slab);
        }
        public Double GetXc()
        {
        	return Module1.GetXc_Slab(m_CYjkData_Slab);
        }
        public Double GetYc()
        {
        	return Module1.GetYc_Slab(m_CYjkData_Slab);
        }
        public int GetID()
        {
        	return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkData_Slab);
        }
        public void SetThick(Integer n)
        {
        	Module1.SetThick_Slab(m_CYjkData_Slab, n);
        }
        public void SetTransWay(Integer n)
        {
        	Module1.SetTransWay_Slab(m_CYjkData_Slab, n);
        }
        public void SetAng1(Double d)
        {
        	Module1.SetAng1_Slab(m_CYjkData_Slab, d);
        }
        public void SetAng2(Double d)
        {
        	Module1.SetAng2_Slab(m_CYjkData_Slab, d);
        }
        public void SetLive(Double d)
        {
        	Module1.SetLive_Slab(m_CYjkData_Slab, d);
        }
        public void SetDead(Double d)
        {
        	Module1.SetDead_Slab(m_CYjkData_Slab, d);
        }
        public void SetShape(Integer n)
        {
        	Module1.SetShape_Slab(m_CYjkData_Slab, n);
        }
        public void SetYZBLX(Integer n)
        {
        	Module1.SetYZBLX_Slab(m_CYjkData_Slab, n);
        }
        public void SetYZBID(Integer n)
        {
        	Module1.SetYZBID_Slab(m_CYjkData_Slab, n);
        }
        public void SetXc(Double d)
        {
        	Module1.SetXc_Slab(m_CYjkData_Slab, d);
        }
        public void SetYc(Double d)
        {
        	Module1.SetYc_Slab(m_CYjkData_Slab, d);
        }
        public void SetCC(Integer nCC)
        {
        	Module1.SetCC_Slab(m_CYjkData_Slab, nCC);
        }
        /// <summary>
        /// count is passed on as given and is not compared with gridIds.Length, so the caller must
        /// keep count within the array's length.
        /// </summary>
        public void SetGridID(Integer count, Integer[] gridIds)
        {
        	// fixed pins the array so the garbage collector cannot move it while native code reads
        	// it. For a null or empty array, C# gives a null pointer here.
        	fixed (Integer* ids = gridIds)
        	{
        		Module1.SetGridID_Slab(m_CYjkData_Slab, count, ids);
        	}
        }
        /// <summary>
        /// The hole id is cast to UInt32, and the bool is the native result tested for nonzero.
        /// </summary>
        public bool AppendHole(Integer idHole)
        {
        	return Module1.AppendHole_Slab(m_CYjkData_Slab, (UInt32)idHole) != 0;
        }
        /// <summary>
        /// ClearAllDef, ClearIndex, ClearLoad and ClearGJ each make one native call on this slab
        /// and return nothing, so no outcome is reported to the caller.
        /// </summary>
        public void ClearAllDef()
        {
        	Module1.ClearAllDef_Slab(m_CYjkData_Slab);
        }
        public void ClearIndex()
        {
        	Module1.ClearIndex_Slab(m_CYjkData_Slab);
        }
        public void ClearLoad()
        {
        	Module1.ClearLoad_Slab(m_CYjkData_Slab);
        }
        public void ClearGJ()
        {
        	Module1.ClearGJ_Slab(m_CYjkData_Slab);
        }
    }
    /// <summary>
    /// Keeps its own MidSlab pointer; Setvalue also hands it to the Slab level, so inherited Slab
    /// methods use the same object.
    /// </summary>
    public unsafe class Hi_CYjkData_MidSlab : Hi_CYjkData_Slab
    {
        private CYjkData_MidSlab* m_CYjkData_MidSlab;
        /// <summary>
        /// new hides the Slab-level getValue only when the static type is Hi_CYjkData_MidSlab.
        /// Through a Hi_CYjkData_Slab reference, the inherited getValue runs and returns
        /// CYjkData_Slab*.
        /// </summary>
        public new CYjkData_MidSlab* getValue()
        {
        	return m_CYjkData_MidSlab;
        }
        /// <summary>
        /// This overload updates both this field and the Slab level. The inherited
        /// Setvalue(CYjkData_Slab*) is still callable and updates only the Slab level, leaving this
        /// field as it was.
        /// </summary>
        public void Setvalue(CYjkData_MidSlab* mCYjkData_MidSlab)
        {
        	m_CYjkData_MidSlab = mCYjkData_MidSlab;
        	base.Setvalue((CYjkData_Slab*)mCYjkData_MidSlab);
        }
        public Hi_CYjkData_MidSlab()
        {
            Setvalue(NativeMethods.newObject<CYjkData_MidSlab>());
        }
    } 
    /// <summary>
    /// Node wrappers are also what the axis, grid, brace and column navigation methods return, each
    /// one repointed at a node the native owner already holds.
    /// </summary>
    public unsafe class Hi_CYjkData_Node : Hi_CYjkData_App_Base
    {
        private CYjkData_Node* m_CYjkData_Node;
        public CYjkData_Node* getValue()
        {
        	return m_CYjkData_Node;
        }
        public void Setvalue(CYjkData_Node* mCYjkData_Node)
        {
        	m_CYjkData_Node = mCYjkData_Node;
        	base.setValue((CYjkData_App_Base*)mCYjkData_Node);
        }
        public Hi_CYjkData_Node()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Node>());
        }
        /// <summary>
        /// Returns the raw native int with no conversion, unlike IsHole, IsArc and IsAnchor, which
        /// turn it into bool.
        /// </summary>
        public int IsSupport()
        {
        	return Module1.IsSupport_Node(m_CYjkData_Node);
        }
        public int GetID()
        {
        	return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkData_Node);
        }
        public Double GetZ()
        {
        	return Module1.GetZ_Node(m_CYjkData_Node);
        }
        /// <summary>
        /// Takes no arguments and acts only on the native node, so any coordinate it needs must
        /// already be stored there.
        /// </summary>
        public void Set3D()
        {
        	Module1.Set3D_Node(m_CYjkData_Node);
        }
        public void SetX(Double x)
        {
        	Module1.SetX_Node(m_CYjkData_Node, x);
        }
        public void SetY(Double y)
        {
        	Module1.SetY_Node(m_CYjkData_Node, y);
        }
        public void SetEon(Integer Eon)
        {
        	Module1.SetEon_Node(m_CYjkData_Node, Eon);
        }
    }
    public unsafe class Hi_CYjkData_Axis : Hi_CYjkData_App_Base
    {
        private CYjkData_Axis* m_CYjkData_Axis;
        public CYjkData_Axis* getValue()
        {
        	return m_CYjkData_Axis;
        }
        public void Setvalue(CYjkData_Axis* mCYjkData_Axis)
        {
        	m_CYjkData_Axis = mCYjkData_Axis;
        	base.setValue((CYjkData_App_Base*)mCYjkData_Axis);
        }
        public Hi_CYjkData_Axis()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Axis>());
        }
        public int GetID()
        {
        	return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkData_Axis);
        }
        /// <summary>
        /// Like GetNode2Ptr and GetCenPtr, each call returns a new wrapper. Comparing two results
        /// by reference tells nothing about the node behind them, so compare their getValue()
        /// pointers instead.
        /// </summary>
        public Hi_CYjkData_Node GetNode1Ptr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetNode1Ptr_Axis(m_CYjkData_Axis);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
        public Hi_CYjkData_Node GetNode2Ptr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetNode2Ptr_Axis(m_CYjkData_Axis);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
        public Hi_CYjkData_Node GetCenPtr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetCenPtr_Axis(m_CYjkData_Axis);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
        /// <summary>
        /// Any nonzero native result counts as an arc.
        /// </summary>
        public bool IsArc()
        {
        	return Module1.IsArc_Axis(m_CYjkData_Axis) != 0;
        }
        /// <summary>
        /// SetNode1ID and SetNode2ID pass node ids, not pointers. Any link from id to node is left
        /// to native code.
        /// </summary>
        public void SetNode1ID(Integer nID)
        {
        	Module1.SetNode1ID_Axis(m_CYjkData_Axis, nID);
        }
        public void SetNode2ID(Integer nID)
        {
        	Module1.SetNode2ID_Axis(m_CYjkData_Axis, nID);
        }
    }
    /// <summary>
    /// A grid can be linked to its nodes in two ways: by id through SetNode1ID, SetNode2ID and
    /// SetAxisID, or by pointer through the SetNode*Ptr methods. Each getter wraps whatever pointer
    /// the native grid returns.
    /// </summary>
    public unsafe class Hi_CYjkData_Grid : Hi_CYjkData_App_Base
    {
        private CYjkData_Grid* m_CYjkData_Grid;
        public CYjkData_Grid* getValue()
        {
        	return m_CYjkData_Grid;
        }
        public void Setvalue(CYjkData_Grid* mCYjkData_Grid)
        {
        	m_CYjkData_Grid = mCYjkData_Grid;
        	base.setValue((CYjkData_App_Base*)mCYjkData_Grid);
        }
        public Hi_CYjkData_Grid()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Grid>());
        }
        public int GetID()
        {
        	return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkData_Grid);
        }
        public Double GetRadius()
        {
        	return Module1.GetRadius_Grid(m_CYjkData_Grid);
        }
        public Hi_CYjkData_Node GetNode1Ptr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetNode1Ptr_Grid(m_CYjkData_Grid);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
        public Hi_CYjkData_Node GetNode2Ptr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetNode2Ptr_Grid(m_CYjkData_Grid);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
        public Hi_CYjkData_Node GetCenNodePtr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetCenNodePtr_Grid(m_CYjkData_Grid);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
        public Hi_CYjkData_Axis GetAxisPtr()
        {
        	Hi_CYjkData_Axis hCYjkData_Axis = null;
        	hCYjkData_Axis = new Hi_CYjkData_Axis();
        	CYjkData_Axis* buf = Module1.GetAxisPtr_Grid(m_CYjkData_Grid);
        	hCYjkData_Axis.Setvalue(buf);
        	return hCYjkData_Axis;
        }
        /// <summary>
        /// Returns a definition wrapper whose constructor first makes its own native object, then
        /// replaces it with the pointer from the grid.
        /// </summary>
        public Hi_CYjkDataDef_SlabY GetSlabJYDefPtr()
        {
        	Hi_CYjkDataDef_SlabY hCYjkDataDef_SlabY = null;
        	hCYjkDataDef_SlabY = new Hi_CYjkDataDef_SlabY();
        	CYjkDataDef_SlabY* buf = Module1.GetSlabJYDefPtr_Grid(m_CYjkData_Grid);
        	hCYjkDataDef_SlabY.Setvalue(buf);
        	return hCYjkDataDef_SlabY;
        }
        public void SetNode1ID(Integer nID)
        {
        	Module1.SetNode1ID_Grid(m_CYjkData_Grid, nID);
        }
        public void SetNode2ID(Integer nID)
        {
        	Module1.SetNode2ID_Grid(m_CYjkData_Grid, nID);
        }
        public void SetAxisID(Integer nID)
        {
        	Module1.SetAxisID_Grid(m_CYjkData_Grid, nID);
        }
        /// <summary>
        /// Only the native pointer inside p is passed on; the grid keeps no reference to the
        /// managed wrapper. A null p throws NullReferenceException before any native call is made.
        /// </summary>
        public void SetNode1Ptr(Hi_CYjkData_Node p)
        {
        	CYjkData_Node* val = p.getValue();
        	Module1.SetNode1Ptr_Grid(m_CYjkData_Grid, val);
        }
        public void SetNode2Ptr(Hi_CYjkData_Node p)
        {
        	CYjkData_Node* val = p.getValue();
        	Module1.SetNode2Ptr_Grid(m_CYjkData_Grid, val);
        }
        public void SetCenNodePtr(Hi_CYjkData_Node p)
        {
        	CYjkData_Node* val = p.getValue();
        	Module1.SetCenNodePtr_Grid(m_CYjkData_Grid, val);
        }
        /// <summary>
        /// As with the node setters, only pDef's native pointer reaches the grid, so the definition
        /// object must remain valid for as long as the grid uses it.
        /// </summary>
        public void AddSlabJY(Hi_CYjkDataDef_SlabY pDef)
        {
        	CYjkDataDef_SlabY* val = pDef.getValue();
        	Module1.AddSlabJY_Grid(m_CYjkData_Grid, val);
        }
    }
    public unsafe class Hi_CYjkData_Skin : Hi_CYjkData_App_Base  
    {
        private CYjkData_Skin* m_CYjkData_Skin;
        public CYjkData_Skin* getValue()
        {
        	return m_CYjkData_Skin;
        }
        public void Setvalue(CYjkData_Skin* mCYjkData_Skin)
        {
        	m_CYjkData_Skin = mCYjkData_Skin;
        	base.setValue((CYjkData_App_Base*)mCYjkData_Skin);
        }
        public Hi_CYjkData_Skin()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Skin>());
        }
        public void GetLoadListPtr(Integer[] listptr)
        {
        }
    }
    /// <summary>
    /// The linked item is available as a kind plus a new-style id, which are unsigned natively and
    /// cast here, and also as a direct pointer through GetGJPtr.
    /// </summary>
    public unsafe class Hi_CYjkData_YZGJ : Hi_CYjkData_App_Base
    {
        private CYjkData_YZGJ* m_CYjkData_YZGJ;
        public CYjkData_YZGJ* getValue()
        {
        	return m_CYjkData_YZGJ;
        }
        public void Setvalue(CYjkData_YZGJ* mCYjkData_YZGJ)
        {
        	m_CYjkData_YZGJ = mCYjkData_YZGJ;
        	base.setValue((CYjkData_App_Base*)mCYjkData_YZGJ);
        }
        public Hi_CYjkData_YZGJ()
        {
            Setvalue(NativeMethods.newObject<CYjkData_YZGJ>());
        }
        public int GetGJKind()
        {
        	return Module1.GetGJKind_YZGJ(m_CYjkData_YZGJ);
        }
        public int GetGJidNew()
        {
        	return (int)Module1.GetGJIDNew_YZGJ(m_CYjkData_YZGJ);
        }
        public void SetGJKind(Integer n)
        {
        	Module1.SetGJKind_YZGJ(m_CYjkData_YZGJ, n);
        }
        public void SetGJidNew(int id)
        {
        	Module1.SetGJIDNew_YZGJ(m_CYjkData_YZGJ, (uint)id);
        }
        /// <summary>
        /// The result is typed only as Hi_CYjkData_Base, so the caller must use GetGJKind to decide
        /// how to treat the object it points to.
        /// </summary>
        public Hi_CYjkData_Base GetGJPtr()
        {
        	Hi_CYjkData_Base hCYjkData_Base = null;
        	hCYjkData_Base = new Hi_CYjkData_Base();
        	CYjkData_Base* buf = Module1.GetGJPtr_YZGJ(m_CYjkData_YZGJ);
        	hCYjkData_Base.Setvalue(buf);
        	return hCYjkData_Base;
        }
    }
    /// <summary>
    /// Brace and column both derive from Hi_CYjkData_App and set their definition id through the
    /// shared Sjxx_SetDefID function, using the pointer cast to CYjkData_App*.
    /// </summary>
    public unsafe class Hi_CYjkData_Brace : Hi_CYjkData_App
    {
        private CYjkData_Brace* m_CYjkData_Brace;
        public CYjkData_Brace* getValue()
        {
        	return m_CYjkData_Brace;
        }
        public void Setvalue(CYjkData_Brace* mCYjkData_Brace)
        {
        	m_CYjkData_Brace = mCYjkData_Brace;
        	base.Setvalue((CYjkData_App*)mCYjkData_Brace);
        }
        public Hi_CYjkData_Brace()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Brace>());
        }
        /// <summary>
        /// Only an id is stored here; no definition wrapper or pointer is passed.
        /// </summary>
        public void SetdefID(Integer defid)
        {
        	Module1.Sjxx_SetDefID((CYjkData_App*)m_CYjkData_Brace, defid);
        }
        public int GetID()
        {
        	return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkData_Brace);
        }
        public Hi_CYjkData_Node GetNode1Ptr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetNode1Ptr_Brace(m_CYjkData_Brace);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
        public Hi_CYjkData_Node GetNode2Ptr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetNode2Ptr_Brace(m_CYjkData_Brace);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
    }
    /// <summary>
    /// Wraps a native column placed on one node. It is placed by node id through SetNodeID and read
    /// back as a node wrapper through GetNodePtr.
    /// </summary>
    public unsafe class Hi_CYjkData_Column : Hi_CYjkData_App
    {
        private CYjkData_Column* m_CYjkData_Column;
        public CYjkData_Column* getValue()
        {
        	return m_CYjkData_Column;
        }
        public void Setvalue(CYjkData_Column* mCYjkData_Column)
        {
        	m_CYjkData_Column = mCYjkData_Column;
        	base.Setvalue((CYjkData_App*)mCYjkData_Column);
        }
        public Hi_CYjkData_Column()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Column>());
        }
        public void SetdefID(Integer defid)
        {
        	Module1.Sjxx_SetDefID((CYjkData_App*)m_CYjkData_Column, defid);
        }
        public int GetID()
        {
        	return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkData_Column);
        }
        public int GetHeight()
        {
        	return Module1.GetHeight_Column(m_CYjkData_Column);
        }
        public Hi_CYjkData_Node GetNodePtr()
        {
        	Hi_CYjkData_Node hCYjkData_Node = null;
        	hCYjkData_Node = new Hi_CYjkData_Node();
        	CYjkData_Node* buf = Module1.GetNodePtr_Column(m_CYjkData_Column);
        	hCYjkData_Node.Setvalue(buf);
        	return hCYjkData_Node;
        }
        public void GetLoadListPtr(Integer[] LoadList)
        {
        }
        public void SetNodeID(Integer nID)
        {
        	Module1.SetNodeID_Column(m_CYjkData_Column, nID);
        }
        /// <summary>
        /// SetEX, SetEY and SetEZ take ints, while SetAG takes a double, so fractional values for
        /// the first three must be rounded by the caller.
        /// </summary>
        public void SetEX(Integer n)
        {
        	Module1.SetEX_Column(m_CYjkData_Column, n);
        }
        public void SetEY(Integer n)
        {
        	Module1.SetEY_Column(m_CYjkData_Column, n);
        }
        public void SetEZ(Integer n)
        {
        	Module1.SetEZ_Column(m_CYjkData_Column, n);
        }
        public void SetAG(Double d)
        {
        	Module1.SetAG_Column(m_CYjkData_Column, d);
        }
    }
}

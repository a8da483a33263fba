/*
 * Exposes one native CYjkData_FBeam record through paired getters and setters, each forwarding the
 * stored pointer to a matching Module1 function. The integer fields pass as plain ints and the
 * double fields pass unchanged. The one new-style grid id is cast between int and the native
 * unsigned type. Setvalue stores the typed pointer and passes an App-level cast to
 * Hi_CYjkData_App, so inherited members reach the same record.
 */
using msclr.interop;
namespace RevitYjkND
{
    using yjkND;

    public class Hi_CYjkData_FBeam : Hi_CYjkData_App
    {
        /// <summary>
        /// Only this wrapper level knows the record as an FBeam; the base level holds the same
        /// address typed as CYjkData_App.
        /// </summary>
        private unsafe CYjkData_FBeam* m_CYjkData_FBeam;
        public unsafe CYjkData_FBeam* getValue() { return this.m_CYjkData_FBeam; }
        /// <summary>
        /// Stores the typed field first, then the base pointer; a C# pointer cast does not move the
        /// address, so the App part must begin at the start of the native FBeam.
        /// </summary>
        public unsafe void Setvalue(CYjkData_FBeam* mCYjkData_FBeam) { this.m_CYjkData_FBeam = mCYjkData_FBeam; base.Setvalue((CYjkData_App*)mCYjkData_FBeam); }
        public unsafe Hi_CYjkData_FBeam()
        {
            // The record made by newObject becomes the pointer at both wrapper levels.
            Setvalue(NativeMethods.newObject<CYjkData_FBeam>());
        }
        
        public unsafe int GetGrididNew()
        {
            // The unsigned native id is read back as int with its bits kept, so a stored
            // 4294967295 returns as -1 in an unchecked context.
            return (int)Module1.GetGrididNew_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe void SetGrididNew(int id)
        {
            // A negative id such as -1 is reinterpreted as 4294967295 before it reaches the native
            // side.
            Module1.SetGrididNew_FBeam(this.m_CYjkData_FBeam, (uint) id);
        }
        
        public unsafe int GetEc()
        {
            // Ec, IsBGAbs and MarkCho are carried as plain ints with no validation here, so any
            // range rule for them lives on the native side.
            return Module1.GetEc_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe int GetIsBGAbs()
        {
            return Module1.GetIsBGAbs_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe int GetMarkCho()
        {
            return Module1.GetMarkCho_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetTop()
        {
            // The double is returned straight from the native call, with no unit conversion or
            // rounding on this side; the same holds for the other double getters.
            return Module1.GetTop_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetBotElevat()
        {
            return Module1.GetBotElevat_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetPadd()
        {
            return Module1.GetPadd_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetFk()
        {
            return Module1.GetFk_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetAmb()
        {
            return Module1.GetAmb_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetAmd()
        {
            return Module1.GetAmd_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetFk_dd()
        {
            return Module1.GetFk_dd_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetHsoil_dd()
        {
            return Module1.GetHsoil_dd_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe double GetRigidity()
        {
            return Module1.GetRigidity_FBeam(this.m_CYjkData_FBeam);
        }

        public unsafe void SetEc(int n)
        {
            Module1.SetEc_FBeam(this.m_CYjkData_FBeam, n);
        }

        public unsafe void SetIsBGAbs(int n)
        {
            Module1.SetIsBGAbs_FBeam(this.m_CYjkData_FBeam, n);
        }

        public unsafe void SetMarkCho(int n)
        {
            Module1.SetMarkCho_FBeam(this.m_CYjkData_FBeam, n);
        }

        /// <summary>
        /// The value is written as given, with no range or sign check on this side.
        /// </summary>
        public unsafe void SetTop(double d)
        {
            Module1.SetTop_FBeam(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetBotElevat(double d)
        {
            Module1.SetBotElevat_FBeam(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetPadd(double d)
        {
            Module1.SetPadd_FBeam(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetFk(double d)
        {
            Module1.SetFk_FBeam(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetAmb(double d)
        {
            Module1.SetAmb_FBeam(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetAmd(double d)
        {
            Module1.SetAmd_FBeam(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetFk_dd(double d)
        {
            Module1.SetFk_dd_FBeam(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetHsoil_dd(double d)
        {
            Module1.SetHsoil_dd_FBeam(this.m_CYjkData_FBeam, d);
        }

        public unsafe void SetRigidity(double d)
        {
            Module1.SetRigidity_FBeam(this.m_CYjkData_FBeam, d);
        }
    }
    
}

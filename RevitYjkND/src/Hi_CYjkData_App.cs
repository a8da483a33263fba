using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Every method here passes m_CYjkData_App to native code; Setvalue also hands it to the level
    /// beneath, so all levels of one wrapper see one native object.
    /// </summary>
    public class Hi_CYjkData_App : Hi_CYjkData_App_Base
    {
        private unsafe CYjkData_App* m_CYjkData_App;
        public unsafe void Setvalue(CYjkData_App* mCYjkData_App)
        {
            m_CYjkData_App = mCYjkData_App;
            base.Setvalue((CYjkData_App_Base*)mCYjkData_App);
        }
        public unsafe Hi_CYjkData_App()
        {
            Setvalue(NativeMethods.newObject<CYjkData_App>());
        }
        public unsafe int GetDefID()
        {
            return Module1.Sjxx_GetDefID(m_CYjkData_App);
        }
        public unsafe void SetDefID(int nID)
        {
            Module1.Sjxx_SetDefID(m_CYjkData_App, nID);
        }
        public unsafe int GetDefidNew()
        {
            return (int)Module1.Sjxx_GetDefidNew(m_CYjkData_App);
        }
        public unsafe void SetDefidNew(int id)
        {
            // A negative id wraps to a large unsigned value through the cast.
            Module1.Sjxx_SetDefidNew(m_CYjkData_App,(uint) id);
        }
        public unsafe void SetDefPtr(Hi_CYjkData_Def pDef)
        {
            // This calls getValue on the Def wrapper, so a subclass wrapper hands over its
            // Def-level pointer, which its setter set to the same object as its own.
            Module1.SetDefPtr_App(m_CYjkData_App, pDef.getValue());
        }

    }
}

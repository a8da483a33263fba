/*
 * Wraps a native window definition and exposes its sizes and offsets through paired getters and
 * setters, each a single Module1 call on the stored pointer. Setvalue passes the pointer up to the
 * definition level, so inherited base methods see this window.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Window : Hi_CYjkData_Def
    {
        //窗户的属性
        private unsafe CYjkDataDef_Window* m_CYjkDataDef_Window;
        public unsafe CYjkDataDef_Window* getValue()
        {
            return m_CYjkDataDef_Window; 
        }
        public unsafe void Setvalue(CYjkDataDef_Window* mCYjkDataDef_Window)
        {
            m_CYjkDataDef_Window = mCYjkDataDef_Window;
            base.setValue((CYjkData_Def*)mCYjkDataDef_Window);
        }
        public unsafe Hi_CYjkDataDef_Window()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Window>());
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_Window);
        }
        public unsafe int IsOut()
        {
            // Returns the raw native int, not a bool, so callers test it themselves; the column
            // wrapper's IsSteelSec by contrast maps nonzero to true.
            return Module1.CYjkDataDef_Window_IsOut(m_CYjkDataDef_Window);
        }
        public unsafe int GetB()
        {
            // Each getter returns the native int field unchanged, with no unit conversion here.
            return Module1.CYjkDataDef_Window_GetB(m_CYjkDataDef_Window);

        }
        public unsafe int GetH()
        {
            return Module1.CYjkDataDef_Window_GetH(m_CYjkDataDef_Window);

        }
        public unsafe int GetOutLT()
        {
            return Module1.CYjkDataDef_Window_GetOutLT(m_CYjkDataDef_Window);

        }
        public unsafe int GetOutLB()
        {
            return Module1.CYjkDataDef_Window_GetOutLB(m_CYjkDataDef_Window);

        }
        public unsafe int GetBWT()
        {
            return Module1.CYjkDataDef_Window_GetBWT(m_CYjkDataDef_Window);

        }
        public unsafe int GetBWB()
        {
            return Module1.CYjkDataDef_Window_GetBWB(m_CYjkDataDef_Window);

        }
        public unsafe int GetHW()
        {
            return Module1.CYjkDataDef_Window_GetHW(m_CYjkDataDef_Window);
        }
        public unsafe void SetK(int K)
        {
            // K goes through SetK_Def, shared with the column, wall and fill-wall wrappers; the
            // other setters call window-specific native functions.
            Module1.SetK_Def(m_CYjkDataDef_Window, K);
        }
        public unsafe void SetB(int B)
        {
            // Each setter writes one field and returns nothing; read it back through the matching
            // getter, e.g. SetB then GetB.
            Module1.CYjkDataDef_Window_SetB(m_CYjkDataDef_Window, B);
        }
        public unsafe void SetH(int H)
        {
            Module1.CYjkDataDef_Window_SetH(m_CYjkDataDef_Window, H);
        }
        public unsafe void SetOutLT(int OutLT)
        {
            Module1.CYjkDataDef_Window_SetOutLT(m_CYjkDataDef_Window, OutLT);
        }
        public unsafe void SetOutLB(int OutLB)
        {
            Module1.CYjkDataDef_Window_SetOutLB(m_CYjkDataDef_Window, OutLB);
        }
        public unsafe void SetBWT(int BWT)
        {
            Module1.CYjkDataDef_Window_SetBWT(m_CYjkDataDef_Window, BWT);
        }
        public unsafe void SetBWB(int BWB)
        {
            Module1.CYjkDataDef_Window_SetBWB(m_CYjkDataDef_Window, BWB);
        }
        public unsafe void SetHW(int HW)
        {
            Module1.CYjkDataDef_Window_SetHW(m_CYjkDataDef_Window, HW);
        }
    }
}

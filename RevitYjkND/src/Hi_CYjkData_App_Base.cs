/*
 * Wraps a native placed-member base object and forwards layer and Bzc links to Module1 calls. Both
 * setValue and Setvalue store the pointer and hand it down to the definition level, so ID methods
 * inherited from the base wrapper act on the same object.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Wrapper for placed members that link to a layer.
    /// </summary>
    public class Hi_CYjkData_App_Base:Hi_CYjkData_Def
    {
        private unsafe CYjkData_App_Base* m_CYjkData_App_Base;
        public unsafe CYjkData_App_Base* getValue()
        {
            return m_CYjkData_App_Base;
        }
        public unsafe void setValue(CYjkData_App_Base* cdef)
        {
            m_CYjkData_App_Base = cdef;
            base.setValue((CYjkData_Def*)cdef);
        }
        public unsafe void Setvalue(CYjkData_App_Base* mCYjkData_App_Base)
        {
            setValue(mCYjkData_App_Base);
        }
        public unsafe Hi_CYjkData_App_Base()
        {
            setValue(NativeMethods.newObject<CYjkData_App_Base>());
        }
        public unsafe void SetBzc(CYjkData_Bzc* pBzc)
        {
            Module1.Sjxx_SetBzc(m_CYjkData_App_Base, pBzc);
        }
        public unsafe int GetLayeridNew()
        {
            // The layer id is unsigned natively; SetLayeridNew casts int to uint, so -1 is stored
            // as 4294967295 and read back as -1.
            return (int)Module1.Sjxx_GetLayeridNew(m_CYjkData_App_Base);
        }
        public unsafe void SetLayeridNew(int idLayer)
        {
            Module1.Sjxx_SetLayeridNew(m_CYjkData_App_Base,(uint) idLayer);
        }
        public void GetLoadListPtr()
        {
        }

    }
}

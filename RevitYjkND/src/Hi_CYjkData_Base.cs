/*
 * Wraps a native base object that carries the ids every definition wrapper shares. Subclass
 * setters pass their own pointer down to Setvalue, so GetID, SetID and the property calls here act
 * on the subclass's native object.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkData_Base
    {
        private unsafe CYjkData_Base* m_CYjkData_Base;
        public unsafe CYjkData_Base* getValue()
        {
            return m_CYjkData_Base;
        }

        public unsafe void Setvalue(CYjkData_Base* mCYjkData_Base)
        {
            m_CYjkData_Base = mCYjkData_Base;
        }
        public unsafe Hi_CYjkData_Base()
        {
            Setvalue(NativeMethods.newObject<CYjkData_Base>());
        }
        public Hi_CYjkData_Base(int idNew, int nID) : this()
        {
            // this() runs first, so the native object exists before the two setters write to it.
            SetidNew(idNew);
            SetID(nID);
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID(m_CYjkData_Base);
        }
        public unsafe int GetidNew()
        {
            return (int)Module1.CYjkData_Base_GetidNew(m_CYjkData_Base);
        }
        //获取属性数量
        public unsafe int GetPropertyCnt()
        {
            return Module1.Sjxx_GetPropertyCnt(m_CYjkData_Base);
        }
        //清空属性
        public unsafe void ClearProperty()
        {
            Module1.CYjkData_Base_ClearProperty(m_CYjkData_Base);
        }
        public void AddProperty(Hi_CProperty Proper)
        {
        }
        //设置
        public unsafe void SetID(int nID)
        {
            Module1.Sjxx_SetID(m_CYjkData_Base, nID);
        }
        public unsafe void SetidNew(int id)
        {
            // The new id is unsigned natively; the int is cast to uint and GetidNew casts back, so
            // -1 round-trips as -1 in an unchecked context.
            Module1.Sjxx_SetidNew(m_CYjkData_Base,(uint) id);
        }
        public unsafe void CleanID()
        {

            Module1.CYjkData_Base_CleanID(m_CYjkData_Base);
        }

    }
}

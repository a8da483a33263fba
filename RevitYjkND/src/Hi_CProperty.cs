/*
 * Wraps a pointer to a native property object: the constructor allocates one through
 * NativeMethods.newObject, and SetValue can re-point the wrapper at another.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CProperty
    {    
        private unsafe CProperty* m_CProperty;
        public unsafe void SetValue(CProperty* mCProperty)
        {
            m_CProperty = mCProperty;
        }
        public unsafe Hi_CProperty()
        {
            SetValue(NativeMethods.newObject<CProperty>());
        }

        //读取这一块数据的值
        public unsafe CProperty* getValue()
        {
            return m_CProperty;
        }
    }
}

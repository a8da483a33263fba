/*
 * Wraps a native CYjkData_Zrc by pointer on top of Hi_CYjkData_Def, with getters and setters that
 * each forward m_CYjkData_Zrc to one NativeMethods call. Setvalue stores the pointer here and,
 * cast to CYjkData_Def*, in the base, so both act on one object. SetName marshals the string the
 * same way Hi_CYjkData_Bzc does.
 */
using msclr.interop;

namespace RevitYjkND
{
    public unsafe class Hi_CYjkData_Zrc : Hi_CYjkData_Def
    {
        unsafe yjkND.CYjkData_Zrc* m_CYjkData_Zrc;
        public unsafe yjkND.CYjkData_Zrc* getValue()
        {
            return m_CYjkData_Zrc;
        }
        public void Setvalue(yjkND.CYjkData_Zrc* mCYjkData_Zrc)
        {
            m_CYjkData_Zrc = mCYjkData_Zrc;
            base.setValue((yjkND.CYjkData_Def*)mCYjkData_Zrc);
        }
        public Hi_CYjkData_Zrc()
        {
            Setvalue(NativeMethods.newObject<yjkND.CYjkData_Zrc>());
        }
        /// <summary>
        /// CYjkData_Base_GetID takes the base pointer, which is why the cast is needed.
        /// </summary>
        public int GetID()
        {
            return Module1.CYjkData_Base_GetID((yjkND.CYjkData_Base*)m_CYjkData_Zrc);
        }
        public int GetBzcID()
        {
            return NativeMethods.getBzcID(m_CYjkData_Zrc);
        }
        public int GetHeight()
        {
            return NativeMethods.getHeight(m_CYjkData_Zrc);
        }
        public int GetLevel()
        {
            return NativeMethods.getLevel(m_CYjkData_Zrc);
        }
        public int GetBzcidNew()
        {
            // The native result is narrowed to int with an explicit cast, and the default
            // unchecked context does not range-check that cast.
            return (int)NativeMethods.getBzcid_new(m_CYjkData_Zrc);
        }
        public int GetLLReduce()
        {
            return NativeMethods.getLLReduce(m_CYjkData_Zrc);
        }
        public void SetBzcID(int n)
        {
            NativeMethods.setBzcID(m_CYjkData_Zrc, n);
        }
        public void SetHeight(int n)
        {
            NativeMethods.setHeight(m_CYjkData_Zrc, n);
        }
        public void SetLevel(int n)
        {
            NativeMethods.setLevel(m_CYjkData_Zrc, n);
        }
        public void SetBzcidNew(int id)
        {
            // In an unchecked context the uint cast turns -1 into 4294967295, and negative ids are
            // not rejected here.
            NativeMethods.setBzcid_new(m_CYjkData_Zrc, (uint)id);
        }
        public void SetName(string name)
        {
            using (marshal_context context = new marshal_context())
            {
                // wname is valid only until the using block ends.
                char* wname;
                context._clean_up_list.AddLast(new UnicodeStringHandle(&wname, name));
                NativeMethods.setName(m_CYjkData_Zrc, wname);
            }
        }
        public void SetLLReduce(int n)
        {
            NativeMethods.setLLReduce(m_CYjkData_Zrc, n);
        }
    }
}

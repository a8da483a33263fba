/*
 * Wraps a native column definition and forwards reads and writes of its fields to Module1 calls.
 * Setvalue stores the pointer and passes it up to the definition and base levels, so every level
 * of the wrapper names one native object; Beam and Brace reuse this by passing their own pointer
 * here.
 */
using msclr.interop;
using System;

using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_Col : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_Col* m_CYjkDataDef_Col;
        public unsafe CYjkDataDef_Col* getValue()
        {
            return m_CYjkDataDef_Col;
        }
        public unsafe void Setvalue(CYjkDataDef_Col* mCYjkDataDef_Col)
        {
            m_CYjkDataDef_Col = mCYjkDataDef_Col;
            base.setValue((CYjkData_Def*)mCYjkDataDef_Col);
        }
        public unsafe Hi_CYjkDataDef_Col()
        {
            Setvalue(NativeMethods.newObject<CYjkDataDef_Col>());
        }
        public unsafe int GetID()
        {
            return Module1.CYjkData_Base_GetID((CYjkData_Base*)m_CYjkDataDef_Col);
        }
        public unsafe Boolean IsSteelSec()
        {
            // The native call returns an int; any nonzero value maps to true.
            return Module1.CYjkDataDef_Col_IsSteelSec(m_CYjkDataDef_Col) != 0;
        }
        public unsafe void setID(int id)
        {
            Module1.Sjxx_SetID((CYjkData_Base*)m_CYjkDataDef_Col, id);
        }
        public unsafe void SetK(int k)
        {
            Module1.SetK_Def(m_CYjkDataDef_Col, k);
        }
        public unsafe void Set(int k, int b, int h, int w1, int w2, int w3, int w4, int w5, int m, int s)
        {
            Module1.Set_Col(m_CYjkDataDef_Col, k, b, h, w1, w2, w3, w4, w5, m, s);
        }

    }
}

/*
 * Allocates a native crane definition and registers it with the Def level; it is reachable only
 * through the inherited getValue methods.
 */
using msclr.interop;
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Pointer only, with no accessors.
    /// </summary>
    public class Hi_CYjkDataDef_Crane : Hi_CYjkData_Def
    {
        private unsafe CYjkDataDef_Crane* m_CYjkDataDef_Crane;
        public unsafe Hi_CYjkDataDef_Crane()
        {
            m_CYjkDataDef_Crane = NativeMethods.newObject<CYjkDataDef_Crane>();
            base.setValue((CYjkData_Def*)m_CYjkDataDef_Crane);
        }
    }
}

using yjkND;
using ypGeo;
namespace RevitYjkND
{
    /// <summary>
    /// Does not derive from the Def wrapper, and its pointer has no accessors.
    /// </summary>
    public class Hi_CYjkDataDef_YZB
    {

        private unsafe CYjkDataDef_YZB* m_CYjkDataDef_YZB;
    }
}

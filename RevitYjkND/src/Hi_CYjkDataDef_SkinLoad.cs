/*
 * Declares only a private pointer to a native skin-load definition.
 */
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_SkinLoad
    {
        private unsafe CYjkDataDef_SkinLoad* m_CYjkDataDef_SkinLoad;
    }
}

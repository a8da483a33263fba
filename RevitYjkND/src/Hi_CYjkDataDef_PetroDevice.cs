/*
 * Declares only a private pointer to a native device definition.
 */
using yjkND;
using ypGeo;
namespace RevitYjkND
{
    public class Hi_CYjkDataDef_PetroDevice
    {
        private unsafe CYjkDataDef_PetroDevice* m_CYjkDataDef_PetroDevice;
    }
}

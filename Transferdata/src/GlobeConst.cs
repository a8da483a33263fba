/*
 * Holds the absolute native library path that every GeoProject import loads from.
 */
namespace Transferdata
{
    class GlobeConst
    {
        public const string strDllPath = @"E:\4.0\run\x64\Release\dtlGeoProject.dll";
    }
}

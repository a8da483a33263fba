// Stand-in: plain empty declarations of the host application's SDK types and the C runtime types
// that the extern declarations in RevitYjkND/src/Module1.Host.cs name. Nothing calls those
// externs, so these types only let the file compile; they hold no fields and do no work.
namespace std
{
    public struct locale
    {
        public struct id { }
        public struct facet { }
        public struct _Locimp { }
    }
    public struct ios_base { }
    public struct _Lockit { }
    public struct codecvt_base { }
}

namespace ATL
{
    public struct CAtlComModule { }
    public struct CAtlBaseModule { }
}

namespace HostRuntime
{
    public struct MultiByteConverter { }
    public struct StateBuffer { }
    public struct InputStream { }
    public struct StreamState { }
    public struct Stream { }
    public struct StreamBuffer { }
    public struct UndoableCommand { }
}

namespace GeometryStore
{
    public struct GeoPoint { }
    public struct GeoLine { }
    public struct GeoRing { }
    public struct GeoCell { }
    public struct GeoBlock { }
    public struct DbRecord { }
}

namespace BuildingModel
{
    public struct UniString
    {
        public enum OnConversionError { }
    }
    public struct UniChar { }
    public struct Guid { }
    public struct Progress { }
    public struct MemoryManager
    {
        public enum ExceptionBehaviour { }
    }
    public enum GSCharCode { }
    public enum ResStringType { }
    public struct API_Guid { }
    public struct API_Element { }
    public struct API_ElementMemo { }
    public struct API_Elem_Head { }
    public struct API_EditPars { }
    public struct API_Attribute { }
    public struct API_Property { }
    public struct API_PropertyDefinition { }
    public struct API_PropertyGroup { }
    public struct API_SingleEnumerationVariant { }
    public enum API_PropertyDefinitionFilter { }
    public enum API_AttrTypeID { }
    public enum API_AutomateID { }
    public enum API_ElemTypeID { }
    public enum API_ElemVariationID { }
    public enum API_EnvironmentID { }
    public enum API_GoodiesID { }
    public enum API_InterfaceID { }
    public enum APIMenuCodeID { }
}

public struct _iobuf { }
public struct _Mbstatet { }
public struct _RTL_CRITICAL_SECTION { }
public struct _Thrd_t { }
public struct _EXCEPTION_POINTERS { }
public struct _s__ThrowInfo { }
public struct __crt_locale_pointers { }
public struct __std_exception_data { }
/// <summary>
/// The Windows headers declare HWND__, HINSTANCE__ and HRSRC__ through DECLARE_HANDLE as structs
/// with one int member named unused. These stub structs have no members at all.
/// </summary>
public struct HINSTANCE__ { }
public struct HRSRC__ { }
public struct HWND__ { }

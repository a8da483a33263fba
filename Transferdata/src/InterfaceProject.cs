/*
 * Declares the managed entry points into a native library. Every method is an extern stub with no
 * managed body, so each call goes straight into native code loaded from the path in
 * GlobeConstZbim. Callers pass in four kinds of data: levels, per-category family types as string
 * arrays with a count, and single beam, column, wall and slab instances as flat doubles and
 * strings. What the library does with this data, and any order it needs among the Add, Set and
 * Clear calls, is defined on the native side and not enforced here.
 */
using System;
using System.Runtime.InteropServices;

namespace Transferdata
{
    /// <summary>
    /// Holds the library location as a compile-time constant, because DllImport attribute arguments
    /// must be constants; moving the DLL means changing this value and rebuilding.
    /// </summary>
    class GlobeConstZbim
    {
        /// <summary>
        /// An absolute path, so the library is found only if it exists at exactly this location on
        /// the running machine; otherwise the first call into any stub throws DllNotFoundException
        /// rather than the program failing at startup.
        /// </summary>
        public const string strDllPaths = @"E:\4.0\run\x64\Release\IFCtoZBIMProject.dll";
    }

    /// <summary>
    /// Each declaration uses Cdecl, matching a C-style export, and CharSet.Auto, which on Windows
    /// marshals String parameters as UTF-16, so the exports must take wide strings for names to
    /// arrive intact. Several managed names differ from their exported names, so search by
    /// EntryPoint when following a call into native code.
    /// </summary>
    class InterfaceProject
    {     
        /// <summary>
        /// Maps to the export AddLevelInfo; elevation is passed as a 64-bit double by value and
        /// name as a null-terminated string.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddLevelInfo")]
        public static extern void AddLevels(double elevation, string name);
        
        /// <summary>
        /// The managed name SETLevel maps to the export SetLevelToZbim; it takes no arguments and
        /// returns nothing, so anything it works on can only be state already held inside the
        /// native library.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetLevelToZbim")]
        public static extern void SETLevel();

        /// <summary>
        /// Takes no arguments and returns nothing, so any result stays inside the native library.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "OpenIFCtoZbim")]
        public static extern void OpenIFCtoZbim();

        //2024.11.06 添加类型拆分数据传输
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddBeamFamilyTypes")]
        public static extern void AddBeamFamilyTypes(String[] strArrname, String[] strArrValue, int size);

        /// <summary>
        /// The string arrays cross over as arrays of string pointers with no length attached, so
        /// size is the only count the export receives; it must not exceed the length of either
        /// array, since the native side cannot see the managed lengths.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddColFamilyTypes")]
        public static extern void AddColFamilyTypes(String[] strArrname, String[] strArrValue, int size);

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddWallFamilyTypes")]
        public static extern void AddWallFamilyTypes(String[] strArrname, String[] strArrValue, int size);

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddSlabFamilyTypes")]
        public static extern void AddSlabFamilyTypes(String[] strArrname, String[] strArrValue, int size);

        /// <summary>
        /// The Clear, AddAll, SetAll and ClearAll stubs for each category take no arguments, so
        /// they act only on state inside the native library; their exact effect and any required
        /// order are defined there.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "ClearBeamFamilyTypes")]
        public static extern void ClearBeamFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "ClearColFamilyTypes")]
        public static extern void ClearColFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "ClearWallFamilyTypes")]
        public static extern void ClearWallFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "ClearSlabFamilyTypes")]
        public static extern void ClearSlabFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddAllBeamFamilyTypes")]
        public static extern void AddAllBeamFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddAllColFamilyTypes")]
        public static extern void AddAllColFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddAllWallFamilyTypes")]
        public static extern void AddAllWallFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddAllSlabFamilyTypes")]
        public static extern void AddAllSlabFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetAllBeamFamilyTypes")]
        public static extern void SetAllBeamFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetAllColFamilyTypes")]
        public static extern void SetAllColFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetAllWallFamilyTypes")]
        public static extern void SetAllWallFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetAllSlabFamilyTypes")]
        public static extern void SetAllSlabFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "ClearAllBeamFamilyTypes")]
        public static extern void ClearAllBeamFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "ClearAllSlabFamilyTypes")]
        public static extern void ClearAllSlabFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "ClearAllColFamilyTypes")]
        public static extern void ClearAllColFamilyTypes();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "ClearAllWallFamilyTypes")]
        public static extern void ClearAllWallFamilyTypes();

        //2024,11.06 结构信息传输
        // Revit端传入
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddBeamInstance")]
        public static extern void AddBeamInstances(String typeName, String instanceName,
                                                   double pt1x, double pt1y, double pt1z, double pt2x, double pt2y, double pt2z,
                                                   double Ypy, double Zpy, double DQFS, String levelname, String floorname);

        /// <summary>
        /// Exported as AddColInstance. Every coordinate, offset and elevation is a separate double
        /// passed by value in declaration order, so swapping two double arguments still compiles
        /// but reaches native code with the values exchanged; keep the argument order matched to
        /// the export.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddColInstance")]
        public static extern void AddColInstances(String typeName, String instanceName,
                                                  double pt1x, double pt1y, double pt1z, double TopMove, double BaseMove, double TopEle, double BaseEle,
                                                  double colAngle, String floorname);

        /// <summary>
        /// Exported as AddWallInstance; it takes two endpoints, then top and base offsets and
        /// elevations, all as doubles in the order the export declares them.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddWallInstance")]
        public static extern void AddWallInstance(String typeName, String instanceName,
                                                  double pt1x, double pt1y, double pt1z, double pt2x, double pt2y, double pt2z,
                                                  double TopMove, double BaseMove, double TopEle, double BaseEle, String floorname);

        /// <summary>
        /// The three coordinate arrays are passed as pointers to their first element with no length
        /// attached, so each must hold at least as many entries as size describes; size itself is
        /// passed as a double.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "AddSlabInstance")]
        public static extern void AddSlabInstance(String typeName, String instanceName, String levelname, String floorname,
                                                  double TopMove, double[] dPtx, double[] dPty, double[] dPtz, double size);

        /// <summary>
        /// The SetAll instance stubs map to singular export names such as SetAllBeamInstance and
        /// take no arguments, so they act only on state inside the native library.
        /// </summary>
        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetAllBeamInstance")]
        public static extern void SetAllBeamInstances();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetAllColInstance")]
        public static extern void SetAllColInstances();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetAllWallInstance")]
        public static extern void SetAllWallInstances();

        [DllImport(GlobeConstZbim.strDllPaths, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "SetAllSlabInstance")]
        public static extern void SetAllSlabInstances();


    }
}

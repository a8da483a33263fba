/*
 * Declares the native geometry routines that the curve classes call, all loaded from the library
 * path in GlobeConst with the Cdecl convention. Points cross the boundary as separate x and y
 * doubles, and arcs as start, end and centre. Results come back through ref doubles or an int
 * return code. No strings are passed, so the CharSet setting has no effect.
 */
using System.Runtime.InteropServices;

namespace Transferdata
{
    public class GeoProject
    {
        #region Line
        /// <summary>
        /// Line point-on test; returns an int code and fills dParam.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoLine_PtOn", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static int PtOn(double pt1x, double pt1y, double pt2x, double pt2y, double ptInx, double ptIny, double dTol1, double dTol2 , ref double dParam);


        /// <summary>
        /// Arc counterpart, which also takes the centre; Arc2D.PtOn treats a return of 1 as on the
        /// arc.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoArc_PointOn", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static int PointOn(double pt1x, double pt1y, double pt2x, double pt2y, double ptcx, double ptcy, double ptInx, double ptIny, double dTol1, double dTol2, ref double dParam);


        /// <summary>
        /// The foot point is written before dLen and dParam here, the reverse of GetPerpFoot, so
        /// arguments must be matched by name.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoLine_GetFoot", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static void GetFoot(double pt1x, double pt1y, double pt2x, double pt2y, double ptInx, double ptIny, ref double ptOutx, ref double pOuty, ref double dLen, ref double dParam);


        /// <summary>
        /// Returns an int code and fills dist.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoLine_IsParallelTo", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static int IsParallelTo(double pt1x, double pt1y, double pt2x, double pt2y, double ptIn1x, double ptIn1y, double ptIn2x, double ptIn2y, double dTol1, double dTol2, ref double dist);

        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoLine_PointAt", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static void PointAt(double pt1x, double pt1y, double pt2x, double pt2y, double dParam, double dOffset, ref double ptOutx, ref double ptOuty);

        /// <summary>
        /// IsMajor is marshalled under the default bool rules, as a four-byte Win32 BOOL.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoArc_PointAt", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static void PointAtArc(double pt1x, double pt1y, double pt2x, double pt2y, double ptcx, double ptcy, double dParam, double dOffset, ref double ptOutx, ref double ptOuty, bool IsMajor = false);

        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoLine_OffsetBy", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static void OffsetBy(double pt1x, double pt1y, double pt2x, double pt2y, double dist, ref double ptOut1x, ref double ptOut1y, ref double ptOut2x, ref double ptOut2y);

        /// <summary>
        /// Writes the offset arc's start, end and centre through the six ref outputs.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoArc_OffsetBy", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static void OffsetByArc(double pt1x, double pt1y, double pt2x, double pt2y, double ptcx, double ptcy, double dist, ref double ptOut1x, ref double ptOut1y, ref double ptOut2x, ref double ptOut2y, ref double ptOutcx, ref double ptOutcy);

        /// <summary>
        /// Arc2D.IntersectWithLine passes the line's two end points as the first four values and
        /// its own start, end and centre in the ptIn slots.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoArc_IntersectWithLine", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ArcIntersectWithLine(double pt1x, double pt1y, double pt2x, double pt2y, double ptIn1x, double ptIn1y, double ptIn2x, double ptIn2y, double ptIncx, double ptIncy, double dTol1, double dTol2, int bConsiderBound, ref double ptOut1x, ref double ptOut1y, ref double ptOut2x, ref double ptOut2y);

        /// <summary>
        /// bConsiderBound is an int flag passed through from the curve methods, and the int result
        /// goes back to their callers unchanged.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoArc_IntersectWithArc", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ArcIntersectWithArc(double pt1x, double pt1y, double pt2x, double pt2y, double ptcx, double ptcy, double ptIn1x, double ptIn1y, double ptIn2x, double ptIn2y, double ptIncx, double ptIncy, double dTol1, double dTol2, int bConsiderBound, ref double ptOut1x, ref double ptOut1y, ref double ptOut2x, ref double ptOut2y);

        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoLine_IntersectWithLine", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static int LineIntersectWithLine(double pt1x, double pt1y, double pt2x, double pt2y, double ptIn1x, double ptIn1y, double ptIn2x, double ptIn2y, double dTol1, double dTol2, int bConsiderBound, ref double ptOut1x, ref double ptOut1y, ref double ptOut2x, ref double ptOut2y);

        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoLine_IntersectWithArc", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static int LineIntersectWithArc(double pt1x, double pt1y, double pt2x, double pt2y, double ptIn1x, double ptIn1y, double ptIn2x, double ptIn2y, double ptIncx, double ptIncy, double dTol1, double dTol2, int bConsiderBound, ref double ptOut1x, ref double ptOut1y, ref double ptOut2x, ref double ptOut2y);

        /// <summary>
        /// Writes dLen and dParam before the foot point, unlike the line GetFoot.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeoArc_GetPerpFoot", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static void GetPerpFoot(double pt1x, double pt1y, double pt2x, double pt2y, double ptcx, double ptcy, double ptInx, double ptIny, ref double dLen, ref double dParam, ref double dPtOutx, ref double dPtOuty);

        /// <summary>
        /// Takes three axis vectors, an origin and one input triple, and writes the result triple
        /// through the last three refs.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeMatrix", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static void TranMatrix(double vec1x, double vec1y, double vec1z, double vec2x, double vec2y, double vec2z, double vec3x, double vec3y, double vec3z, double originx, double originy, double originz, 
            double vecX, double vecY, double vecZ, ref double vecRX, ref double vecRY, ref double vecRZ);

        /// <summary>
        /// Same inputs as TranMatrix, with the result written into ptRX, ptRY and ptRZ.
        /// </summary>
        [DllImport(GlobeConst.strDllPath, EntryPoint = "DtlGeMatrixPT", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public extern static void TranMatrixPT(double vec1x, double vec1y, double vec1z, double vec2x, double vec2y, double vec2z, double vec3x, double vec3y, double vec3z, double originx, double originy, double originz,
            double vecX, double vecY, double vecZ, ref double ptRX, ref double ptRY, ref double ptRZ);
        #endregion
    }
}

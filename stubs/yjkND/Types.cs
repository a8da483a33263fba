// Stand-in for the native yjkND data interface's types (the real ones live in the structural
// program's native libraries, which are not here). Each type begins with the type of the level
// beneath it, as the Hi_* wrapper classes inherit, so a pointer may be cast between levels.
// Fields are those that the stand-in functions in Module1.cs and NativeMethods.cs read and write.
namespace ypGeo
{
    public struct ypPoint3D
    {
        public double x;
        public double y;
        public double z;
    }
    public struct ypVector3D
    {
        public double x;
        public double y;
        public double z;
    }
}

namespace geoFormColSect
{
    public struct struColumnSect
    {
        public int shape;
    }
}

namespace yjkND
{
    using ypGeo;

    public struct CYjkProj
    {
        public enum COMPARE_FLG { COMPARE_N_Y }
    }
    public struct CProperty { }
    public struct stuRaftCornerPoint { }
    public unsafe struct CYjkData_Base
    {
        public int ID;
        public uint idNew;
        public int PropertyCnt;
    }
    public unsafe struct CYjkData_Def
    {
        public CYjkData_Base Base;
        public int K;
    }
    public unsafe struct CYjkDataDef_Col
    {
        public CYjkData_Def Def;
        public int SteelSec;
        public int B;
        public int H;
        public int W1;
        public int W2;
        public int W3;
        public int W4;
        public int W5;
        public int M;
        public int S;
    }
    public unsafe struct CYjkDataDef_Beam
    {
        public CYjkDataDef_Col DefCol;
    }
    public unsafe struct CYjkDataDef_BeamJG
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_BeamY
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_Brace
    {
        public CYjkDataDef_Col DefCol;
    }
    public unsafe struct CYjkDataDef_ColCap
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_ColumnJG
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_Crane
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_FBeam
    {
        public CYjkData_Def Def;
        public int B;
        public int H;
        public int Bb;
        public int H1;
        public int H2;
        public int Ec;
    }
    public unsafe struct CYjkDataDef_FillWall
    {
        public CYjkData_Def Def;
        public int RongZhong;
        public int M;
        public int Thick;
        public int Height;
        public int FuncType;
        public int KZJ;
        public double E;
        public double U;
    }
    public unsafe struct CYjkDataDef_Hole
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_HollowSlab
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_Load
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_LoadGK
    {
        public CYjkData_Def Def;
    }
    public struct CYjkDataDef_PetroDevice { }
    public unsafe struct CYjkDataDef_Pile
    {
        public CYjkData_Def Def;
        public int Anchor;
    }
    public unsafe struct CYjkDataDef_Plao
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_PrecastSlab
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_ProfilingSteelSlab
    {
        public CYjkData_Def Def;
    }
    public struct CYjkDataDef_SkinLoad { }
    public struct CYjkDataDef_SlabY { }
    public unsafe struct CYjkDataDef_Stair
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_SteelStair
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_Wall
    {
        public CYjkData_Def Def;
        public int M;
        public int T;
    }
    public unsafe struct CYjkDataDef_WallYMJ
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkDataDef_Window
    {
        public CYjkData_Def Def;
        public int Out;
        public int B;
        public int H;
        public int OutLT;
        public int OutLB;
        public int BWT;
        public int BWB;
        public int HW;
    }
    public unsafe struct CYjkDataDef_YMJ
    {
        public CYjkDataDef_Hole DefHole;
    }
    public struct CYjkDataDef_YZB { }
    public unsafe struct CYjkDataDef_ZD
    {
        public CYjkData_Def Def;
    }
    public unsafe struct CYjkData_App_Base
    {
        public CYjkData_Def Def;
        public uint LayeridNew;
        public CYjkData_Bzc* pBzc;
    }
    public unsafe struct CYjkData_App
    {
        public CYjkData_App_Base App_Base;
        public int DefID;
        public uint DefidNew;
        public CYjkData_Def* pDef;
    }
    public unsafe struct CYjkData_Axis
    {
        public CYjkData_App_Base App_Base;
        public int Node1ID;
        public int Node2ID;
    }
    public unsafe struct CYjkData_Beam
    {
        public CYjkData_App App;
        public int EZ1;
        public int EZ2;
        public int EA;
        public int GridID;
        public uint GrididNew;
        public uint JGidNew;
        public double AG;
        public int BeamYCount;
        public int* BeamYidNew;
    }
    public unsafe struct CYjkData_Brace
    {
        public CYjkData_App App;
        public int Node1ID;
        public int Node2ID;
    }
    public unsafe struct CYjkData_Bzc
    {
        public CYjkData_Def Def;
        public int Height;
        public char* Name;
    }
    public unsafe struct CYjkData_Column
    {
        public CYjkData_App App;
        public int NodeID;
        public int EX;
        public int EY;
        public int EZ;
        public double AG;
    }
    public unsafe struct CYjkData_Crane
    {
        public CYjkData_App_Base App_Base;
        public uint Ch1idNew;
        public uint Ch2idNew;
        public uint Ax1idNew;
        public uint Nd11idNew;
        public uint Nd12idNew;
        public uint Ax2idNew;
        public uint Nd21idNew;
        public uint Nd22idNew;
        public float EX1;
        public float EX2;
        public float HX;
        public float F1;
        public float F2;
        public float Ez;
        public int IDCHNUM;
        public int IDCH1;
        public int IDCH2;
        public int JAN1;
        public int IDX11;
        public int IDX12;
        public int JAN2;
        public int IDX21;
        public int IDX22;
    }
    public unsafe struct CYjkData_FBeam
    {
        public CYjkData_App App;
        public uint GrididNew;
        public int Ec;
        public int IsBGAbs;
        public int MarkCho;
        public double Top;
        public double BotElevat;
        public double Padd;
        public double Fk;
        public double Amb;
        public double Amd;
        public double Fk_dd;
        public double Hsoil_dd;
        public double Rigidity;
    }
    public unsafe struct CYjkData_Wall
    {
        public CYjkData_App App;
        public int Sloping;
        public int GridID;
        public int EA;
        public int EZ;
        public int EZ1;
        public int EZ2;
        public int EA1;
        public int EX1;
        public int EX2;
        public int EZ3;
        public uint GrididNew;
    }
    public unsafe struct CYjkData_FillerWall
    {
        public CYjkData_Wall Wall;
        public int KZJ;
        public ypPoint3D PtBeg;
        public ypPoint3D PtEnd;
        public ypPoint3D PtCen;
    }
    public unsafe struct CYjkData_Global
    {
        public CYjkData_Base Base;
    }
    public unsafe struct CYjkData_Grid
    {
        public CYjkData_App_Base App_Base;
        public int Node1ID;
        public int Node2ID;
        public int AxisID;
        public CYjkData_Node* pNode1;
        public CYjkData_Node* pNode2;
        public CYjkData_Node* pCenNode;
        public CYjkDataDef_SlabY* pSlabJY;
    }
    public unsafe struct CYjkData_Hole
    {
        public CYjkData_App App;
        public uint NodeidNew;
        public uint SlabidNew;
        public int NodeID;
        public int SlabID;
        public int EX;
        public int EY;
        public double AG;
        public int Room;
    }
    public unsafe struct CYjkData_JG
    {
        public CYjkData_Base Base;
    }
    public unsafe struct CYjkData_Load
    {
        public CYjkData_App App;
        public int ElementID;
        public int LoadType;
        public uint ElementidNew;
        public uint NodeidNew;
        public int IDByFPara;
    }
    public unsafe struct CYjkData_Slab
    {
        public CYjkData_App_Base App_Base;
        public int CC;
        public int Thick;
        public int TransWay;
        public double Ang1;
        public double Ang2;
        public double Live;
        public double Dead;
        public int Shape;
        public int YZBLX;
        public int YZBID;
        public double Xc;
        public double Yc;
        public int GridCount;
        public int* GridIDs;
        public int HoleCount;
        public int* HoleIDs;
    }
    public unsafe struct CYjkData_MidSlab
    {
        public CYjkData_Slab Slab;
    }
    public unsafe struct CYjkData_Node
    {
        public CYjkData_App_Base App_Base;
        public int Support;
        public double Z;
        public double X;
        public double Y;
        public int Eon;
    }
    public unsafe struct CYjkData_PetroDevice
    {
        public CYjkData_Hole Hole;
    }
    public unsafe struct CYjkData_Pile
    {
        public CYjkData_App App;
        public double Radian;
        public int NIK;
        public double Kn;
        public double Km;
        public double Kt;
        public double PileL;
        public ypPoint3D Position;
    }
    public unsafe struct CYjkData_Plao
    {
        public CYjkData_App App;
        public int GridID;
        public int EC;
        public int EZ;
        public int DR;
        public int SubKind;
        public int ArrageSteelAng;
        public int SteelSlabDefID;
        public double ConcreteW;
        public double WorkLoad;
        public double Thick;
        public uint GrididNew;
        public uint SteelSlabDefidNew;
    }
    public unsafe struct CYjkData_Raft
    {
        public CYjkData_App_Base App_Base;
        public int Mark;
        public int Ceng;
        public int MainRaftId;
        public int Thick;
        public int Dire;
        public int IsBGAbs;
        public int OutB;
        public int BotH;
        public double BotElevat;
        public double EndH;
        public double B_H;
        public double Fk;
        public double Amb;
        public double Amd;
        public double Padd;
        public double Padd_os;
        public double FLD;
        public double FLL;
        public double Rigidity;
        public int CornerCnt;
    }
    public unsafe struct CYjkData_Skin
    {
        public CYjkData_App_Base App_Base;
    }
    public unsafe struct CYjkData_Stair
    {
        public CYjkData_App App;
        public int SlabID;
        public int StartNodeNO;
        public int AntiClockwise;
        public uint SlabidNew;
        public int StartNodeID;
    }
    public unsafe struct CYjkData_SteelStair
    {
        public CYjkData_App App;
    }
    public unsafe struct CYjkData_SubBeam
    {
        public CYjkData_Beam Beam;
        public uint Grid1idNew;
        public uint Grid2idNew;
    }
    public unsafe struct CYjkData_Window
    {
        public CYjkData_App App;
        public int GridID;
        public int EC;
        public int EZ;
        public int DR;
        public uint GrididNew;
        public uint FillerWallidNew;
        public int FillerWallID;
        public double B;
    }
    public unsafe struct CYjkData_YMJ
    {
        public CYjkData_Hole Hole;
    }
    public unsafe struct CYjkData_YZGJ
    {
        public CYjkData_App_Base App_Base;
        public int GJKind;
        public uint GJidNew;
    }
    public unsafe struct CYjkData_Zrc
    {
        public CYjkData_Def Def;
        public int BzcID;
        public int Height;
        public int Level;
        public uint BzcidNew;
        public int LLReduce;
        public char* Name;
    }
}

/*
 * Plain mutable holders for structural geometry. InstanceSection stores a cross-section's type,
 * labels, dimensions, placement vectors and numbered 2D points and curves. InstanceShape stores a
 * member's numbered faces, bounding box and axis, along with column, wall and slab offset values.
 * joint pairs one point with a value, and Level holds three elevations. No class validates input
 * or derives one field from another, and the dictionary getters return the stored dictionaries
 * themselves, so a caller that changes a returned dictionary changes the holder's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Transferdata
{
    #region  InstanceSection
    /// <summary>
    /// A section description filled in piece by piece through setters; nothing checks that the
    /// fields set are the ones that match the chosen SectionType.
    /// </summary>
    public class InstanceSection
    {
        private Int32  SectionType = 1; //C是1，B是2；C对应下面填充的数据看参数化命令或者文本
        
        /// <summary>
        /// The three labels start at -1 and keep that value until their setters run, so a getter
        /// that returns -1 means the setter was never called or was given -1.
        /// </summary>
        private Int32  solibLabel=-1;
        private Int32  areaLabel = -1;
        private Int32  PloyLabel = -1;
        private double Radiu = 0;
        private double rectangleX = 0;
        private double rectangleY = 0;
        private double depth=0;

        /// <summary>
        /// Cvbs, ptbs, pths, B and H start at 500, while U, T, D, F, L, M and P start at 0, so a
        /// section read before it is filled reports these defaults rather than zero.
        /// </summary>
        private double m_Cvbs=500;
        private double m_ptbs=500;
        private double m_pths=500;
        private double m_B=500;
        private double m_H = 500;
        private double m_u=0;
        private double m_t=0;
        private double m_d=0;
        private double m_f=0;
        private double m_l=0;
        private double m_m=0;
        private double m_p=0;

        /// <summary>
        /// locpoint, Arealocpoint and AreaDirection start as default-constructed objects, but the
        /// five vectors below and m_matrix start as null, so their getters return null until the
        /// matching setter is called.
        /// </summary>
        private Point3D locpoint = new Point3D();
        private Point3D Arealocpoint = new Point3D();
        private Vector3D AreaDirection = new Vector3D();
        private Vector3D extrudedDirection = null;
        private Vector3D axis = null;
        private Vector3D refDirection = null;
        private Vector3D Layeraxis = null;
        private Vector3D LayerrefDirection = null;
        private Matrix m_matrix = null;
        /// <summary>
        /// Points and curves are kept in separate dictionaries keyed by numbers the caller
        /// supplies; the keys need not be consecutive or shared between the two dictionaries.
        /// </summary>
        private Dictionary<Int32, Point2D> Allpoint = new Dictionary<int, Point2D>();
        private Dictionary<Int32, Curve2D> Allcurve = new Dictionary<Int32, Curve2D>();
        #region C截面
        //2024.11.07新增 壳和面域的标签值
        public void SetsolibLabel(Int32 mlabel)
        {
            solibLabel  = mlabel;
        }
        public Int32 GetsolibLabel()
        {
            return solibLabel;
        }
        public void SetareaLabel(Int32 mlabel)
        {
            areaLabel = mlabel;
        }
        public Int32 GetareaLabel()
        {
            return areaLabel;
        }
        public void SetPloyLabel(Int32 mlabel)
        {
            PloyLabel = mlabel;
        }
        public Int32 GetPloyLabel()
        {
            return PloyLabel;
        }

        /// <summary>
        /// Counts only the entries in the point dictionary, not the curves; LINQ Count on a
        /// Dictionary gives the same number as its Count property.
        /// </summary>
        public Int32 GetPtListCount()
        {
            return Allpoint.Count();
        }

        /// <summary>
        /// Any Int32 is stored; nothing limits it to the values noted on the field.
        /// </summary>
        public void SetTYPE(Int32 mtype)
        {
            SectionType = mtype;
        }
        public Int32 GetTYPE()
        {
            return SectionType;
        }
        public void SetRadiu(double mRadiu)
        {
            Radiu = mRadiu;
        }

        public double GetRadiu()
        {
            return Radiu;
        }
        public void SetrectangleX(double mX)
        {
            rectangleX = mX;
        }

        public void SetrectangleY(double mY)
        {
            rectangleY = mY;
        }

        public double GetrectangleX()
        {
            return rectangleX;
        }

        public double GetrectangleY()
        {
            return rectangleY;
        }

        public void SetAREALoctionPoint(double mx, double my, double mz)
        {
            Arealocpoint = new Point3D(mx, my, mz);
        }
        public Point3D GetAREALoctionPoint()
        {
            return Arealocpoint;
        }

        public void SetLoctionPoint(double mx, double my, double mz)
        {
            locpoint = new Point3D(mx, my, mz);
        }
        /// <summary>
        /// Unlike SetLoctionPoint, this combines the new coordinates with the current point through
        /// the Point3D addition operator, so repeated calls build on the previous value instead of
        /// replacing it.
        /// </summary>
        public void AddLoctionPoint(double mx, double my, double mz)
        {
            locpoint += new Point3D(mx, my, mz);
        }
        /// <summary>
        /// Each setter builds a new object, so a vector fetched earlier from a getter keeps its old
        /// value after a later set.
        /// </summary>
        public void SetextrudedDirection(double mx, double my, double mz)
        {
            extrudedDirection = new Vector3D(mx, my, mz);
        }
        public void SetLayeraxist(double mx, double my, double mz)
        {
            Layeraxis = new Vector3D(mx, my, mz);
        }
        public void Setaxist(double mx, double my, double mz)
        {
            axis = new Vector3D(mx, my, mz);
        }
        public void SetrefDirection(double mx, double my, double mz)
        {
            refDirection = new Vector3D(mx, my, mz);
        }
        public void SetAreaDirection(double mx, double my, double mz)
        {
            AreaDirection = new Vector3D(mx, my, mz);
        }
        public void SetLayerrefDirection(double mx, double my, double mz)
        {
            LayerrefDirection = new Vector3D(mx, my, mz);
        }
        public void Setdepth(double mdepth)
        {
            depth = mdepth;
        }

        public double Getdepth()
        {
            return depth;
        }
        public Point3D GetLocpoint()
        {
            return locpoint;
        }
        public Vector3D GetextrudedDirection()
        {
            return extrudedDirection;
        }

        public Vector3D GetrefDirection()
        {
            return refDirection;
        }
        public Vector3D GetAreaDirection()
        {
            return AreaDirection;
        }
        public Vector3D GetLayerrefDirection()
        {
            return LayerrefDirection;
        }
        public Vector3D Getaxis()
        {
            return axis;
        }
        public Vector3D GetLayeraxis()
        {
            return Layeraxis;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when nub is already present, so each point
        /// number can be added only once; to replace a point, assign it through the dictionary
        /// returned by GetPoint2D.
        /// </summary>
        public void AddPoint2D(Int32 nub, double  pointx, double pointy)
        {
            Point2D pt = new Point2D( pointx,  pointy);
            Allpoint.Add( nub, pt);
        }
    
        /// <summary>
        /// Follows the same rule as AddPoint2D, so a repeated nub throws ArgumentException; cv is
        /// stored as given.
        /// </summary>
        public void AddCurve2D(Int32 nub, Curve2D cv)
        {
            Allcurve.Add(nub, cv);
        }

        /// <summary>
        /// Returns the stored dictionary, so any entries the caller adds or removes show up here
        /// and in GetPtListCount.
        /// </summary>
        public Dictionary<Int32, Point2D> GetPoint2D()
        {
            return Allpoint;
        }

        public Dictionary<Int32, Curve2D> GetCurve2D()
        {
            return Allcurve;
        }


        #endregion

        public double Cvbs
        {
            get { return m_Cvbs; }  
            set { m_Cvbs=value; }
        }
        public double ptbs
        {
            get { return m_ptbs; }
            set { m_ptbs = value; }
        }
        public double pths
        {
            get { return m_pths; }
            set { m_pths = value; }
        }

        public double B
        {
            get { return m_B;}
            set { m_B=value;}
        }
        public double H
        {
            get { return m_H; }
            set { m_H= value; }
        }
        public double U
        {
            get { return m_u; }
            set { m_u = value; }
        }
        public double T
        {
            get { return m_t; }
            set { m_t = value; }
        }
        public double D
        {
            get { return m_d; }
            set { m_d = value; }
        }
        public double F
        {
            get { return m_f; }
            set { m_f = value; }
        }
        public double L
        {
            get { return m_l; }
            set { m_l = value; }
        }
        public double M
        {
            get { return m_m; }
            set { m_m = value; }
        }
        public double P
        {
            get { return m_p; }
            set { m_p = value; }
        }

        /// <summary>
        /// Null until it is assigned, so reading it before the setter runs gives null.
        /// </summary>
        public Matrix matrix
        {
            get { return m_matrix; }
            set { m_matrix = value; }
        }

       
    }
    #endregion

    #region InstanceShape

    /// <summary>
    /// Per-member geometry: numbered faces, a bounding box and an axis, plus column, wall and slab
    /// values side by side, with no field recording which kind of member this is.
    /// </summary>
    public class InstanceShape
    {
        /// <summary>
        /// Starts at -1, so GetLabel returns -1 until SetLabel is called.
        /// </summary>
        private Int32 label = -1;

        /*
         * 属于当前构件的面，键为面的序号
         */
        private Dictionary<Int32, Face> AllFace = new Dictionary<Int32, Face>();
         /*
          * 包含造型的对应包围盒
          */
        private BoundingBox box = null;

        /*
         * 构件中心线CenterLine
         */
        private Axis axis = null;

         //以下是旧的yjk需要的信息
        private joint m_coljoin = null;
        private double m_ecc =0;
        private double ColAngle = 0;
        private double m_hiff1 = 0 ; private double m_hiff2 = 0; private double m_Colhiff = 0;
        private double m_ColEcon = 0;
        private double m_Wallhiff = 0;
        private double m_WallEcon1 = 0; private double m_WallEcon2 = 0;
        private double m_Slabcc = 0; private double m_SlabThick = 0;
        private Matrix m_matrix = null;
        public InstanceShape()
        {
        }

        public void SetLabel(Int32 mlabel)
        {
            label = mlabel;
        }
        public Int32 GetLabel()
        {
            return label;
        }
        /// <summary>
        /// Throws ArgumentException when the face number is already present.
        /// </summary>
        public void AddFace(Int32 nub, Face face)
        {
            AllFace.Add(nub, face);
        }
        public void SetBox(BoundingBox mBox)
        {
            box = mBox;
        }

        public BoundingBox GetBox()
        {
            return box;
        }

        public void SetAxis(Axis mAxis)
        {
            axis = mAxis;
        }

        public Axis GetAxis()
        {
            return axis;
        }
        /// <summary>
        /// Replaces the dictionary reference rather than copying its entries, so later AddFace
        /// calls also change the caller's dictionary, and passing null makes later AddFace calls
        /// throw NullReferenceException.
        /// </summary>
        public void SetALLface(Dictionary<Int32, Face> mAllFace)
        {
            AllFace = mAllFace;
        }
        public Dictionary<Int32, Face> GetAllFace()
        {
            return AllFace;
        }
        public void SetColAngle(double mAngle)
        {
            ColAngle = mAngle;
        }

        public double GetColAngle()
        {
            return ColAngle;
        }

        public double hiff1
        {
            get { return m_hiff1; }
            set { m_hiff1 = value; }
        }

        public double hiff2
        {
            get { return m_hiff2; }
            set { m_hiff2 = value; }
        }
        
        public double Colhiff
        {
            get { return m_Colhiff; }
            set { m_Colhiff = value; }
        }

        public double ColEcon
        {
            get { return m_ColEcon; }
            set { m_ColEcon = value; }
        }

        /// <summary>
        /// Null until it is assigned; the other reference fields box, axis and m_matrix behave the
        /// same way.
        /// </summary>
        public joint Coljoin
        {
            get { return m_coljoin; }
            set { m_coljoin = value; }
        }

        /// <summary>
        /// Reads and writes m_Wallhiff.
        /// </summary>
        public double Wallhiff1
        {
            get { return m_Wallhiff; }
            set { m_Wallhiff = value; }
        }

        public double WallEcon1
        {
            get { return m_WallEcon1; }
            set { m_WallEcon1 = value; }
        }

        public double WallEcon2
        {
            get { return m_WallEcon2; }
            set { m_WallEcon2 = value; }
        }

        public double Ecc
        {
            get { return m_ecc; }
            set { m_ecc = value; }
        }
        public Matrix matrix
        {
            get { return m_matrix; }
            set { m_matrix = value; }
        }

        public double Slabcc
        {
            get { return m_Slabcc; }
            set { m_Slabcc = value; }
        }

        public double SlabThick
        {
            get { return m_SlabThick; }
            set { m_SlabThick = value; }
        }
    }

    #endregion

    /// <summary>
    /// Pairs one point with the Eon value; the point starts as a default-constructed object, not
    /// null.
    /// </summary>
    public class joint
    {
        private double m_Eon=0;
        private Point3D pt = new Point3D();

        public joint()
        {
        }

        public void SetPT(double x, double y, double z)
        {
            pt = new Point3D(x, y, z);
        }

        /// <summary>
        /// Stores the given object itself, while the other overload builds a new point from
        /// coordinates; passing null leaves GetPT returning null.
        /// </summary>
        public void SetPT(Point3D pt3d)
        {
            pt = pt3d;
        }

        public Point3D GetPT()
        {
            return pt;
        }

        public double Eon
        {
            get { return m_Eon; }
            set { m_Eon = value; }
        }

       
    }

    /// <summary>
    /// Heigh is stored separately from the two elevations, and nothing keeps it equal to
    /// topElevation minus baseElevation. For example, setting base 0 and top 3000 leaves Heigh at 0
    /// until it is set too, so whoever changes one value must update the others.
    /// </summary>
    public class Level
    {
        private double m_baseElevation=0;
        private double m_topElevation=0;
        private double m_Heigh=0;
       
        public Level()
        {
        }
        
        public double baseElevation
        {
            get { return m_baseElevation; }
            set { m_baseElevation = value; }
        }

        public double topElevation
        {
            get { return m_topElevation; }
            set { m_topElevation = value; }
        }

        public double Heigh
        {
            get { return m_Heigh; }
            set { m_Heigh = value; }
        }

      
    }
}

/*
 * Converts a Project's sites, buildings and storeys into entities of a Hi_CYjkProj model and can
 * export that model to a .ydb file. CreateProjcet must run first, because Dealproject and
 * UseProject both call into m_pProj, which is null until then; SetProject supplies the source
 * model, Dealproject does the conversion and UseProject writes the file. For each storey
 * Dealproject adds a Bzc and a Zrc entity, then walks the storey's constructs twice: once to feed
 * geometry into a Gridlines object, and once to create nodes, axes, grids, section definitions and
 * beam, column, wall and slab members. Nodes and axes are shared only within one storey, through
 * maps cleared per storey, while section definitions are cached across storeys so equal sections
 * reuse one definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.IO;
using System.Windows.Forms;
using RevitYjkND;
namespace Transferdata
{
    /// <summary>
    /// An instance carries conversion state in its fields, so it handles one conversion at a time;
    /// apart from the three maps Dealproject clears for each storey, the maps here are only ever
    /// added to, never reset.
    /// </summary>
    public class WriteDate
    {
        /// <summary>
        /// Target model; null until CreateProjcet runs, and every method that adds entities or
        /// exports goes through it, so calling those earlier throws NullReferenceException.
        /// </summary>
        private Hi_CYjkProj m_pProj;
        /// <summary>
        /// Source model read by Dealproject; starts as a new Project and is replaced by SetProject,
        /// which also accepts null, in which case Dealproject throws NullReferenceException at
        /// GetSites.
        /// </summary>
        private Project project = new Project();
        /// <summary>
        /// Maps each source storey key to the Bzc entity created for it. It is filled with Add, so
        /// a storey key seen a second time, in another building or in a later Dealproject call on
        /// the same instance, throws ArgumentException.
        /// </summary>
        private Dictionary<int, Hi_CYjkData_Bzc> m_yjkBzcMap = new Dictionary<int, Hi_CYjkData_Bzc>();
        /// <summary>
        /// Column section cache: the definition id returned by AddEntityColdef mapped to the text
        /// key built from the rounded section values; CompareColDef searches it by value.
        /// </summary>
        private Dictionary<int, string> Coldef = new Dictionary<int, string>();
        /// <summary>
        /// Beam section cache with the same layout as Coldef, searched by CompareBeamDef; kept
        /// apart from Coldef so a beam and a column with equal keys still get separate definitions.
        /// </summary>
        private Dictionary<int, string> Beamdef = new Dictionary<int, string>();
        /// <summary>
        /// Wall section cache: the definition id mapped to the rounded wall thickness, searched by
        /// CompareWallDef.
        /// </summary>
        private Dictionary<int, double> Walldef = new Dictionary<int, double>();
        /// <summary>
        /// Filled alongside m_yjkBzcMap with the id AddEntityBzc returned for each storey key, so
        /// it has the same duplicate-key rule.
        /// </summary>
        private Dictionary<int, int> m_yjkBzcNew = new Dictionary<int, int>();//第二个int保存是yjk分层id，防止弱层改变id
        /// <summary>
        /// Nodes created on the current storey, keyed by node id, holding the joint (point and Eon)
        /// each was made from; the Comparejiont lookups snap new points to these entries. Cleared
        /// at the start of every storey.
        /// </summary>
        private Dictionary<int, joint> Jointpt = new Dictionary<int, joint>();
        /// <summary>
        /// Axes registered for reuse on the current storey, keyed by axis id; only arc slab edges
        /// are added here, and each entry gets a matching AxisAndGridid entry under the same axis
        /// id.
        /// </summary>
        private Dictionary<int, Axis> AxisCV = new Dictionary<int, Axis>();
        /// <summary>
        /// Axis id to the id of the grid built on it, read by CompareAxisWithEon so that a match
        /// yields a grid id rather than an axis id.
        /// </summary>
        private Dictionary<int, int> AxisAndGridid = new Dictionary<int, int>();
        private List<Point3D> Jointpt3D = new List<Point3D>();
        /// <summary>
        /// When showProgress is true, progress message boxes are shown that block until dismissed.
        /// tx1 is not read in this file.
        /// </summary>
        bool showProgress = false;
        bool tx1 = false;
        /// <summary>
        /// Does no setup: m_pProj stays null and project keeps its default empty instance until
        /// CreateProjcet and SetProject are called.
        /// </summary>
        public WriteDate()
        {

        }
        /// <summary>
        /// Stores the source model reference as given, without checks; with showProgress on, one
        /// box is shown before the assignment and a second one after it, the second only when the
        /// model is non-null.
        /// </summary>
        public void SetProject(Project mproject)
        {
            if (showProgress == true)
            {
                MessageBox.Show("开始处理");
            }
            project = mproject;
            if (showProgress)
            {
                if (project != null)
                {
                    MessageBox.Show("成功写入");
                }
            }
        }
        /// <summary>
        /// Writes every storey of the source model into m_pProj. Needs CreateProjcet first and a
        /// non-null project. Within a storey, members snap to nodes created earlier in the same
        /// storey, so the order in which a storey returns its constructs decides which member
        /// creates a shared node and which reuses it.
        /// </summary>
        public void Dealproject()
        {
            if (showProgress)
            {
                MessageBox.Show("开始处理");
            }
            // Sites, buildings and storeys are visited in the order their collections return them,
            // and each storey becomes its own Bzc entity regardless of the building it belongs to.
            foreach(var s in project.GetSites())
            {
                int siteid = s.Key;
                Site curSite = s.Value;
                foreach(var b in curSite.GetBuildings())
                {
                    int buildid = b.Key;
                    Building curBuilding = b.Value;
                    foreach(var st in curBuilding.GetBuildingstoreys())
                    {
                        // Node, axis and grid ids belong to the Bzc entity created for this
                        // storey, so these maps are emptied first to keep snapping from finding
                        // entries made for the previous storey.
                        Jointpt.Clear();
                        AxisCV.Clear();
                        AxisAndGridid.Clear();
                        Level curLevel = new Level();
                        Gridlines curGridlines = new Gridlines();
                        // Running key for the axes handed to curGridlines in the first pass; beams
                        // and walls share it and it only grows, so axes are stored under 0, 1, 2
                        // and so on in construct order.
                        int axisAcc = 0;
                        int cststoreyid = st.Key;
                        Buildingstorey csts = st.Value;
                        // curGridlines is new for every storey and only collects geometry during
                        // the first pass below.
                        curGridlines.SetLevel(csts);
                        double curlevelH = csts.GetElevation();
                        double curbaseEle = csts.BaseEle;
                        double curtopEle = csts.TopEle;
                        string curelevationName = csts.GetElevationName();
                        Hi_CYjkData_Bzc news = new Hi_CYjkData_Bzc();
                        // The floor is added under a suffixed name and renamed to the bare storey
                        // name just after it is added, so the name it ends up with is
                        // the storey name.
                        news.SetName(curelevationName + "标准层");//使用弱层名字作为标准层名字
                        // newb is the entity returned by AddEntityBzc, and every node, axis, grid
                        // and member of this storey is added to it, not to news.
                        Hi_CYjkData_Bzc newb = m_pProj.AddEntityBzc(news);
                        int bzcid = newb.GetID();
                        newb.SetName(curelevationName);//使用弱层名字作为标准层名字
                        // Both maps are keyed by the storey key and filled with Add, so this
                        // throws ArgumentException if that key was recorded before on this
                        // instance.
                        m_yjkBzcMap.Add(cststoreyid, newb);
                        m_yjkBzcNew.Add(cststoreyid, bzcid);
                        // The Zrc entity refers to the Bzc entity through bzcid and carries the
                        // storey's rounded base elevation and height.
                        Hi_CYjkData_Zrc newz = new Hi_CYjkData_Zrc();
                        int yjkZrcId = 0;
                        newz.SetBzcID(bzcid);
                        // Convert.ToInt32 rounds to the nearest integer, halves to even: base
                        // 3000.4 and top 6600.6 give level 3000 and height Convert.ToInt32(3600.2)
                        // = 3600; values outside the int range throw OverflowException.
                        newz.SetLevel(Convert.ToInt32(curbaseEle));
                        newz.SetHeight(Convert.ToInt32(curtopEle - curbaseEle));
                        newz.SetName(curelevationName);
                        Hi_CYjkData_Zrc zrc = m_pProj.AddEntityZrc(newz);//添加弱层
                        yjkZrcId = zrc.GetID();//获取弱层id
                        // First pass: only beams, columns and walls feed curGridlines; slabs and
                        // unrecognised types fall through, and no model entities are created here.
                        foreach (var c in csts.GetConstructs())
                        {
                            int yjkconstructid = c.Key;
                            Construct curConstruct = c.Value;
                            InstanceType ic = curConstruct.GetinstanceType();
                            string Instancename = ic.GetName();
                            string TypeName = ic.GetTypeName();
                            // The type name, not the instance name, decides which branch handles
                            // the construct in both passes.
                            int constructType = GetIFCconstructType(TypeName);
                            // Section, shape and axis are read for every construct; the axis may
                            // be null, and only the beam and wall branches use it, after testing
                            // for null.
                            InstanceSection instanceSection = curConstruct.GetInstanceSection();
                            InstanceShape instanceShape = curConstruct.GetInstanceShapes();
                            Axis instanceAxis = instanceShape.GetAxis();
                            // Beam: its section's Cvbs value goes in first, then its axis is
                            // rebuilt from fresh joints at the curve's points and stored under the
                            // next axisAcc key. A beam without an axis contributes only Cvbs and
                            // does not advance axisAcc.
                            if (constructType == (int)enumConstructType.IfcBeam)
                            {
                                curGridlines.AddcvBs(instanceSection.Cvbs);
                                if (instanceAxis != null)
                                {
                                    // Arc axes keep the centre point as a third joint and are
                                    // flagged as arcs; the as cast yields null if the curve is not
                                    // an Arc2D.
                                    if (instanceAxis.GetIsArc())
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();
                                        joint jtc = new joint();
                                        Curve2D tmpC = instanceAxis.GetCurve();

                                        // Joints here take the curve's points directly; no lookup
                                        // against existing nodes happens in this pass.
                                        jtc.SetPT(tmpC.EndPointC);
                                        jt1.SetPT(tmpC.EndPoint1);
                                        jt2.SetPT(tmpC.EndPoint2);

                                        Axis myAxis = new Axis();
                                        myAxis.SetCurve(tmpC as Arc2D);
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);
                                        myAxis.SetJtC(jtc);
                                        myAxis.SetIsArc(true);
                                        curGridlines.AddAxis(axisAcc, myAxis);
                                        axisAcc++;
                                    }
                                    else
                                    {
                                        if (showProgress)
                                        {
                                            MessageBox.Show("直线");
                                        }
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();

                                        // Straight axes get only two joints and the curve cast to
                                        // Line2D.
                                        Curve2D tmpCurve1 = instanceAxis.GetCurve();
                                        jt1.SetPT(tmpCurve1.EndPoint1);
                                        jt2.SetPT(tmpCurve1.EndPoint2);

                                        Axis myAxis = new Axis();
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);
                                        myAxis.SetCurve(tmpCurve1 as Line2D);
                                        myAxis.SetIsArc(false);
                                        curGridlines.AddAxis(axisAcc, myAxis);

                                        axisAcc++;
                                    }
                                }
                            }
                            else if (constructType == (int)enumConstructType.IfcColumn)
                            {
                                // Column: one call is made to each of the five point and section
                                // adders, always in this order, so every column contributes to all
                                // five in step.
                                double AGle = instanceShape.GetColAngle();
                                joint tmpJt = instanceShape.Coljoin;
                                Point3D tmpPt = tmpJt.GetPT();
                                curGridlines.AddptList(tmpPt);
                                curGridlines.AddptoList(tmpPt);
                                curGridlines.AddptBs(instanceSection.ptbs);
                                curGridlines.AddptHs(instanceSection.pths);
                                curGridlines.AddptRot(AGle);
                            }
                            else if (constructType == (int)enumConstructType.IfcWall)
                            {
                                // Wall: handled exactly like a beam in this pass, so beam and wall
                                // axes share one axisAcc numbering.
                                curGridlines.AddcvBs(instanceSection.Cvbs);
                                if (instanceAxis != null)
                                {
                                    if (instanceAxis.GetIsArc())
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();
                                        joint jtc = new joint();
                                        Curve2D tmpC = instanceAxis.GetCurve();

                                        jtc.SetPT(tmpC.EndPointC);
                                        jt1.SetPT(tmpC.EndPoint1);
                                        jt2.SetPT(tmpC.EndPoint2);

                                        Axis myAxis = new Axis();
                                        myAxis.SetCurve(tmpC as Arc2D);
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);
                                        myAxis.SetJtC(jtc);
                                        myAxis.SetIsArc(true);
                                        curGridlines.AddAxis(axisAcc, myAxis);
                                        axisAcc++;
                                    }
                                    else
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();

                                        Curve2D tmpCurve1 = instanceAxis.GetCurve();
                                        jt1.SetPT(tmpCurve1.EndPoint1);
                                        jt2.SetPT(tmpCurve1.EndPoint2);

                                        Axis myAxis = new Axis();
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);
                                        myAxis.SetCurve(tmpCurve1 as Line2D);
                                        myAxis.SetIsArc(false);
                                        curGridlines.AddAxis(axisAcc, myAxis);

                                        axisAcc++;
                                    }
                                }
                            }
                        }
                        // Second pass: creates the model entities. A beam or wall end can only
                        // snap to nodes already in Jointpt, so its result depends on which
                        // columns, beams, walls and slabs were processed before it on this storey.
                        foreach (var c in csts.GetConstructs())
                        {
                            int yjkconstructid = c.Key;
                            Construct curConstruct = c.Value;
                            InstanceType ic = curConstruct.GetinstanceType();
                            int lable = ic.GetLable();
                            string Instancename = ic.GetName();
                            string TypeName = ic.GetTypeName();
                            int constructType = GetIFCconstructType(TypeName);
                            InstanceSection instanceSection = curConstruct.GetInstanceSection();
                            InstanceShape instanceShape = curConstruct.GetInstanceShapes();
                            Axis instanceAxis = instanceShape.GetAxis();
                            if (constructType == (int)enumConstructType.IfcBeam) //是梁,且梁绘制在轴线上，需要传地面轴线到归档

                            {
                                if (showProgress)
                                {
                                    MessageBox.Show("开始梁构件");
                                }
                                // Ends as the id of the grid the beam is placed on; stays 0 when
                                // the beam has no axis, and the beam is then added with grid 0.
                                int auxAxisID = 0;
                                double hiff2 = 0;
                                double hiff1 = 0;
                                // These receive the Eon of an existing node that a beam end snaps
                                // to and stay 0 when a new node is made; the first two correct the
                                // beam's end offsets below.
                                double BeamEcc1 = 0;
                                double BeamEcc2 = 0;
                                double BeamEcc3 = 0;
                                if (instanceAxis != null)
                                {
                                    if (instanceAxis.GetIsArc())
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();
                                        joint jtc = new joint();
                                        // The joints take EndPoint1, EndPoint2 and EndPointC,
                                        // while new nodes below take their coordinates from
                                        // arc2D's GetPT1, GetPT2 and GetPTC of the same curve.
                                        Curve2D tmpCurve1 = instanceAxis.GetCurve();
                                        Arc2D arc2D = tmpCurve1 as Arc2D;
                                        Point3D p1 = tmpCurve1.EndPoint1;
                                        Point3D p2 = tmpCurve1.EndPoint2;
                                        Point3D pC = tmpCurve1.EndPointC;
                                        jt1.SetPT(p1);
                                        jt2.SetPT(p2);
                                        jtc.SetPT(pC);
                                        Axis myAxis = new Axis();
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);
                                        myAxis.SetJtC(jtc);
                                        // Each end and the centre are matched by 2D position only,
                                        // ignoring Eon; a result of 0 means no recorded node lies
                                        // within 1 unit, and a node with Eon 0 is then created for
                                        // that point.
                                        int compres1 = ComparejiontReturnEon(jt1, ref BeamEcc1);
                                        int compres2 = ComparejiontReturnEon(jt2, ref BeamEcc2);
                                        int compres3 = ComparejiontReturnEon(jtc, ref BeamEcc3);
                                        if (compres1 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            // arc2D is null when the curve is not an Arc2D, and
                                            // reading GetPT1 then throws NullReferenceException.
                                            newj.SetX(arc2D.GetPT1().X);
                                            newj.SetY(arc2D.GetPT1().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres1 = jj.GetID();
                                            // Recording the new node lets later ends, columns and
                                            // slab edges on this storey snap to it.
                                            Jointpt.Add(compres1, jt1);
                                            myAxis.jt1ID = compres1;
                                        }
                                        if (compres2 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(arc2D.GetPT2().X);
                                            newj.SetY(arc2D.GetPT2().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres2 = jj.GetID();
                                            Jointpt.Add(compres2, jt2);
                                            myAxis.jt2ID = compres2;
                                        }
                                        if (compres3 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(arc2D.GetPTC().X);
                                            newj.SetY(arc2D.GetPTC().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres3 = jj.GetID();
                                            Jointpt.Add(compres3, jtc);
                                            myAxis.jtCID = compres3;
                                        }

                                        // Set again after the three branches so that ids of reused
                                        // nodes also reach myAxis, since the branches above only
                                        // set them for newly created nodes.
                                        myAxis.jt1ID = compres1;
                                        myAxis.jt2ID = compres2;
                                        myAxis.jtCID = compres3;
                                        // Reuses a grid only if AxisCV holds an axis with the same
                                        // three node ids; beam axes are not added to AxisCV, so a
                                        // beam finds an existing grid only when it matches an arc
                                        // slab edge processed earlier.
                                        auxAxisID = CompareAxisWithEon(myAxis);
                                        if (auxAxisID == 0)
                                        {
                                            Hi_CYjkData_Axis addAxis = new Hi_CYjkData_Axis();
                                            // Arc axis: Node1ID takes the centre node id negated
                                            // and Node2ID the second end, while the grid spans the
                                            // two end nodes. With centre node 7 and end nodes 5
                                            // and 6, the axis gets (-7, 6) and the grid (5, 6).
                                            addAxis.SetNode1ID(-(compres3));
                                            addAxis.SetNode2ID(compres2);
                                            Hi_CYjkData_Axis newAxis = newb.AddEntityAxis(addAxis);
                                            int newaxisID = newAxis.GetID();

                                            Hi_CYjkData_Grid addGrid = new Hi_CYjkData_Grid();
                                            addGrid.SetNode1ID(compres1);
                                            addGrid.SetNode2ID(compres2);
                                            addGrid.SetAxisID(newaxisID);
                                            Hi_CYjkData_Grid newGrid = newb.AddEntityGrid(addGrid);
                                            auxAxisID = newGrid.GetID();
                                            // Only AxisAndGridid is updated here, not AxisCV, so
                                            // CompareAxisWithEon cannot return this grid later.
                                            AxisAndGridid.Add(newaxisID, auxAxisID);
                                        }
                                    }
                                    else
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();
                                        if (showProgress)
                                        {
                                            MessageBox.Show("开始梁构件-1");
                                        }
                                        Curve2D tmpCurve1 = instanceAxis.GetCurve();
                                        Point3D p1 = tmpCurve1.EndPoint1;
                                        Point3D p2 = tmpCurve1.EndPoint2;

                                        jt1 = new joint();
                                        jt2 = new joint();
                                        jt1.SetPT(p1);
                                        jt2.SetPT(p2);

                                        Axis myAxis = new Axis();
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);

                                        int compres1 = ComparejiontReturnEon(jt1, ref BeamEcc1);
                                        int compres2 = ComparejiontReturnEon(jt2, ref BeamEcc2);
                                        // Straight beam: the same snapping rule as for arcs, with
                                        // two ends and no centre.
                                        if (compres1 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(tmpCurve1.EndPoint1.X);
                                            newj.SetY(tmpCurve1.EndPoint1.Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres1 = jj.GetID();
                                            Jointpt.Add(compres1, jt1);
                                            myAxis.jt1ID = compres1;
                                        }
                                        if (compres2 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(tmpCurve1.EndPoint2.X);
                                            newj.SetY(tmpCurve1.EndPoint2.Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres2 = jj.GetID();
                                            Jointpt.Add(compres2, jt2);
                                            myAxis.jt2ID = compres2;
                                        }

                                        myAxis.jt1ID = compres1;
                                        myAxis.jt2ID = compres2;
                                        auxAxisID = CompareAxisWithEon(myAxis);
                                        if (auxAxisID == 0)
                                        {
                                            // The straight axis runs from the first end node to
                                            // the second, and the grid uses the same pair of
                                            // nodes.
                                            Hi_CYjkData_Axis addAxis = new Hi_CYjkData_Axis();
                                            addAxis.SetNode1ID(compres1);
                                            addAxis.SetNode2ID(compres2);
                                            Hi_CYjkData_Axis newAxis = newb.AddEntityAxis(addAxis);
                                            int newaxisID = newAxis.GetID();

                                            Hi_CYjkData_Grid addGrid = new Hi_CYjkData_Grid();
                                            addGrid.SetNode1ID(compres1);
                                            addGrid.SetNode2ID(compres2);
                                            addGrid.SetAxisID(newaxisID);
                                            Hi_CYjkData_Grid newGrid = newb.AddEntityGrid(addGrid);
                                            int newGridID = newGrid.GetID();
                                            auxAxisID = newGrid.GetID();
                                            AxisAndGridid.Add(newaxisID, auxAxisID);
                                        }
                                    }
                                }

                                // The shape's hiff1 and hiff2 values are combined with the snapped
                                // node Eon values when the beam's EZ1 and EZ2 are set.
                                hiff2 = instanceShape.hiff2;
                                hiff1 = instanceShape.hiff1;
                                // A section type of 0 is replaced by 1, which is then used both as
                                // K and as the first value of the definition.
                                int tmpSecType = instanceSection.GetTYPE();//梁类型
                                if (tmpSecType == 0)
                                {
                                    tmpSecType = 1;
                                }
                                Hi_CYjkDataDef_Beam beamDef = new Hi_CYjkDataDef_Beam();
                                beamDef.SetK(tmpSecType);
                                // Section dimensions are rounded to int; the last three values are
                                // fixed at 0, 6 and 0 and repeated at the end of the text key.
                                beamDef.Set(tmpSecType, Convert.ToInt32(instanceSection.B), Convert.ToInt32(instanceSection.H),
                                    Convert.ToInt32(instanceSection.U), Convert.ToInt32(instanceSection.T), Convert.ToInt32(instanceSection.D),
                                    Convert.ToInt32(instanceSection.F), 0, 6, 0); //k b h w1 w2 w3 w4 w5 m s
                                // The key holds the same rounded values as the definition, so
                                // beams with equal rounded sections share one definition: type 1
                                // with B 300.4 and H 599.6 gives a key starting "1,300,600,".
                                string beamDefName = tmpSecType.ToString() + "," + Convert.ToInt32(instanceSection.B).ToString() + ","
                                   + Convert.ToInt32(instanceSection.H).ToString() + ","
                                   + Convert.ToInt32(instanceSection.U).ToString() + ", "
                                   + Convert.ToInt32(instanceSection.T).ToString() + ", "
                                   + Convert.ToInt32(instanceSection.D).ToString() + ", "
                                   + Convert.ToInt32(instanceSection.F).ToString() + ", 0, 6, 0";


                                // CompareBeamDef returns -1 when no cached definition has this
                                // key; a new definition is then added to m_pProj and cached,
                                // otherwise the cached id is used. Either way tmpSecType
                                // afterwards holds a definition id, not a section type.
                                int ret1 = CompareBeamDef(beamDefName);
                                if (ret1 == -1)
                                {
                                    // Definitions are added to m_pProj rather than to the Bzc
                                    // entity, and their cache is not cleared per storey, so a
                                    // section used on several storeys gets a single definition.
                                    Hi_CYjkDataDef_Beam newBeamDef = m_pProj.AddEntityBeamdef(beamDef);
                                    tmpSecType = newBeamDef.GetID();
                                    Beamdef.Add(tmpSecType, beamDefName);
                                }
                                else
                                {
                                    tmpSecType = ret1;
                                }
                                //添加梁构件
                                if (showProgress)
                                {
                                    MessageBox.Show("开始梁构件3");
                                }
                                Hi_CYjkData_Beam newBeam = new Hi_CYjkData_Beam();
                                newBeam.SetdefID(tmpSecType);
                                // auxAxisID is a grid id here, or 0 when the beam had no axis.
                                newBeam.SetGridID(auxAxisID);
                                newBeam.SetAG(0);
                                newBeam.SetEA(0);
                                // Each end offset is the shape value minus the Eon of the node
                                // that end snapped to: hiff1 = 0 at an end that reused a column
                                // node with Eon -300 gives EZ1 = 300; an end that made a new node
                                // leaves BeamEcc at 0, so EZ equals the rounded shape value.
                                newBeam.SetEZ1(Convert.ToInt32(hiff1 - BeamEcc1));
                                newBeam.SetEZ2(Convert.ToInt32(hiff2 - BeamEcc2));

                                // The beam is added to this storey's Bzc entity and refers to its
                                // definition and grid by id.
                                Hi_CYjkData_Beam beam = newb.AddEntityBeam(newBeam);
                                int beamid = beam.GetID();
                                if (showProgress)
                                {
                                    MessageBox.Show("开始梁构件4");
                                }
                            }// 构件类型为梁
                            else if (constructType == (int)enumConstructType.IfcColumn)//是柱,，且柱绘制在轴线上，需要传地面轴线到归档
                            {
                                // Column: placed on a single node matched by both position and
                                // Eon, so two columns at one point whose Eon values differ by 1 or
                                // more get separate nodes.
                                double AGle = instanceShape.GetColAngle();
                                InstanceSection tmpsec = instanceSection;
                                joint tmpJt = instanceShape.Coljoin;
                                Point3D tmpPt = tmpJt.GetPT();
                                double tmpEon = instanceShape.ColEcon;
                                double hiff = instanceShape.Colhiff;
                                joint findJt = new joint();
                                findJt.SetPT(tmpPt);
                                findJt.Eon = tmpEon;
                                // A node already at this point with the same Eon is reused;
                                // otherwise the column gets a new node carrying its own Eon. Beams
                                // and walls handled later can snap to it through Jointpt.
                                int jointId = ComparejiontWithEon(findJt);
                                // 0 means no recorded node matched, and a new node is created at
                                // the column point.
                                if (jointId == 0)
                                {
                                    Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                    newj.SetX(findJt.GetPT().X);
                                    newj.SetY(findJt.GetPT().Y);
                                    // The node gets the column's Eon rounded to int, while Jointpt
                                    // keeps the unrounded value in findJt.
                                    newj.SetEon(Convert.ToInt32(tmpEon));
                                    Hi_CYjkData_Node j = newb.AddEntityNode(newj);
                                    jointId = j.GetID();
                                    // Because findJt carries the column's Eon, later position-only
                                    // lookups for beam and wall ends pick up that Eon as their
                                    // correction.
                                    Jointpt.Add(jointId, findJt);
                                }
                                //添加柱构件
                                int tmpSecType = tmpsec.GetTYPE();
                                // Section type 0 becomes 1, as for beams.
                                if (tmpSecType == 0) tmpSecType = 1;
                                Hi_CYjkData_Column newColumn = new Hi_CYjkData_Column();
                                Hi_CYjkDataDef_Col coldef = new Hi_CYjkDataDef_Col();
                                coldef.SetK(tmpSecType);
                                coldef.Set(tmpSecType, Convert.ToInt32(tmpsec.B), Convert.ToInt32(tmpsec.H), Convert.ToInt32(tmpsec.U), Convert.ToInt32(tmpsec.T), Convert.ToInt32(tmpsec.D), Convert.ToInt32(tmpsec.F), 0, 6, 0);
                                // Same key format as for beams, but looked up only in Coldef.
                                string defName = tmpSecType.ToString() + "," + Convert.ToInt32(tmpsec.B).ToString() + ","
                                    + Convert.ToInt32(tmpsec.H).ToString() + ","
                                    + Convert.ToInt32(tmpsec.U).ToString() + ", "
                                    + Convert.ToInt32(tmpsec.T).ToString() + ", "
                                    + Convert.ToInt32(tmpsec.D).ToString() + ", "
                                    + Convert.ToInt32(tmpsec.F).ToString() + ", 0, 6, 0";
                                int colsecID = 0;
                                // -1 means no cached column definition has this key, so a new one
                                // is added to m_pProj and cached; otherwise the cached id is
                                // reused.
                                int ret = CompareColDef(defName);
                                if (ret == -1)
                                {
                                    Hi_CYjkDataDef_Col newdef = m_pProj.AddEntityColdef(coldef);
                                    colsecID = newdef.GetID();
                                    Coldef.Add(colsecID, defName);
                                }
                                else
                                {
                                    colsecID = ret;
                                }
                                newColumn.SetdefID(colsecID);
                                // A column sits on a node, not on a grid.
                                newColumn.SetNodeID(jointId);
                                newColumn.SetEX(0);
                                newColumn.SetEY(0);
                                // EX and EY are fixed at 0; EZ is the shape's Colhiff rounded, and
                                // the rotation angle is passed on unrounded.
                                newColumn.SetEZ(Convert.ToInt32(hiff));
                                newColumn.SetAG(AGle);
                                Hi_CYjkData_Column column = newb.AddEntityColumn(newColumn);
                                int cid = column.GetID();

                            }// 构件类型为柱
                            else if (constructType == (int)enumConstructType.IfcWall)//是墙且墙绘制在轴线上，需要传地面轴线到归档
                            {
                                // The starting value 500 is always replaced by the section
                                // thickness before it is used.
                                double wallH = 500;
                                // masType becomes the K value of every wall definition this branch
                                // creates.
                                int masType = 1;
                                // Ends as the id of the grid the wall is placed on; stays 0 when
                                // the wall has no axis.
                                int compres = 0;
                                int wallDef = 0;
                                // WallEcon1 and WallEcon2 are stored crosswise here and crossed
                                // back at SetEZ1 and SetEZ2, so EZ1 receives WallEcon1 and EZ2
                                // receives WallEcon2.
                                double hiff2 = instanceShape.WallEcon1;
                                double hiff1 = instanceShape.WallEcon2;
                                double igaR = instanceShape.Wallhiff1;
                                double eccM = instanceShape.Ecc;
                                double BeamEcc1 = 0;
                                double BeamEcc2 = 0;
                                double BeamEcc3 = 0;
                                // Node and grid creation follows the beam branch: ends snap by
                                // position only, new nodes get Eon 0, and an arc axis stores the
                                // negated centre node id first.
                                if (instanceAxis != null)
                                {
                                    if (instanceAxis.GetIsArc())
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();
                                        joint jtc = new joint();
                                        Curve2D tmpCurve1 = instanceAxis.GetCurve();
                                        Arc2D arc2D = tmpCurve1 as Arc2D;
                                        Point3D p1 = tmpCurve1.EndPoint1;
                                        Point3D p2 = tmpCurve1.EndPoint2;
                                        Point3D pC = tmpCurve1.EndPointC;
                                        jt1.SetPT(p1);
                                        jt2.SetPT(p2);
                                        jtc.SetPT(pC);
                                        Axis myAxis = new Axis();
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);
                                        myAxis.SetJtC(jtc);
                                        int compres1 = ComparejiontReturnEon(jt1, ref BeamEcc1);
                                        int compres2 = ComparejiontReturnEon(jt2, ref BeamEcc2);
                                        int compres3 = ComparejiontReturnEon(jtc, ref BeamEcc3);
                                        if (compres1 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(arc2D.GetPT1().X);
                                            newj.SetY(arc2D.GetPT1().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres1 = jj.GetID();
                                            Jointpt.Add(compres1, jt1);
                                            myAxis.jt1ID = compres1;
                                        }
                                        if (compres2 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(arc2D.GetPT2().X);
                                            newj.SetY(arc2D.GetPT2().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres2 = jj.GetID();
                                            Jointpt.Add(compres2, jt2);
                                            myAxis.jt2ID = compres2;
                                        }
                                        if (compres3 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(arc2D.GetPTC().X);
                                            newj.SetY(arc2D.GetPTC().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres3 = jj.GetID();
                                            Jointpt.Add(compres3, jtc);
                                            myAxis.jtCID = compres3;
                                        }

                                        myAxis.jt1ID = compres1;
                                        myAxis.jt2ID = compres2;
                                        myAxis.jtCID = compres3;
                                        // As for beams, only grids registered through arc slab
                                        // edges can be found here.
                                        compres = CompareAxisWithEon(myAxis);
                                        if (compres == 0)
                                        {
                                            Hi_CYjkData_Axis addAxis = new Hi_CYjkData_Axis();
                                            addAxis.SetNode1ID(-(compres3));
                                            addAxis.SetNode2ID(compres2);
                                            Hi_CYjkData_Axis newAxis = newb.AddEntityAxis(addAxis);
                                            int newaxisID = newAxis.GetID();

                                            Hi_CYjkData_Grid addGrid = new Hi_CYjkData_Grid();
                                            addGrid.SetNode1ID(compres1);
                                            addGrid.SetNode2ID(compres2);
                                            addGrid.SetAxisID(newaxisID);
                                            Hi_CYjkData_Grid newGrid = newb.AddEntityGrid(addGrid);
                                            compres = newGrid.GetID();
                                            AxisAndGridid.Add(newaxisID, compres);
                                        }

                                    }
                                    else
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();
                                        Curve2D tmpCurve1 = instanceAxis.GetCurve();
                                        Point3D p1 = tmpCurve1.EndPoint1;
                                        Point3D p2 = tmpCurve1.EndPoint2;
                                        jt1.SetPT(p1);
                                        jt2.SetPT(p2);

                                        Axis myAxis = new Axis();
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);

                                        int compres1 = ComparejiontReturnEon(jt1, ref BeamEcc1);
                                        int compres2 = ComparejiontReturnEon(jt2, ref BeamEcc2);
                                        if (compres1 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(tmpCurve1.EndPoint1.X);
                                            newj.SetY(tmpCurve1.EndPoint1.Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres1 = jj.GetID();
                                            Jointpt.Add(compres1, jt1);
                                            myAxis.jt1ID = compres1;
                                        }
                                        if (compres2 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(tmpCurve1.EndPoint2.X);
                                            newj.SetY(tmpCurve1.EndPoint2.Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres2 = jj.GetID();
                                            Jointpt.Add(compres2, jt2);
                                            myAxis.jt2ID = compres2;
                                        }

                                        myAxis.jt1ID = compres1;
                                        myAxis.jt2ID = compres2;
                                        // Straight wall: two end nodes, and the axis and grid both
                                        // run between them.
                                        compres = CompareAxisWithEon(myAxis);
                                        if (compres == 0)
                                        {
                                            Hi_CYjkData_Axis addAxis = new Hi_CYjkData_Axis();
                                            addAxis.SetNode1ID(compres1);
                                            addAxis.SetNode2ID(compres2);
                                            Hi_CYjkData_Axis newAxis = newb.AddEntityAxis(addAxis);
                                            int newaxisID = newAxis.GetID();

                                            Hi_CYjkData_Grid addGrid = new Hi_CYjkData_Grid();
                                            addGrid.SetNode1ID(compres1);
                                            addGrid.SetNode2ID(compres2);
                                            addGrid.SetAxisID(newaxisID);
                                            Hi_CYjkData_Grid newGrid = newb.AddEntityGrid(addGrid);
                                            compres = newGrid.GetID();
                                            AxisAndGridid.Add(newaxisID, compres);
                                        }

                                    }

                                }

                                // Walls share a definition by thickness alone: T is rounded, so
                                // 199.5 and 200.4 both give 200 and use one definition.
                                wallH = instanceSection.T;
                                // The rounded thickness is widened to double for the lookup, and
                                // cached values are rounded ints too, so the exact equality in
                                // CompareWallDef matches equal rounded thicknesses.
                                int tmpwall = CompareWallDef(Convert.ToInt32(wallH));
                                if (tmpwall == -1)
                                {
                                    Hi_CYjkDataDef_Wall newDef = new Hi_CYjkDataDef_Wall();
                                    newDef.SetK(masType);
                                    newDef.SetM(6);
                                    newDef.SetT(Convert.ToInt32(wallH));
                                    Hi_CYjkDataDef_Wall newwa = m_pProj.AddEntityWallDef(newDef);
                                    wallDef = newwa.GetID();
                                    Walldef.Add(wallDef, Convert.ToInt32(wallH));
                                }
                                else
                                {
                                    wallDef = tmpwall;
                                }
                                Hi_CYjkData_Wall newWall = new Hi_CYjkData_Wall();
                                // EA comes from the shape's Ecc and both EZ and EZ3 from
                                // Wallhiff1, all rounded; EA1, EX1 and EX2 are fixed at 0.
                                newWall.SetEA(Convert.ToInt32(eccM));
                                newWall.SetEZ(Convert.ToInt32(igaR));
                                newWall.SetEZ3(Convert.ToInt32(igaR));
                                newWall.SetEZ1(Convert.ToInt32(hiff2));
                                newWall.SetEZ2(Convert.ToInt32(hiff1));
                                newWall.SetEA1(0);
                                newWall.SetEX1(0);
                                newWall.SetEX2(0);
                                newWall.SetdefID(wallDef);
                                // compres is a grid id here, or 0 when the wall had no axis.
                                newWall.SetGridID(compres);
                                Hi_CYjkData_Wall wa = newb.AddEntityWall(newWall);
                                int wa_id = wa.GetID();
                            }
                            else if (constructType == (int)enumConstructType.IfcSlab)
                            {
                                double ang1 = 0;
                                double ang2 = 0;
                                double ang3 = 0;
                                // Each edge end is shifted by this location point before it is
                                // compared with existing nodes, so slab edges can snap to nodes
                                // made by beams, walls and columns.
                                Point3D pt = instanceSection.GetLocpoint();
                                // Edges are visited in the dictionary's enumeration order, which
                                // sets the order of the grid ids passed to the slab.
                                Dictionary<int, Curve2D> curve2Ds = instanceSection.GetCurve2D();
                                // The array has one slot per curve. Edges whose ends lie within 1
                                // unit of each other are skipped, so only the first accC slots are
                                // filled, and accC is the count passed to SetGridID.
                                int[] tmpGrid = new int[curve2Ds.Count];
                                // Counts the edges actually used and is the index of the next free
                                // slot in tmpGrid.
                                int accC = 0;
                                foreach (var cv in curve2Ds)
                                {
                                    Curve2D tmpCurve1 = cv.Value;
                                    if (tmpCurve1.EndPoint1.Equal2D(tmpCurve1.EndPoint2, 1))
                                    {
                                        continue;
                                    }
                                    else if (tmpCurve1.GetIsArc())
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();
                                        joint jtc = new joint();
                                        jt1.SetPT(tmpCurve1.EndPoint1 + pt);
                                        jt2.SetPT(tmpCurve1.EndPoint2 + pt);
                                        jtc.SetPT(tmpCurve1.EndPointC + pt);
                                        Axis myAxis = new Axis();
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);
                                        myAxis.SetJtC(jtc);
                                        int compres1 = ComparejiontReturnEon(jt1, ref ang1);
                                        int compres2 = ComparejiontReturnEon(jt2, ref ang2);
                                        int compres3 = ComparejiontReturnEon(jtc, ref ang3);
                                        if (compres1 == 0)
                                        {
                                            // Nodes created for slab edges go into Jointpt too,
                                            // so later edges and members snap to them.
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(jt1.GetPT().X);
                                            newj.SetY(jt1.GetPT().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres1 = jj.GetID();
                                            // Nodes created for slab edges are recorded like any
                                            // others, so a later member or edge on this storey can
                                            // snap to them.
                                            Jointpt.Add(compres1, jt1);
                                            myAxis.jt1ID = compres1;
                                        }
                                        if (compres2 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(jt2.GetPT().X);
                                            newj.SetY(jt2.GetPT().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres2 = jj.GetID();
                                            Jointpt.Add(compres2, jt2);
                                            myAxis.jt2ID = compres2;
                                        }
                                        if (compres3 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(jtc.GetPT().X);
                                            newj.SetY(jtc.GetPT().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres3 = jj.GetID();
                                            Jointpt.Add(compres3, jtc);
                                            myAxis.jtCID = compres3;
                                        }

                                        myAxis.jt1ID = compres1;
                                        myAxis.jt2ID = compres2;
                                        myAxis.jtCID = compres3;
                                        // A matching arc edge from an earlier slab, with the same
                                        // end and centre node ids, returns its grid, and no new
                                        // axis is created.
                                        int auxAxisID = CompareAxisWithEon(myAxis);
                                        if (auxAxisID == 0)
                                        {
                                            Hi_CYjkData_Axis addAxis = new Hi_CYjkData_Axis();
                                            addAxis.SetNode1ID(-(compres3));
                                            addAxis.SetNode2ID(compres2);
                                            Hi_CYjkData_Axis newAxis = newb.AddEntityAxis(addAxis);
                                            int newaxisID = newAxis.GetID();
                                            // Arc slab edges are the only axes added to AxisCV,
                                            // always together with an AxisAndGridid entry below,
                                            // which keeps the lookup in CompareAxisWithEon from
                                            // missing.
                                            AxisCV.Add(newaxisID, myAxis);
                                            Hi_CYjkData_Grid addGrid = new Hi_CYjkData_Grid();
                                            addGrid.SetNode1ID(compres1);
                                            addGrid.SetNode2ID(compres2);
                                            addGrid.SetAxisID(newaxisID);
                                            Hi_CYjkData_Grid newGrid = newb.AddEntityGrid(addGrid);
                                            auxAxisID = newGrid.GetID();
                                            AxisAndGridid.Add(newaxisID, auxAxisID);
                                        }
                                        // New or reused, the grid id fills the next slot.
                                        tmpGrid[accC] = auxAxisID;
                                        accC++;
                                    }
                                    else
                                    {
                                        joint jt1 = new joint();
                                        joint jt2 = new joint();
                                        jt1.SetPT(tmpCurve1.EndPoint1 + pt);
                                        jt2.SetPT(tmpCurve1.EndPoint2 + pt);

                                        Axis myAxis = new Axis();
                                        myAxis.SetJt1(jt1);
                                        myAxis.SetJt2(jt2);

                                        int compres1 = ComparejiontReturnEon(jt1, ref ang1);
                                        int compres2 = ComparejiontReturnEon(jt2, ref ang2);
                                        if (compres1 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(jt1.GetPT().X);
                                            newj.SetY(jt1.GetPT().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres1 = jj.GetID();
                                            Jointpt.Add(compres1, jt1);
                                            myAxis.jt1ID = compres1;
                                        }
                                        if (compres2 == 0)
                                        {
                                            Hi_CYjkData_Node newj = new Hi_CYjkData_Node();
                                            newj.SetX(jt2.GetPT().X);
                                            newj.SetY(jt2.GetPT().Y);
                                            newj.SetEon(0);
                                            Hi_CYjkData_Node jj = newb.AddEntityNode(newj);
                                            compres2 = jj.GetID();
                                            Jointpt.Add(compres2, jt2);
                                            myAxis.jt2ID = compres2;
                                        }

                                        int auxAxisID = CompareAxisWithEon(myAxis);
                                        if (auxAxisID == 0)
                                        {
                                            // The axis and grid made for a straight edge are
                                            // recorded in neither AxisCV nor AxisAndGridid, so
                                            // CompareAxisWithEon cannot return them later.
                                            Hi_CYjkData_Axis addAxis = new Hi_CYjkData_Axis();
                                            addAxis.SetNode1ID(compres1);
                                            addAxis.SetNode2ID(compres2);
                                            Hi_CYjkData_Axis newAxis = newb.AddEntityAxis(addAxis);
                                            int newaxisID = newAxis.GetID();
                                            Hi_CYjkData_Grid addGrid = new Hi_CYjkData_Grid();
                                            addGrid.SetNode1ID(compres1);
                                            addGrid.SetNode2ID(compres2);
                                            addGrid.SetAxisID(newaxisID);
                                            Hi_CYjkData_Grid newGrid = newb.AddEntityGrid(addGrid);
                                            auxAxisID = newGrid.GetID();
                                        }
                                        tmpGrid[accC] = auxAxisID;
                                        accC++;
                                    }
                                }
                                // Xc, Yc, Ang1, Ang2 and Shape are fixed at 0 and Dead and Live at
                                // 9999.
                                Hi_CYjkData_Slab newSlab = new Hi_CYjkData_Slab();
                                newSlab.SetXc(0);
                                newSlab.SetYc(0);
                                newSlab.SetAng1(0);
                                newSlab.SetAng2(0);
                                // CC and Thick are the shape's Slabcc and SlabThick rounded to
                                // int, halves to even: 120.5 gives 120.
                                newSlab.SetCC(Convert.ToInt32(instanceShape.Slabcc));
                                newSlab.SetDead(9999);
                                newSlab.SetLive(9999);
                                newSlab.SetShape(0);
                                newSlab.SetThick(Convert.ToInt32(instanceShape.SlabThick));
                                // For 5 curves of which one is degenerate, slots 0 to 3 are filled
                                // and SetGridID receives the count 4.
                                newSlab.SetGridID(accC, tmpGrid);
                                Hi_CYjkData_Slab slab = newb.AddEntitySlab(newSlab);
                                int slabid = slab.GetID();
                            }
                        }
                        if (showProgress)
                        {
                            MessageBox.Show("构件写入完成");
                        }

                    }
                }
            }
        }
        /// <summary>
        /// 使用yjkapp转换，是转换后的文件
        /// </summary>
        /// <param name="yjkname">yjk工作目录</param>
        /// <param name="YDBname">转换后的ydb文件，传递文件名</param>
        /// <returns></returns>
        public string UseProject(string yjkname, string YDBname)
        {
            // The working directory is everything before the last backslash of yjkname:
            // dir\sub\name.yjk gives dir\sub. A name without a backslash makes LastIndexOf return
            // -1, and Substring then throws ArgumentOutOfRangeException.
            string NEEDT3DYJKDIR = yjkname.Substring(0, yjkname.LastIndexOf('\\'));
            // Changes the current directory of the whole process; it stays changed after this
            // method returns and affects every relative path resolved later.
            Directory.SetCurrentDirectory(NEEDT3DYJKDIR);
            // exportydb receives the full .ydb path and the same path without the extension; the
            // .ydb path is also what this method returns.
            m_pProj.exportydb(NEEDT3DYJKDIR + "\\" + YDBname + ".ydb", NEEDT3DYJKDIR + "\\" + YDBname);
            return NEEDT3DYJKDIR + "\\" + YDBname + ".ydb";
        }
        /// <summary>
        /// Replaces m_pProj with a freshly initialised model, clearing the previous one first. The
        /// definition caches and the two storey maps are left as they are, so ids recorded for an
        /// earlier model remain in Coldef, Beamdef, Walldef, m_yjkBzcMap and m_yjkBzcNew.
        /// </summary>
        public void CreateProjcet()
        {
            if (m_pProj != null)
            {
                m_pProj.ClearAll();
            }
            m_pProj = new Hi_CYjkProj();
            m_pProj.Init();

        }

        /// <summary>
        /// Linear search by value: returns the id of the first column definition whose key equals
        /// def, or -1, which the caller takes as the signal to add a new definition.
        /// </summary>
        private int CompareColDef(string def)
        {
            int defId = -1;
            foreach (var c in Coldef)
            {
                if (c.Value == def)
                {
                    return c.Key;
                }
            }
            return defId;
        }
        /// <summary>
        /// Same search over Beamdef; -1 means the key is not cached.
        /// </summary>
        private int CompareBeamDef(string def)
        {
            int defId = -1;
            foreach (var c in Beamdef)
            {
                if (c.Value == def)
                {
                    return c.Key;
                }
            }
            return defId;
        }
        /// <summary>
        /// Compares stored thicknesses with exact equality; callers both store and pass values
        /// already rounded to int.
        /// </summary>
        private int CompareWallDef(double def)
        {
            int defId = -1;
            foreach (var c in Walldef)
            {
                if (c.Value == def)
                {
                    return c.Key;
                }
            }
            return defId;
        }
        /// <summary>
        /// Only these exact strings are recognised; a plain "IfcWall" or any other name maps to
        /// Unknow, and both passes in Dealproject then skip the construct.
        /// </summary>
        private int GetIFCconstructType(string type)
        {
            switch (type)
            {
                case "IfcBeam":
                    return (int)enumConstructType.IfcBeam;
                case "IfcColumn":
                    return (int)enumConstructType.IfcColumn;
                case "IfcWallStandardCase":
                    return (int)enumConstructType.IfcWall;
                case "IfcSlab":
                    return (int)enumConstructType.IfcSlab;
                default:
                    return (int)enumConstructType.Unknow;
            }
        }
        /// <summary>
        /// Used for columns: a recorded node matches when its Eon differs by less than 1 and its 2D
        /// point is equal within a tolerance of 1. Returns the first match in Jointpt's enumeration
        /// order, or 0 when there is none.
        /// </summary>
        private int ComparejiontWithEon(joint jt)
        {
            foreach (var i in Jointpt)
            {
                if (Math.Abs(i.Value.Eon - jt.Eon) < 1)
                {
                    if (i.Value.GetPT().Equal2D(jt.GetPT(), 1))
                    {
                        return i.Key;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Matches by 2D position alone, ignoring Eon, and copies the matched node's Eon into
        /// findEon; with no match findEon keeps the caller's value and 0 is returned. A beam end on
        /// the point of a column node with Eon -300 returns that node's id and sets findEon to
        /// -300.
        /// </summary>
        private int ComparejiontReturnEon(joint jt, ref double findEon)
        {
            foreach (var i in Jointpt)
            {
                if (i.Value.GetPT().Equal2D(jt.GetPT(), 1))
                {
                    findEon = i.Value.Eon;
                    return i.Key;
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns the grid id, not the axis id, of the first AxisCV entry whose three node ids all
        /// equal those of cv, or 0. The indexer finds its key because every addition to AxisCV is
        /// paired with an AxisAndGridid addition under the same axis id.
        /// </summary>
        private int CompareAxisWithEon(Axis cv)
        {
            foreach (var i in AxisCV)
            {
                if (i.Value.jt1ID == cv.jt1ID && i.Value.jt2ID == cv.jt2ID && i.Value.jtCID == cv.jtCID)
                {
                    return AxisAndGridid[i.Key];
                }
            }
            return 0;
        }

    }
}

/*
 * Turns raw grid-line curves and column rectangles into a cleaned grid of merged axis lines and
 * node points. Callers fill the raw lists through the Add methods. CalcConnect must run before
 * MergeGridLine, because the merge reads the connection dictionaries it builds. MergeGridLine
 * produces cvRst, mcBs and ltlPart, which share one index. GridPointInColumn, ExtendGridCurve and
 * InsertPoint then adjust those merged lines and gather nodes into ptRst, and CreateGridElement
 * flags merged lines that duplicate an Axis. CorrespondenceAxisLable finally copies the results
 * out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Transferdata;

namespace Transferdata
{
	public class Gridlines
	{
		private Dictionary<int, Axis> Axislist = new Dictionary<int, Axis>();		// Axis 集合

		private Dictionary<int, joint> jointlist = new Dictionary<int, joint>();		// 节点集合

		private Buildingstorey Level = new Buildingstorey();			// 楼层

		/// <summary>
		/// Raw grid curves; cvBs holds the width at the same index, and the connection dictionaries
		/// are keyed by this index.
		/// </summary>
		private List<Curve2D> cvList = new List<Curve2D>();				// 所有 轴网 集合

		private List<double> cvBs = new List<double>();				// 所有 轴网 宽度

		/// <summary>
		/// ptList, ptoList, ptBs, ptHs and ptRot are parallel lists indexed by column, so each
		/// column needs one entry added to all five.
		/// </summary>
		private List<Point3D> ptList = new List<Point3D>();				// 所有 柱 集合

		private List<Point3D> ptoList = new List<Point3D>();				// 所有 柱 偏心前 位置

		private List<double> ptBs = new List<double>();				// 柱 截面 宽度

		private List<double> ptHs = new List<double>();				// 柱 截面 高度

		private List<double> ptRot = new List<double>();				// 柱 方向

		/// <summary>
		/// Merged curves; each index k matches mcBs[k] for width and ltlPart[k] for the cvList
		/// indices merged into it.
		/// </summary>
		private List<Curve2D> cvRst = new List<Curve2D>();				// 延伸后轴网

		private List<Curve2D> cvRstCurve = new List<Curve2D>();        // 三维转二维

		private List<int> cvRstTemp = new List<int>();               // 重叠轴网的id

		private List<Curve2D> cvAdd = new List<Curve2D>();				// 增加轴网

		private List<Point3D> ptRst = new List<Point3D>();				// 轴网交点

		/// <summary>
		/// For each cvList index, a list of signed column indices plus one: negative means the
		/// curve's start lies in that column, positive means its end does.
		/// </summary>
		private Dictionary<int, List<int>> ltpConnect = new Dictionary<int, List<int>>();	    // 轴网连柱 集合

		/// <summary>
		/// Same signed convention as ltpConnect, but the entries are other cvList curves that the
		/// start or end point lies on.
		/// </summary>
		private Dictionary<int, List<int>> ltlConnect = new Dictionary<int, List<int>>();		// 轴网连轴网 集合

		private List<double> mcBs = new List<double>();				// 合并后轴网宽度

		private List<List<int>> ltlPart = new List<List<int>>();			// 合并前轴网id记录

		public Gridlines()
		{
		}



		public void AddAxis(int Axisnub , Axis maxis)
		{
			// 轴网 
			Axislist.Add( Axisnub , maxis );
		}

		public Dictionary<int, Axis> GetAxis()
		{
			// 轴网 
			return Axislist;
		}

		public void SetLevel(Buildingstorey mlevel)
		{
			// 标准层
			this.Level = mlevel;
		}

		public Buildingstorey Getlevel()
		{
			// 标准层
			return this.Level;
		}

		public void Addjoint(int Jointnub , joint mjoint)
		{
			// 增加节点
			jointlist.Add(Jointnub , mjoint);
		}

		public Dictionary<int, joint> GetJoint()
		{
			// 节点 
			return jointlist;
		}

		public void AddcvList(Curve2D cv)
		{
			// 曲线
			this.cvList.Add(cv);
		}

		public void AddcvBs(double cv)
		{
			// 轴网宽度
			cvBs.Add(cv);
		}

		public void AddptList(Point3D pt)
		{
			// 柱
			this.ptList.Add(pt);
		}

		public void AddptoList(Point3D pt)
		{
			// 柱 偏心前 位置
			this.ptoList.Add(pt);
		}

		public void AddptBs(double pt)
		{
			// 柱宽
			this.ptBs.Add(pt);
		}

		public void AddptHs(double pt)
		{
			//  柱高
			this.ptHs.Add(pt);
		}

		public void AddptHst(double pt)
		{
			//  柱高
			this.ptHs.Add(pt);
		}

		public void AddptRot(double pt)
		{
			// 柱方向
			this.ptRot.Add(pt);
		}

		/// <summary>
		/// Fills ltpConnect and ltlConnect for every raw curve; a second call throws, because
		/// Dictionary.Add rejects keys that are already present.
		/// </summary>
		public void CalcConnect()
		{
			// 计算轴网连轴网、轴网连柱的关系

			// 计算轴线与柱的连接关系
			for (int i = 0; i < cvList.Count; i++)
			{
				Curve2D cv = cvList[i];
				// 起止点
				Point3D pt1 = new Point3D();
				Point3D pt2 = new Point3D();
				if (cv.GetIsArc())
				{
					Arc2D arc = cv as Arc2D;
					pt1 = arc.GetPT1();
					pt2 = arc.GetPT2();
				}
				else
				{
					Line2D line = cv as Line2D;
					pt1 = line.GetPT1();
					pt2 = line.GetPT2();
				}
				// 轴网的连接柱
				List<int> lcClst = new List<int>();
				// 找柱
				for (int j = 0; j < ptList.Count; j++)
				{
					bool bc = PointInColumn(pt1 , j);
					if (bc)
					{
						// A column holding the start is recorded as negative and the end is tested
						// only if the start missed, so a curve with both ends in one column gets a
						// single negative entry.
						lcClst.Add((j + 1) * -1);
					}
					else
					{
						bool bc1 = PointInColumn(pt2 , j);
						if (bc1)
						{
							lcClst.Add(j + 1);
						}
					}
				}
				// 记录 轴网与柱连接关系
				this.ltpConnect.Add(i , lcClst);
				// 轴网的连接轴网
				List<int> lcLst = new List<int>();
				// 找轴线
				for (int j = 0; j < cvList.Count; j++)
				{
					if ( j == i )
					{
						continue;
					}
					Curve2D cv1 = cvList[j];
					// The tolerance is half the other curve's width plus 50, e.g. width 400 gives
					// 250.
					Devi devi = new Devi(cvBs[j] * 0.5 + 50.0 , 1E-06);
					double x = 0.0;
					bool bl = cv1.PtOn(pt1, devi , ref x);
					if (bl)
					{
						lcLst.Add((j + 1) * -1);
					}
					else
					{
						bool bl1 = cv1.PtOn(pt2, devi, ref x);
						if (bl1)
						{
							lcLst.Add(j + 1);
						}
					}
				}
				// 记录 轴网与轴网连接关系
				this.ltlConnect.Add(i , lcLst);
			}
		}

		/// <summary>
		/// Greedily groups raw curves into chains: each unused curve seeds a chain, and candidates
		/// are absorbed one at a time until a full pass adds nothing.
		/// </summary>
		public void MergeGridLine()
		{
			// 轴网集合
			List<int> itemlist = new List<int>();
			for (int i = 0; i < cvList.Count; i++ )
			{
				if ( itemlist.Contains(i) )
				{
					continue;
				}
				itemlist.Add(i);
				// 每次轴网集合
				List<int> lastlist = new List<int>();
				lastlist.Add(i);
				// 每次轴网偏心集合
				List<int> lastoffset = new List<int>();
				lastoffset.Add(0);
				// 每次轴网宽度集合
				List<double> lastwidth = new List<double>();
				lastwidth.Add( cvBs[i] );
				// 合并后轴网
				Curve2D mcv = cvList[i].Copy();
				// 初始化起止 轴网 
				int sIndex = i;
				int eIndex = i;
				// 循环合并
				while (true)
				{
					int num = 0;
					for (int j = 0; j < cvList.Count; j++)
					{
						if ( itemlist.Contains(j) )
						{
							num++;
							continue;
						}
						// CurveIsMerge may move sIndex or eIndex to j, so the chain's outer start
						// and end curves are tracked as it grows.
						bool b = CurveIsMerge(ref sIndex , ref eIndex , j);
						if (b == true)
						{
							// 求垂点
							double u = 0.0;
							double v = 0.0;
							// The first value GetFoot returns for the candidate's start point is
							// rounded and stored as that curve's offset from the seed.
							Point3D pt = cvList[j].EndPoint1;
							mcv.GetFoot(pt , ref u , ref v );
							// 偏心
							int dis = (int)Math.Round(u);
							lastlist.Add(j);
							lastoffset.Add(dis);
							lastwidth.Add(cvBs[j]);
							itemlist.Add(j);
							break;
						}
						num++;
					}
					// num reaches the count only when every curve was either used or rejected; a
					// hit breaks before that, and the scan then restarts.
					if (num == cvList.Count)
					{
						break;
					}
				}
				// 轴线
				mcv.EndPoint1 = mcv.GetFoot( cvList[sIndex].EndPoint1.Copy());
				mcv.EndPoint2 = mcv.GetFoot( cvList[eIndex].EndPoint2.Copy() );
				// 出现最多的偏心
				int key = lastoffset.GroupBy(x => x).OrderByDescending(x => x.Count()).First().Key;
				if ( Math.Abs(key) > 1 )
				{
					mcv = mcv.OffsetBy(key);
				}
				// 合并后轴线取最大宽度
				double maxcv = lastwidth.Max();
				mcBs.Add( maxcv );
				// 轴线集合
				cvRst.Add(mcv);
				// 记录 合并前 轴线
				ltlPart.Add(lastlist);
			}
		}

		/// <summary>
		/// Decides whether candidate inIndex joins the chain running from sIndex to eIndex, and
		/// moves those ends through ref when it extends the chain.
		/// </summary>
		private bool CurveIsMerge(ref int sIndex , ref int eIndex , int inIndex )
		{
			// 判断轴网是否需要合并
			Curve2D cv2 = cvList[inIndex];
			// 起始
			Curve2D cv0 = cvList[sIndex];
			Curve2D cv1 = cvList[eIndex];
			// 轴线最大宽度
			double maxwidth = Math.Max(cvBs[inIndex] , cvBs[sIndex] );
			// 如果是圆弧轴线看是否需要合并
			if (!cv2.GetIsArc() == cv0.GetIsArc())
			{
				return false;
			}
			if (cv2.GetIsArc())
			{
				Arc2D arc1 = cv0.Copy() as Arc2D;
				arc1.SetPT2(( cv1 as Arc2D ).GetPT2());
				Arc2D arc2 = cv2.Copy() as Arc2D ;
				// Joins the chain's start arc to its end arc, then adds the candidate's angle; for
				// example 100° plus 85° gives 185, which is rejected.
				int chd = (int)Math.Round(arc1.ArcAngle().ToDeg() + arc2.ArcAngle().ToDeg());
				if (chd >= 180)
				{
					return false;
				}
			}
			// 偏心
			double ecc = 0.0;
			bool pard = cv0.IsParallelTo(cv2, Devi.ModelDefault(), ref ecc);
			if (!pard)
			{
				return false;
			}
			// 超出轴线宽度的偏心过大则不合并
			if (Math.Abs(ecc) > maxwidth * 0.5 + 50.0)
			{
				return false;
			}
			double u1 = 0.0; double v1 = 0.0;
			double u3 = 0.0; double v3 = 0.0;
			bool b1 = cv0.IsConnect(cv2 , ref u1 , ref v1 ) ;
			// A direct connection before the chain start makes the candidate the new start. One
			// past the chain end makes it the new end. Any connection is accepted, even when no
			// index moves.
			if (b1 == true && u1 < 0.0 )
			{
				sIndex = inIndex;
			}
			bool b2 = cv1.IsConnect(cv2 , ref u3 , ref v3);
			if (b2 == true && v3 > 1.0 )
			{
				eIndex = inIndex;
			}
			if (b1 || b2)
			{
				return true;
			}
			if ( u1 > 1.0 && v1 > 1.0 && u3 < 0.0 && v3 < 0.0 )
			{
				return true;
			}
			// 判断是否通过同一根柱连接
			List<int> lcCol1 = ltpConnect[sIndex].Where(e => e < 0).ToList();
			List<int> lcCol2 = ltpConnect[eIndex].Where(e => e > 0).ToList();
			List<int> lcCol3 = ltpConnect[inIndex].Where(e => e < 0).ToList();
			List<int> lcCol4 = ltpConnect[inIndex].Where(e => e > 0).ToList();
			b1 = lcCol3.Exists(e => lcCol2.Contains(e * -1));
			if (b1)
			{
				eIndex = inIndex;
			}
			b2 = lcCol4.Exists(e => lcCol1.Contains(e * -1));
			if (b2)
			{
				sIndex = inIndex;
			}
			if (b1 || b2)
			{
				return true;
			}
			// 判断是否通过同一根轴线连接
			
			List<int> lcCv1 = ltlConnect[sIndex].Where(e => e < 0).ToList();
			List<int> lcCv2 = ltlConnect[eIndex].Where(e => e > 0).ToList();
			List<int> lcCv3 = ltlConnect[inIndex].Where(e => e < 0).ToList();
			List<int> lcCv4 = ltlConnect[inIndex].Where(e => e > 0).ToList();
			b1 = lcCv3.Exists(e => lcCv2.Contains(e * -1));
			if (b1)
			{
				eIndex = inIndex;
			}
			b2 = lcCv4.Exists(e => lcCv1.Contains(e * -1));
			if (b2)
			{
				sIndex = inIndex;
			}
			if (b1 || b2)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// For each column, collects the merged curves with an end inside it and snaps those ends
		/// together at or near the column.
		/// </summary>
		public void GridPointInColumn()
		{
			// 轴网 端点连接的柱上， 端点延伸到柱子内的处理
			for (int i = 0; i < ptList.Count; i++)
			{
				List<int> iList = new List<int>();
				List<int> ndel = new List<int>();
				Point3D pt = ptList[i];
				// 判断
				for (int j = 0; j < cvRst.Count; j++)
				{
					Curve2D cv = cvRst[j];
					bool b1 = PointInColumn(cv.EndPoint1 , i );
					bool b2 = PointInColumn(cv.EndPoint2 , i );
					// Here the sign is the reverse of ltpConnect: positive marks the start in the
					// column, negative the end. With both ends inside, the end nearer the column's
					// foot parameter wins.
					if (b1 && b2)
					{
						// 都在柱子内
						double u1 = 0.0;
						double v1 = 0.0;
						cv.GetFoot(pt , ref u1 , ref v1 );
						if (Math.Abs(v1) < Math.Abs(1 - v1))
						{
							// 距离轴线起点近
							iList.Add(j + 1);
						}
						else
						{
							// 距离轴线终点近
							iList.Add((j + 1) * -1);
						}
					}
					else if (b1)
					{
						iList.Add( j + 1 );	// 起点正 终点负
					}
					else if (b2)
					{
						iList.Add((j + 1) * -1);
					}
					else
					{
						// 起点终点都不在
						double u1 = 0.0;
						double v1 = 0.0;
						Point3D pt1 = cv.GetFoot(pt , ref u1 , ref v1 );
						// A curve that passes through the column interior goes into ndel; its ends
						// are never moved, but it still takes part in the intersections below.
						if (v1 > 0.0 && v1 < 1.0)
						{
							b1 = PointInColumn(pt1 , i);
							if (b1)
							{
								ndel.Add(j + 1 );
							}
						}
					}
				}
				iList.AddRange( ndel );
				if (iList.Count == 0)
				{
				}
				else if (iList.Count == 1)
				{
					// 收一端
					double u = 0.0;
					double v = 0.0;
					// With one curve, its end is moved to the foot of the column point.
					int index = Math.Abs(iList[0]);
					if (!ndel.Contains(index))
					{
						Point3D pt2 = cvRst[index - 1].GetFoot(pt , ref u , ref v );
						if (iList[0] > 0)
						{
							cvRst[index - 1].EndPoint1 = pt2;
						}
						else
						{
							cvRst[index - 1].EndPoint2 = pt2;
						}
					}
				}
				else if (iList.Count == 2)
				{
					int index1 = Math.Abs(iList[0]) - 1;
					Curve2D cv1 = cvRst[index1];
					int index2 = Math.Abs(iList[1]) - 1;
					Curve2D cv2 = cvRst[index2];
					Point3D pt1 = new Point3D();
					Point3D pt2 = new Point3D();
					// Two curves: a single intersection inside the column moves both ends there.
					// Otherwise each end moves to its own foot and a connecting Curve2D is added
					// to cvAdd. Two intersections change nothing.
					int inum = cv1.IntersectWithCurve(cv2 , Devi.ModelDefault(), 0 , ref pt1 , ref pt2 );
					bool P1IN = true;
					if (inum == 1)
					{
						P1IN = PointInColumn(pt1, i);
					}
					if (inum == 0 || P1IN == false)
					{

						Point3D pt3 = cv1.GetFoot(pt);
						Point3D pt4 = cv2.GetFoot(pt);
						// 只调整正负为1的
						if (!ndel.Contains(index1 + 1))
						{
							if (iList[0] < 0)
							{
								cvRst[index1].EndPoint2 = pt3;
							}
							else if (iList[0] > 0)
							{
								cvRst[index1].EndPoint1 = pt3;
							}
						}
						if (!ndel.Contains(index2 + 1))
						{
							if (iList[1] < 0)
							{
								cvRst[index2].EndPoint2 = pt4;
							}
							else if (iList[1] > 0)
							{
								cvRst[index2].EndPoint1 = pt4;
							}
						}
						Curve2D ce = new Curve2D();
						ce.EndPoint1 = pt3;
						ce.EndPoint2 = pt4;
						cvAdd.Add(ce);
					}
					else if (inum == 1)
					{
						// 延伸到一起
						if (!ndel.Contains(index1 + 1))
						{
							if (iList[0] < 0)
							{
								cvRst[index1].EndPoint2 = pt1;
							}
							else if (iList[0] > 0)
							{
								cvRst[index1].EndPoint1 = pt1;
							}
						}
						if (!ndel.Contains(index2 + 1))
						{
							if (iList[1] < 0)
							{
								cvRst[index2].EndPoint2 = pt1;
							}
							else if (iList[1] > 0)
							{
								cvRst[index2].EndPoint1 = pt1;
							}
						}

					}
				}
				else
				{
					// 超过 2 个 
					List<int> dealed = new List<int>();	// 已经处理的
					// dealed holds 1-based curve indices. The loop stops once it matches iList in
					// size, so curves moved as partners are not handled again.
					dealed.AddRange( ndel );
					for (int j = 0; j < iList.Count; j++)
					{
						if (dealed.Count == iList.Count)
						{
							// 全处理完返回
							break;
						}
						int cvIndex1 = Math.Abs(iList[j]);
						Curve2D cv1 = cvRst[cvIndex1 - 1];
						// Sentinels: for an end entry it keeps the in-column intersection whose v
						// is nearest 0; for a start entry, the one whose v is nearest 1.
						double absdist = -10000.0;
						int num = -1;
						Point3D pt2 = new Point3D();
						if ( iList[j] < 0 )
						{
							absdist = 10000;
						}
						for (int k = 0; k < iList.Count; k++)
						{
							if (j == k)
							{
								continue;
							}
							int cvIndex3 = Math.Abs(iList[k]);
							Curve2D cv2 = cvRst[cvIndex3 - 1];
							Point3D pt1 = new Point3D();
							Point3D pt3 = new Point3D();
							int inum = cv1.IntersectWithCurve(cv2 , Devi.ModelDefault(), 0 , ref pt1 , ref pt3);
							// 判断交点是否在柱子里
							bool PtColumn1 = PointInColumn(pt1 , i);
							if (inum == 1 & PtColumn1)
							{
								double u = 0.0;
								double v = 0.0;
								Point3D pt4 = cv1.GetFoot(pt1 , ref u , ref v);
								if (iList[j] < 0)
								{
									// 负小 取大
									if (Math.Abs(v) < Math.Abs(absdist))
									{
										absdist = v;
										num = k;
										pt2 = pt1;
									}
								}
								else
								{
									// 正大 取小
									if (Math.Abs(v - 1) < Math.Abs(absdist - 1))
									{
										absdist = v;
										num = k;
										pt2 = pt1;
									}
								}
							}
						}
						// 连接至一点
						if ( !dealed.Contains(cvIndex1) )
						{
							// The curve counts as handled even when no in-column intersection was
							// found.
							dealed.Add(cvIndex1);
						}
						if ( num == -1 )
						{
							continue;
						}
						if (!ndel.Contains(cvIndex1))
						{
							if (iList[j] < 0)
							{
								cvRst[cvIndex1 - 1].EndPoint2 = pt2;
							}
							else if (iList[j] > 0)
							{
								cvRst[cvIndex1 - 1].EndPoint1 = pt2;
							}
						}
						// 判断是否需要调整
						int cvIndex2 = Math.Abs(iList[num]);
						if (ndel.Contains(cvIndex2))
						{
							continue;
						}
						double u1 = 0.0;
						double v1 = 0.0;
						Point3D pt5 = cvRst[cvIndex2 - 1].GetFoot(pt2 , ref u1 , ref v1 );
						// The partner curve is only lengthened, when pt2 lies before its start or
						// beyond its end, and then counts as handled.
						if (iList[num] > 0 && v1 < 0.0)
						{
							cvRst[cvIndex2 - 1].EndPoint1 = pt2;
							if ( !dealed.Contains(cvIndex2))
							{
								dealed.Add(cvIndex2);
							}
						}
						else if ( iList[num] < 0 && v1 > 1.0 )
						{
							cvRst[cvIndex2 - 1].EndPoint2 = pt2;
							if (!dealed.Contains(cvIndex2))
							{
								dealed.Add(cvIndex2);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Inside test on the column's pre-offset position, rotated by ptRot, with 50 added to each
		/// half size; a 600×400 column accepts local |x| ≤ 350 and |y| ≤ 250.
		/// </summary>
		private bool PointInColumn(Point3D point, int colIdx )
		{
			// 交点在柱子(连轴网交点)里
			Point3D col = ptoList[colIdx];
			double ang = ptRot[colIdx];
			double ecw = ptBs[colIdx];
			double ech = ptHs[colIdx];
			int ilocalx = 0;
			int ilocaly = 0;
			col.EccValue(point , ang , ref ilocalx , ref ilocaly );
			if ( Math.Abs(ilocalx) > ecw * 0.5 + 50.0 || Math.Abs(ilocaly) > ech * 0.5 + 50.0 )
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Extends each merged curve's free ends onto nearby merged curves, and may pull those
		/// curves back to meet it.
		/// </summary>
		public void ExtendGridCurve()
		{
			// 轴线延伸 到 轴线
			int num = cvRst.Count();
			for (int i = 0; i < num; i++)
			{
				Curve2D cv = cvRst[i];
				// 符合条件轴网id
				List<int> lc0 = new List<int>();	// 起点
				List<bool> ld0 = new List<bool>();
				List<int> lc1 = new List<int>();	// 终点
				List<bool> ld1 = new List<bool>();
				// 轴网起止点是否处理
				bool b0 = true;
				bool b1 = true;
				for (int j = 0; j < cvRst.Count; j++)
				{
					if ( j == i )
					{
						continue;
					}
					Curve2D cv1 = cvRst[j];
					double case1 = 0.0;
					double case2 = 0.0;
					double case3 = 0.0;
					double case4 = 0.0;
					// num1 widens the other curve's 0–1 parameter range by its width over its
					// length; width 400 and length 8000 give 0.05, so v must lie between -0.05 and
					// 1.05.
					double num1 = mcBs[j] / cv1.Length();
					bool b4 = false;
					cv1.GetFoot( cv.EndPoint1 , ref case1 , ref case2 );
					if (case2 < 1.0 + num1 && case2 > 0.0 - num1 && b0 == true && Math.Abs(case1) < mcBs[j] + 50.0)
					{
						// An end already within 1 of curve j counts as joined and is not extended.
						// b4 stops that same curve from also being used for the other end.
						if (Math.Abs(case1) < 1.0)
						{
							b0 = false;
							b4 = true;
						}
						if (case2 >= 0.0 && case2 <= 1.0)
						{
							ld0.Add(true);
						}
						else
						{
							ld0.Add(false);
						}
						lc0.Add(j);
					}
					cv1.GetFoot(cv.EndPoint2, ref case3, ref case4 );
					if (case4 < 1.0 + num1 && case4 > 0.0 - num1 && b1 == true && Math.Abs(case3) < mcBs[j] + 50.0 && b4 == false)
					{
						if (Math.Abs(case3) < 1.0 )
						{
							b1 = false;
						}
						if (case4 >= 0.0 && case4 <= 1.0)
						{
							ld1.Add(true);
						}
						else
						{
							ld1.Add(false);
						}
						lc1.Add(j);
					}
					if (b0 == false && b1 == false)
					{
						break;
					}
				}
				double num3 = -10000;  // 最大值
				Point3D fpt = new Point3D();
				int numkey = -10000;
				bool bConn = true;
				if ( b0 == true )
				{
					// When any candidate's foot lies within its own span, candidates whose foot is
					// outside are skipped.
					bool bl = ld0.Exists(e => e);
					for (int j = 0; j < lc0.Count; j++)
					{
						if ( bl && !ld0[j] )
						{
							// 只跟端点轴网交
							continue;
						}
						Curve2D cv1 = cvRst[lc0[j]];
						Point3D pt1 = new Point3D();
						Point3D pt2 = new Point3D();
						int ncase = cv.IntersectWithCurve(cv1 , Devi.ModelDefault() , 0 , ref pt1 , ref pt2 );
						if (ncase == 1)
						{
							double u = 0.0;
							double v = 0.0;
							cv.GetFoot(pt1 , ref u , ref v );
							// At the start the intersection with the largest parameter on cv is
							// kept, and at the end the smallest; ±10000 marks that none was found.
							if (v > num3)
							{
								num3 = v;
								fpt = pt1;
								numkey = lc0[j];
								bConn = ld0[j];
							}
						}
					}
					if (num3 != -10000)
					{
						cvRst[i].EndPoint1 = fpt;
						// A partner reached outside its own span has its nearer endpoint moved to
						// the same point, so the two lines meet.
						if (bConn == false)
						{
							// 连柱点轴网 需 本轴线  延伸至  连接 轴线 上
							Curve2D cv1 = cvRst[numkey];
							double d1 = cv1.EndPoint1.Distance2D( fpt );
							double d2 = cv1.EndPoint2.Distance2D(fpt);
							if (d1 > d2)
							{
								// 靠近终点
								cvRst[numkey].EndPoint2 = fpt;
							}
							else
							{
								// 近起点
								cvRst[numkey].EndPoint1 = fpt;
							}
						}
					}
				}
				num3 = 10000;	// 最小
				fpt = new Point3D();
				if (b1 == true)
				{
					bool bl = ld1.Exists(e => e);
					for (int j = 0; j < lc1.Count; j++)
					{
						if (bl && !ld1[j])
						{
							// 只跟端点轴网交
							continue;
						}
						Curve2D cv1 = cvRst[lc1[j]];
						Point3D pt1 = new Point3D();
						Point3D pt2 = new Point3D();
						int ncase = cv.IntersectWithCurve(cv1, Devi.ModelDefault(), 0, ref pt1, ref pt2);
						if (ncase == 1)
						{
							double u = 0.0;
							double v = 0.0;
							cv.GetFoot(pt1, ref u, ref v);
							if (v < num3)
							{
								num3 = v;
								fpt = pt1;
								numkey = lc1[j];
								bConn = ld1[j];
							}
						}
					}
					if (num3 != 10000)
					{
						cvRst[i].EndPoint2 = fpt;
						if (bConn == false)
						{
							// 连柱点轴网 需 本轴线  延伸至  连接 轴线 上
							Curve2D cv1 = cvRst[numkey];
							double d1 = cv1.EndPoint1.Distance2D(fpt);
							double d2 = cv1.EndPoint2.Distance2D(fpt);
							if (d1 > d2)
							{
								// 靠近终点
								cvRst[numkey].EndPoint2 = fpt;
							}
							else
							{
								// 近起点
								cvRst[numkey].EndPoint1 = fpt;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds ptRst: intersections and ends of merged lines, the feet of source segment ends
		/// left unjoined, and a point for each column.
		/// </summary>
		public void InsertPoint()
		{
			// 轴线交点计算
			List<List<Point3D>> alllist = CalcIntersectPtExt(cvRst , true );
			// 端点不连接轴网的插入
			for ( int i = 0; i < cvRst.Count; i++ )
			{
				Curve2D cv = cvRst[i];
				// 轴线交点
				List<Point3D> lc = alllist[i];
				// 轴网合并前 轴网id 集合
				List<int> lclpart = ltlPart[i];
				// 加载宽度
				double lwidth = mcBs[i];
				for (int j = 0; j < lclpart.Count; j++)
				{
					Curve2D cv1 = cvList[lclpart[j]];
					// 轴线连接柱标志
					bool bc1 = false;
					bool bc2 = false;

					// 起止点
					Point3D pt1 = cv1.EndPoint1;
					Point3D pt2 = cv1.EndPoint2; 
					List<int> ltcol = ltpConnect[lclpart[j]];	// 轴网与柱 连接关系
					// An end held by a column already counts as joined.
					bc1 = ltcol.Exists(e => e < 0);
					bc2 = ltcol.Exists(e => e > 0);
					double u1 = 0.0;
					double v1 = 0.0;
					Point3D pt3 = cv.GetFoot(pt1 , ref u1 , ref v1 );
					double u2 = 0.0;
					double v2 = 0.0;
					Point3D pt4 = cv.GetFoot(pt2 , ref u2 , ref v2 );

					// 判断交点是否属于轴线集合
					for (int k = 0; k < lc.Count; k++)
					{
						Point3D pt = lc[k];
						if (!bc1)
						{
							// 获取交点到起点距离
							double d1 = pt.Distance2D( pt3 );
							// An end also counts as joined when an existing point lies within
							// width plus 50 and within half the segment length; width 300 on a
							// 1000 segment needs a distance under 350.
							if ( d1 < lwidth + 50.0 && d1 < cv1.Length() * 0.5)
							{
								bc1 = true;
							}
						}
						if (!bc2)
						{
							// 获取交点到终点距离
							double d2 = pt.Distance2D( pt4 );
							if (d2 < lwidth + 50.0 && d2 < cv1.Length() * 0.5)
							{
								bc2 = true;
							}
						}
					}
					// 加点
					if (!bc1)
					{
						ptRst.Add(pt3);
						alllist[i].Add(pt3);
					}
					if (!bc2)
					{
						ptRst.Add(pt4);
						alllist[i].Add(pt4);
					}
				}
			}
			// 轴网集合点与轴线垂直并在柱上的插入
			for (int i = 0; i < ptList.Count; i++)
			{
				Point3D pt = ptList[i];
				// 判断
				bool bl = false;
				for (int j = 0; j < cvRst.Count; j++)
				{
					Curve2D cv = cvRst[j];
					double u = 0.0;
					double v = 0.0;
					Point3D ptfoot = cv.GetFoot(pt , ref u , ref v );
					// Each column may reach past the curve ends by half of width plus height, as a
					// fraction of the curve length.
					double d1 = ( ptBs[i] + ptHs[i] ) * 0.5; 
					double d2 = d1 / cv.Length();

					if (v < -d2 || v > (1.0 + d2) )
					{
						continue;
					}
					bool bc = PointInColumn(ptfoot, i );
					if (bc)
					{
						// 如果交点附近存在 就不新增
						List<Point3D> pts = alllist[j];
						bool bc1 = false;
						foreach (Point3D pt1 in pts)
						{
							// The foot is skipped if the curve already has a point in this column,
							// and only the first matching curve is used.
							bc = PointInColumn(pt1, i);
							if (bc)
							{
								// 附近存在
								bc1 = true;
								break;
							}
						}
						if (!bc1)
						{
							ptRst.Add(ptfoot);
							alllist[j].Add(ptfoot);
						}
						bl = true;
						// 判断下一个点
						break;
					}
				}
				// A column that lies on no merged curve adds its own point.
				if ( bl == false )
				{
					// 没找到所属轴网
					ptRst.Add(pt);
				}
			}
			//  交点集
			ptRst = FilterSamePoint(ptRst);
		}

		/// <summary>
		/// Returns, for each curve, the points where it crosses later curves, also stored on the
		/// partner. At most two are taken per pair; with bContain its own ends come first. Each
		/// list is thinned.
		/// </summary>
		private List<List<Point3D>> CalcIntersectPtExt(List<Curve2D> Cvs , bool bContain = false )
		{
			// 计算轴线交点
			List<List<Point3D>> rstCvPts = new List<List<Point3D>>();
			for (int i = 0; i < Cvs.Count; i++)
			{
				List<Point3D> lp = new List<Point3D>();
				rstCvPts.Add(lp);
			}
			for (int i = 0; i < Cvs.Count; i++)
			{
				Curve2D cv = Cvs[i].Copy(); ;
				if ( bContain == true )
				{
					// 是否记录 自身轴线 两端点
					rstCvPts[i].Add( cv.EndPoint1.Copy() );
					rstCvPts[i].Add( cv.EndPoint2.Copy() );
				}
				for (int j = i + 1; j < Cvs.Count; j++)
				{
					Curve2D cv1 = Cvs[j].Copy();
					Point3D[] ttpt = new Point3D[2];
					int num = 0;

					if ( cv1.GetIsArc() == false )
					{
						num = cv.IntersectWithLine( cv1 as Line2D , Devi.Default(), 1 , ref ttpt[0] , ref ttpt[1] );
					}
					else
					{
						num = cv.IntersectWithArc(cv1 as Arc2D, Devi.Default(), 1, ref ttpt[0], ref ttpt[1]);
					}
					if (num > 2)
					{
						num = 2;
					}
					for (int k = 0; k < num; k++)
					{
						rstCvPts[i].Add(ttpt[k]);
						rstCvPts[j].Add(ttpt[k]);
					}
				}
			}
			for (int i = 0; i < rstCvPts.Count; i++)
			{
				rstCvPts[i] = FilterSamePoint(rstCvPts[i]);
			}
			return rstCvPts;
		}

		/// <summary>
		/// Keeps a point only when no later point lies within 50, so the last point of each cluster
		/// survives. Points at 0, 40 and 80 on a line leave only the one at 80.
		/// </summary>
		private static List<Point3D> FilterSamePoint( List<Point3D> pts )
		{
			// 去除相邻两点距离小于50的点
			List<Point3D> rstpts = new List<Point3D>();
			for ( int i = 0; i < pts.Count; i ++ )
			{
				Point3D p1 = pts[i].Copy();
				bool bc = false;
				for ( int j = i + 1; j < pts.Count; j ++ )
				{
					Point3D p2 = pts[j];
					double d1 = p1.Distance2D(p2);
					if ( d1 < 50.0 )
					{
						bc = true;
						break;
					}
				}
				if ( bc == false )
				{
					rstpts.Add( p1 );
				}
			}
			return rstpts;
		}

		// 独立模块

		public void CreateGridElement()
		{
			// 贯通轴网 三维转二维
			cvRstCurve.Clear();
			cvRstTemp.Clear();
			// Collects every non-null Axis curve into cvRstCurve and records in cvRstTemp each
			// merged line matching one, parallel within 50 with both ends within 50 in either
			// direction.
			foreach (KeyValuePair<int, Axis> axis in Axislist)
			{
				Axis item = axis.Value;
				if (item != null)
				{
					// 贯通轴网与普通轴网进行比较 一模一样 丢弃不显示
					Curve2D cv = item.GetCurve();
					cvRstCurve.Add( cv );
					// 比较出重叠轴网并记录
					double ecc = 0.0;
					Devi devi = Devi.ModelDefault();
					for (int i = 0; i < cvRst.Count; i++) 
					{
						if (cvRst[i].IsParallelTo(cv, devi, ref ecc) == true)
						{
							if (Math.Abs(ecc) <= 50)
							{
								if (cvRst[i].EndPoint1.Equal2D(cv.EndPoint1, 50) && cvRst[i].EndPoint2.Equal2D(cv.EndPoint2, 50) ||
									cvRst[i].EndPoint1.Equal2D(cv.EndPoint2, 50) && cvRst[i].EndPoint2.Equal2D(cv.EndPoint1, 50))
								{
									cvRstTemp.Add(i);
								}
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Same match test as CreateGridElement, also requiring the same arc or line type; returns
		/// the first match in cvlist, or cv itself when none matches.
		/// </summary>
		public Curve2D CompareAxis( Curve2D cv , List<Curve2D> cvlist)
		{
			double ecc = 0.0;
			Devi devi = Devi.ModelDefault();
			for (int i = 0; i < cvlist.Count; i++)
			{
				if (cvlist[i].IsParallelTo(cv, devi, ref ecc) == true)
				{
					if (Math.Abs(ecc) <= 50.0)
					{
						if (cvlist[i].EndPoint1.Equal2D(cv.EndPoint1, 50.0) && cvlist[i].EndPoint2.Equal2D(cv.EndPoint2, 50.0) ||
							cvlist[i].EndPoint1.Equal2D(cv.EndPoint2, 50.0) && cvlist[i].EndPoint2.Equal2D(cv.EndPoint1, 50.0))
						{
							// 如果圆弧, 也是圆弧
							if (cvlist[i].GetIsArc() == cv.GetIsArc())
							{
								return cvlist[i];
							}
						}
					}
				}
			}
			return cv;
		}

		/// <summary>
		/// Returns the merged lines whose index is not in cvRstTemp.
		/// </summary>
		private List<Curve2D> reGridAxic( )
		{
			 
			List<Curve2D> resultAxis = new List<Curve2D>();
			// 重新刷新
			// 默认直接添加轴网
			for (int i = 0; i < cvRst.Count; i++)
			{
				// 开始设立true 为添加
				bool isadd = true;
				foreach (int item in cvRstTemp)
				{
					if (i == item)
					{
						isadd = false;
					}
				}
				if (isadd)
				{
					resultAxis.Add(cvRst[i]);
				}
			}
			return resultAxis;
		}

		/// <summary>
		/// Appends, without clearing the caller's lists, the kept merged lines, then the cvAdd
		/// connectors and the Axis curves, and finally the nodes.
		/// </summary>
		public void CorrespondenceAxisLable(ref List<Curve2D> axic2d , ref List<Point3D> point3Ds)
		{

			foreach (var item in reGridAxic())
			{
				axic2d.Add(item);
			}
			foreach (var item in cvAdd)
			{
				axic2d.Add(item);
			}
			foreach (var item in cvRstCurve)
			{
				axic2d.Add(item);
			}
			foreach (var item in ptRst)
			{
				point3Ds.Add(item);
			}
		}


	}
}

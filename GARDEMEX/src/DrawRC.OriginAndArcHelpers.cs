using System;
using System.Collections.Generic;
using System.Linq;
using AxCADBuilderLib;
using CADBuilderLib;

namespace GARDEMEX
{
	public partial class DrawRC
	{
		/**********************************
		 * 原点をずらす（X1通りとY1通りの交点を原点にする）
		 **********************************/
		private void MoveOrigin(IfcLoad il)
		{
			try
			{
				double dOrgX = 0.0;
				double dOrgY = 0.0;
				bool bX = false;
				bool bY = false;
				foreach (IfcGrid grid in il.GridAry)
				{
					if (grid.Kubun == (short)ModDefine.IfcGridKubun.GRD_X_VAL)
					{
						if (!bX || grid.St.X < dOrgX)
						{
							dOrgX = grid.St.X;
						}
						bX = true;
					}
					else if (grid.Kubun == (short)ModDefine.IfcGridKubun.GRD_Y_VAL)
					{
						if (!bY || grid.St.Y < dOrgY)
						{
							dOrgY = grid.St.Y;
						}
						bY = true;
					}
				}
				if (!bX && !bY)
				{
					return;
				}

				//全要素を移動
				DrawElements elms = _drawCB.DrawElements();
				List<int> nElmAry = new List<int>();
				for (int i = 0; i < elms.Count; i++)
				{
					nElmAry.Add(((DrawElement)elms[i]).ElmNo);
				}
				if (nElmAry.Count > 0)
				{
					_drawCB.EditMove(nElmAry.Count, nElmAry.ToArray(), dOrgX, dOrgY, 0.0, 1.0, false, 0.0, 0.0);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/**********************************
		 * 同じ位置（同じ交点・同じ階）に重なった柱を削除する（IFC：高い方の柱を残す）
		 **********************************/
		private void RemoveSamePosColumn(List<int> nPointIDAry, List<int> nPointFlrAry, List<List<int>> nElmList, List<double> dHeight)
		{
			RemoveSamePosColumnSTB(nPointIDAry, nPointFlrAry, nElmList, dHeight, null);
		}

		/**********************************
		 * 同じ位置（同じ交点・同じ階）に重なった柱を削除する
		 * （STB：断面情報のある柱（種別0）を優先し、同じ種別なら高い方の柱を残す）
		 **********************************/
		private void RemoveSamePosColumnSTB(List<int> nPointIDAry, List<int> nPointFlrAry, List<List<int>> nElmList, List<double> dHeight, List<short> nTypeList)
		{
			try
			{
				int nCount = Math.Min(Math.Min(nPointIDAry.Count, nPointFlrAry.Count), Math.Min(nElmList.Count, dHeight.Count));
				bool[] bDel = new bool[nCount];
				for (int i = 0; i < nCount; i++)
				{
					if (bDel[i] || nPointIDAry[i] < 1)
					{
						continue;
					}
					for (int j = i + 1; j < nCount; j++)
					{
						if (bDel[j] || nPointIDAry[j] != nPointIDAry[i] || nPointFlrAry[j] != nPointFlrAry[i])
						{
							continue;
						}

						//残す柱を決める
						int nDel = j;
						if (nTypeList != null && j < nTypeList.Count && nTypeList[i] != nTypeList[j])
						{
							nDel = (nTypeList[i] == 0) ? j : i;
						}
						else if (dHeight[j] > dHeight[i])
						{
							nDel = i;
						}
						bDel[nDel] = true;

						List<int> nElm = nElmList[nDel].Where(n => n > 0).ToList();
						if (nElm.Count > 0)
						{
							_drawCB.Delete(nElm.Count, nElm.ToArray());
						}
						if (nDel == i)
						{
							break;
						}
					}
				}

				//削除した柱を一覧から外す
				for (int i = nCount - 1; i >= 0; i--)
				{
					if (bDel[i])
					{
						nPointIDAry.RemoveAt(i);
						nPointFlrAry.RemoveAt(i);
						nElmList.RemoveAt(i);
						dHeight.RemoveAt(i);
						if (nTypeList != null && i < nTypeList.Count)
						{
							nTypeList.RemoveAt(i);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/**********************************
		 * 円弧（中心arcC、始点st→終点edの反時計回り）の始点側（bStart=true）または終点側へ
		 * 弧に沿って距離dだけ延ばした点を求める（dが負なら内側へ縮める）
		 **********************************/
		private Point getArcExtendPos(Point arcC, Point st, Point ed, bool bStart, double d)
		{
			Point pt = new Point();
			Point bp = bStart ? st : ed;
			double r = Math.Sqrt((bp.X - arcC.X) * (bp.X - arcC.X) + (bp.Y - arcC.Y) * (bp.Y - arcC.Y));
			if (r < double.Epsilon)
			{
				pt.X = bp.X;
				pt.Y = bp.Y;
				pt.Z = bp.Z;
				return pt;
			}
			double ang = Math.Atan2(bp.Y - arcC.Y, bp.X - arcC.X);
			ang += (bStart ? -d : d) / r;
			pt.X = arcC.X + r * Math.Cos(ang);
			pt.Y = arcC.Y + r * Math.Sin(ang);
			pt.Z = bp.Z;
			return pt;
		}

		/**********************************
		 * 円弧（中心arcC、始点st→終点edの反時計回り）の長さを求める
		 **********************************/
		private double getArcLength(Point arcC, Point st, Point ed)
		{
			double r = Math.Sqrt((st.X - arcC.X) * (st.X - arcC.X) + (st.Y - arcC.Y) * (st.Y - arcC.Y));
			double sa = Math.Atan2(st.Y - arcC.Y, st.X - arcC.X);
			double ea = Math.Atan2(ed.Y - arcC.Y, ed.X - arcC.X);
			double sweep = ea - sa;
			while (sweep <= 0.0)
			{
				sweep += Math.PI * 2;
			}
			return r * sweep;
		}

		/**********************************
		 * パラペットの始点終点を通り芯・交点に合わせる（パラペット線を交点探索の対象にする）
		 **********************************/
		private bool get2PointSpUsePtGdPara(short arc, Point st, Point ed, Point arcC, DrawRCPoint[] drPt, DrawRCGrid drGd, short nCodeFlr)
		{
			return get2PointSpUsePtGd2(9, arc, st, ed, arcC, drPt, drGd, nCodeFlr);
		}
	}
}

/*
 * Draws grid lines, their intersection points, two-point members and slabs through the shared
 * drawing object _drawCB, and tags each element it creates with a typed user-area record.
 * DrawGridSubLine lengthens and draws one grid line. It then calls DrawPoint for each crossing
 * with grid elements on the two grid layers. DrawPoint first asks GetPointID whether a point
 * already lies within 20 units, so each location keeps a single intersection point. draw2PointSp
 * and drawSlab look up the floor's layers in _flrAry and draw outlines and a name label inside a
 * named group. The drawing methods bracket their attribute changes with PushAttr and PopAttr.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARDEMEX
{
    /**	<summary>
	 *	RC図を作成するクラス
	 *	</summary>
	 *	<remarks>Created 2018/03/27</remarks>
	 *	<history></history>
	 */
	public partial class DrawRC
	{

		////////////////////////////////////////////////////////////
		/**	<summary>
		 *	通り芯下線を図面作成
		 *	</summary>
		 *	<param name="dt">IfcGrid</param>
		 *	<returns>線No</returns>
		 *	<remarks>Created 2018/04/05</remarks>
		 *	<history></history>
		 */
        public int DrawGridSubLine(IfcGrid dt)
		{
			// Element number of the grid line, returned to the caller; -1 is returned instead if
			// any step throws.
			int elmNo = 0;

			try
			{
				// The saved attributes are restored before the early return for an unnamed grid,
				// at the normal end and in the catch block.
				_drawCB.PushAttr();

				//-----< 描画属性を設定 >-----
				if ((dt.Kubun == (short)ModDefine.IfcGridKubun.GRD_X_VAL) || (dt.Kubun == (short)ModDefine.IfcGridKubun.GRD_Y_VAL))
				{
					// X and Y grids go to "通り芯層" and other kinds go to "任意通り芯層"; the intersection
					// search below masks exactly these two layers.
					_drawCB.SetLayerNameInfo("通り芯層", true, true, true);
				}
				else
				{
					_drawCB.SetLayerNameInfo("任意通り芯層", true, true, true);
				}

				_drawCB.LineType = 7;
				_drawCB.LineColor = 11;
				// Dimension and text colours follow the line colour, so the name frames match the
				// grid line.
				_drawCB.DimTextColor = _drawCB.LineColor;
				_drawCB.DimSlineColor = _drawCB.LineColor;
				_drawCB.DimArrowColor = _drawCB.LineColor;
				_drawCB.TextColor = _drawCB.LineColor;
				_drawCB.TextFrameColor = _drawCB.LineColor;
				_drawCB.TextPosition = 4;
				_drawCB.TextFrameType = 5;
				_drawCB.TextFrameSize = 200;
				_drawCB.TextFrameFixed = true;

				//-----< 通り芯線作画 >-----
				double dPadding = 0.0;
				// Only X and Y grids are lengthened, by 7500 at each end; other kinds keep their
				// stored length.
				if ((dt.Kubun == (short)ModDefine.IfcGridKubun.GRD_X_VAL) || (dt.Kubun == (short)ModDefine.IfcGridKubun.GRD_Y_VAL))
				{
					dPadding = 7500;
				}
				double[] ppt = new double[4];
				ppt[0] = dt.St.X;
				ppt[1] = dt.St.Y;
				ppt[2] = dt.Ed.X;
				ppt[3] = dt.Ed.Y;

				bool bSwapping = false;
				double dAngle = 0.0;
				int i;

				// Circumferential grids are drawn as an arc from the centre angle of St to that of
				// Ed, and skip the reordering and lengthening.
				if (dt.Kubun == (short)ModDefine.IfcGridKubun.GRD_CIRCUMFERENCE)
				{
					//円弧
					double[] pp = new double[2];

					//自位置の角度
					pp[0] = _drawCB.GetVectAngle((double)(dt.St.X - dt.ArcC.X), (double)(dt.St.Y - dt.ArcC.Y));

					//始点終点の角度
					pp[1] = _drawCB.GetVectAngle((double)(dt.Ed.X - dt.ArcC.X), (double)(dt.Ed.Y - dt.ArcC.Y));

					elmNo = (int)_drawCB.AddArc2(dt.ArcC.X, dt.ArcC.Y, dt.ArcR, pp[0], pp[1]);
				}
				else
				{
					//円弧以外
					if (ppt[1] - ppt[3] < 1)
					{
						// In this branch start Y is not at least 1 above end Y, so the ends are
						// swapped only when start X exceeds end X.
						if (ppt[0] > ppt[2])
						{
							bSwapping = true;
						}
					}
					else if (ppt[1] > ppt[3])
					{
						// Start Y exceeds end Y by 1 or more here, so the ends are swapped; e.g.
						// St (0,3000), Ed (0,0) becomes St (0,0), Ed (0,3000).
						bSwapping = true;
					}
					if (bSwapping == true)
					{
						// dAngle serves as the swap temporary before it receives the line angle.
						dAngle = ppt[0];
						ppt[0] = ppt[2];
						ppt[2] = dAngle;
						dAngle = ppt[1];
						ppt[1] = ppt[3];
						ppt[3] = dAngle;
					}

					dAngle = _drawCB.GetVectAngle(ppt[2] - ppt[0], ppt[3] - ppt[1]);
					// The start moves by -dPadding and the end by +dPadding along the line angle;
					// e.g. a 6000 long X grid becomes 6000 + 2 × 7500 = 21000 long.
					_drawCB.GetAngPos(ppt[0], ppt[1], dAngle, -dPadding, ref ppt[0], ref ppt[1]);
					_drawCB.GetAngPos(ppt[2], ppt[3], dAngle, dPadding, ref ppt[2], ref ppt[3]);

					elmNo = _drawCB.AddLine(ppt[0], ppt[1], ppt[2], ppt[3]);
				}

				//-----< データ設定 >-----
				CADBuilderLib.DrawElement elm = _drawCB.DrawElement(elmNo);
				// Record layout: Kubun short at offset 0, ID int at 2, Dist double at 6, Name
				// string from 14. o advances by each field's size so each field follows the
				// previous one.
				elm.SetTag((int)SpecialtyType.SPECIALTY_TYPE_GRID);

				short o = 0;
                elm.SetUserAreaInt(o, (short)dt.Kubun);
				o += 2;

                elm.SetUserAreaLong(o, dt.ID);
				o += 4;

                elm.SetUserAreaDouble(o, dt.Dist);
				o += 8;

                elm.SetUserAreaStr(o, dt.Name);
                // A string takes LenB6 bytes plus one terminator byte.
                o += (short)(CB.LenB6(dt.Name) + 1);

				//-----< 図数の全選択 >-----
				_drawCB.CrossedSelect(false, elmNo);

				// This is the selection left by CrossedSelect on the new line, i.e. the elements
				// it crosses.
				CADBuilderLib.DrawElements sel = _drawCB.SelectElements();

				//	種別と階
				short[] pLayNoA = new short[2];
				// bSwapping is reused as a throwaway target for the three flag outputs of
				// GetLayerNameInfo.
				bSwapping = false;

				//	クリアーマスクレイヤ
				_drawCB.ClearElementMask();

				//	レイヤの取得
				_drawCB.GetLayerNameInfo("通り芯層", ref pLayNoA[0], ref bSwapping, ref bSwapping, ref bSwapping);
				_drawCB.GetLayerNameInfo("任意通り芯層", ref pLayNoA[1], ref bSwapping, ref bSwapping, ref bSwapping);
				// The mask narrows the selection to the two grid layers, so only grid elements are
				// intersected.
				_drawCB.SetElementMask(2, 2, pLayNoA);

				//	マスク
				sel = sel.MaskedElements();

				//	通り芯線と交差線の交点を作画

				//	通り芯線と交差線の線数分ループ
				short iQty = 0, sp1 = 0;
				// These are declared as object because GetIntersectPoint fills them by ref with
				// arrays, which are cast back to double[] below.
				object pX = 0.0, pY = 0.0, pAng = 0.0, pLen = 0.0;

				pX = new double[3];
				pY = new double[3];

				DrawRCPoint drawPt = new DrawRCPoint(this);


				for (i = 0; i < sel.Count; i++)
				{
					elm = sel[i];

					// Only element types 2 and 4 are intersected; other types are passed over.
					if (elm.Type == 2 || elm.Type == 4)
					{
						//交点座標
						_drawCB.GetIntersectPoint(elmNo, elm.ElmNo, ref iQty, 2, ref pX, ref pY, ref sp1, 0, ref pAng, ref pLen);

						double[] pt1X = new double[iQty];
						double[] pt1Y = new double[iQty];

						// The newly sized arrays are replaced by the arrays the library returned;
						// iQty is how many entries to read.
						pt1X = (double[])pX;
						pt1Y = (double[])pY;

						short j = 0;
						short free = 1;
						short line = 0;


						for (j = 0; j < iQty; j++)
						{
							free = 1;
							line = 0;

							if (dt.Kubun == (short)ModDefine.IfcGridKubun.GRD_X_VAL || dt.Kubun == (short)ModDefine.IfcGridKubun.GRD_Y_VAL)
							{
								if (elm.GetUserAreaInt(0) == (short)ModDefine.IfcGridKubun.GRD_X_VAL || elm.GetUserAreaInt(0) == (short)ModDefine.IfcGridKubun.GRD_Y_VAL)
								{
									free = 0;
									line = 1;
								}
								else
								{
									line = 2;
                                    if (dt.Kubun == (short)ModDefine.IfcGridKubun.GRD_Y_VAL)
									{
										line = 3;
									}
								}
							}
							else
							{
                                if (elm.GetUserAreaInt(0) == (short)ModDefine.IfcGridKubun.GRD_X_VAL)
								{
									line = 2;
								}
                                else if (elm.GetUserAreaInt(0) == (short)ModDefine.IfcGridKubun.GRD_Y_VAL)
								{
									line = 3;
								}
								else
								{
									line = 4;
								}
							}

							// ID -1 lets DrawPoint allocate the next free ID; a location that
							// already holds a point is skipped there.
							DrawPoint(-1, pt1X[j], pt1Y[j], free, line);
						}
					}
				}

				//-----< 通芯名文字 >-----
				//文字が無いとき
                if (dt.Name.Length == 0)
				{
					// An unnamed grid gets no labels; the attributes are restored before this
					// early return.
					_drawCB.PopAttr();
					//戻り値付きのreturnが必要
					return elmNo;
				}

				// Label offset: TextFrameSize 200 × 50 / 10 = 1000, halved to 500. Each label is
				// pushed that far beyond the line ends.
				double dDiamRadius = ((double)_drawCB.TextFrameSize * 50) / 10;
				dDiamRadius = dDiamRadius / 2;

				// ppt still holds the ordered, lengthened ends from above, so the labels sit
				// outside them; for an arc it holds the raw St and Ed.
				dAngle = _drawCB.GetVectAngle(ppt[2] - ppt[0], ppt[3] - ppt[1]);
				_drawCB.GetAngPos(ppt[0], ppt[1], dAngle, -dDiamRadius, ref ppt[0], ref ppt[1]);
				_drawCB.GetAngPos(ppt[2], ppt[3], dAngle, dDiamRadius, ref ppt[2], ref ppt[3]);

				double[] cen = new double[1];
				double[] cen2 = new double[1];

				int[] group = new int[3];

				cen[0] = ppt[0];
				cen2[0] = ppt[1];
                // One label goes at each end, both showing the grid name.
                group[0] = _drawCB.AddString(1, cen, cen2, dt.Name);

				cen[0] = ppt[2];
				cen2[0] = ppt[3];
				group[1] = _drawCB.AddString(1, cen, cen2, dt.Name);

				short nLoop;
				for (nLoop = 0; nLoop < 2; nLoop++)
				{
					elm = _drawCB.DrawElement(group[nLoop]);
					o = 0;
					// Label record: tag at 0, a zero long at 2, the grid ID at 6 and Kubun at 10.
					// This links each label back to its grid line.
					elm.SetUserAreaInt(o, (short)SpecialtyType.SPECIALTY_TYPE_GRIDNAME);
					o += 2;

					elm.SetUserAreaLong(o, 0);
					o += 4;

                    elm.SetUserAreaLong(o, dt.ID);
					o += 4;

                    elm.SetUserAreaInt(o, dt.Kubun);
					o += 2;

				}

				_drawCB.PopAttr();
			}
			catch (Exception ex)
			{
				// The message goes to the console, attributes are restored and -1 replaces the
				// element number.
				Console.WriteLine(ex.Message);
				_drawCB.PopAttr();
				return -1;
			}
			return elmNo;
		}
		////////////////////////////////////////////////////////////
		/**	<summary>
	 *	交点を作画
	 *	</summary>
	 *	<param name="ptID">交点ID</param>
	 *	<param name="ptX">X位置</param>
	 *	<param name="ptY">Y位置</param>
	 *	<param name="ptFree">0:固 , 1:自由</param>
	 *	<param name="ptLine">1:ei_X 2:ei_Y 3:ei_Xn 4:ei_Yn</param>
	 *	<returns></returns>
	 *	<remarks>Created 2018/04/04</remarks>
	 *	<history></history>
	 */
        public int DrawPoint(int ptID, double ptX, double ptY, short ptFree, short ptLine)
		{
			try
			{
				//	同じ位置の交点があるか
				if (0 < GetPointID(ptX, ptY))
				{
					// GetPointID returns a positive ID when a point already lies within 20 units;
					// nothing is drawn then and -1 is returned.
					return -1;
				}

				//	交点IDの指定が無い時は一意な値を設定
				if (ptID == -1)
				{
					//	最大値を取得
					ptID = GetMaxID((short)SpecialtyType.SPECIALTY_TYPE_PINT);
					// The new ID is one above the highest existing intersection-point ID, e.g. 41
					// when the maximum is 40.
					ptID++;
				}

				string group = "";
				// The current group is saved and cleared so the point does not join the caller's
				// group; it is restored after drawing.
				_drawCB.GetCurrentGroup(ref group);
				_drawCB.SetCurrentGroup("");

				_drawCB.PushAttr();
				_drawCB.SetLayerNameInfo("通り芯交点層", true, true, true);
				_drawCB.LineColor = 11;

				int elmNo = _drawCB.AddPoint(ptX, ptY);

				//	CADBuilderLib.DrawElement型
				CADBuilderLib.DrawElement elm = _drawCB.DrawElement(elmNo);		

				// Record: 1 at offset 0, ID int at 2, free flag at 6, line kind at 8. GetPointID
				// reads the ID back from offset 2.
				elm.SetTag((short)SpecialtyType.SPECIALTY_TYPE_PINT);

				short iIndex = 0;
				elm.SetUserAreaInt(iIndex, 1);
				iIndex += 2;

				elm.SetUserAreaLong(iIndex, ptID);
				iIndex += 4;

				elm.SetUserAreaInt(iIndex, ptFree);
				iIndex += 2;

				elm.SetUserAreaInt(iIndex, ptLine);
				iIndex += 2;

				_drawCB.PopAttr();
				_drawCB.SetCurrentGroup(group);

				// Returns the ID actually used, which is the caller's own when ptID was not -1.
				return ptID;


			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				// An exception yields -1, the same value as an existing point.
				return -1;
			}

		}

        ////////////////////////////////////////////////////////////
        /**	<summary>
         *	交点IDを取得
         *	</summary>
         *	<param name="ptX">X位置</param>
         *	<param name="ptY">Y位置</param>
         *	<returns>交点ID</returns>
         *	<remarks>Created 2018/04/04</remarks>
         *	<history></history>
         */
        public int GetPointID(double ptX, double ptY)
		{
			try
			{
				bool bSwap = false;
				double X = 0, Y = 0;

				//	交点のレイヤ番号を取得
				short iLayNo = 0;
				// Layer number of "通り芯交点層", where DrawPoint places intersection points.
				_drawCB.GetLayerNameInfo("通り芯交点層", ref iLayNo, ref bSwap, ref bSwap, ref bSwap);

				//	図数の取得
				CADBuilderLib.DrawElement elm = null;
				CADBuilderLib.DrawElements sel = _drawCB.LayerElements(iLayNo);

				//	距離を算出するため配列を用意
				double[] pX = new double[5];
				double[] pY = new double[5];

				// These are the corners of a 100 by 100 square centred on the query point, closed
				// by repeating the first corner. Only their minimum and maximum are used, as the
				// selection box.
				pX[0] = ptX - 50;
				pY[0] = ptY + 50;

				pX[1] = ptX + 50;
				pY[1] = ptY + 50;

				pX[2] = ptX + 50;
				pY[2] = ptY - 50;

				pX[3] = ptX - 50;
				pY[3] = ptY - 50;

				pX[4] = pX[0];
				pY[4] = pY[0];

				//	マスクレイヤ番号の配列を生成
				int[] layNoS = new int[1];
				layNoS[0] = iLayNo;
				//	マスク
				_drawCB.SetElementMask(2, (short)layNoS.Count(), layNoS);
				// Selects elements of that layer inside the box; this selection replaces the
				// result of LayerElements.
				_drawCB.MaskedSelect(false, pX.Min(), pY.Min(), pX.Max(), pY.Max());
				sel = _drawCB.SelectElements();

				//	交点と指定位置の距離が一番近い交点を持つ交点IDを返す
				//	交点IDと距離
				List<int> ptIDS = new List<int>();
				List<double> dist = new List<double>();

				//	交点数分ループ
			    for (int i = 0; i < sel.Count; i++)
				{
					elm = sel[i];
					elm.GetPointData(ref X, ref Y);

					//	交点と指定位置の距離を算出
					//	距離20以内の交点をIDと距離で保持
					double d = _drawCB.Get2PDist(ptX, ptY, X, Y);
					// Only points closer than 20 count; the ±50 box contains that whole circle.
					if (d < 20)
					{
						short iIndex = 0;

						//	タグ 型:short
						iIndex += 2;
						//	交点ID 型:int
						int ptID = elm.GetUserAreaLong(iIndex);
						// Offset 2 is where DrawPoint stores the ID.
						iIndex += 4;
						//	自由:0/固:1 型:short
						elm.GetUserAreaInt(iIndex);

						ptIDS.Add(ptID);
						dist.Add(d);
					}
				}

				//	交点が無い時は0
				if (ptIDS.Count() > 0)
				{
					// The closest match wins; e.g. points 5 and 12 away return the first one's ID.
					// On a tie, IndexOf picks the earlier one.
					return (ptIDS[dist.IndexOf(dist.Min())]);
				}
				else
				{
					return 0;
				}

			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			// 0 means no point was found, and is also returned after an exception.
			return 0;
		}

		////////////////////////////////////////////////////////////
		/**	<summary>
		 *	２点描画
		 *	</summary>
		 *	<param name="spType">２点種別(1:壁,2:床,3:基礎,4:軸,5:梁)</param>
		 *	<param name="spID">ひも付ID</param>
		 *	<param name="namType">名称(タケ)</param>
		 *	<param name="namMark">名称(カナ)</param>
		 *	<param name="spColor">現在の色</param>
		 *	<param name="codeFlr">階コード</param>
		 *	<param name="spW">基礎の場合幅,梁は高さ,それ以外はDUMMY</param>
		 *	<param name="st">開始点(Ｚは無視する)</param>
		 *	<param name="ed">終点点(Ｚは無視する)</param>
		 *	<param name="arcC">円弧用の中心点</param>
		 *	<param name="arcR">円弧用の半径</param>
		 *	<param name="arc">１：円弧、０：直線を描画</param>
		 *	<param name="elmNo">作成図形の要素番号が格納される</param>
		 *	<param name="offsetLR">図形起点から通芯の直行する距離が格納される</param>
		 *	<param name="drawPt">開始終点の頂点情報</param>
		 *	<param name="drawGd">通芯の頂点情報</param>
		 *	<returns>図形を作成したグループ名</returns>
		 *	<remarks>Created 2018/04/04</remarks>
		 *	<history></history>
		 */
        private string draw2PointSp(short spType, int spID, String namType, String namMark,
			short spColor, short codeFlr, double spW, Point st, Point ed, Point arcC,
			double arcR, short arc, List<int> elmNo, List<Point> offsetLR, List<DrawRCPoint> drawPt,
			List<DrawRCGrid> drawGd)
		{
			try
			{
				double[] p = new double[2];
				double[] pp = new double[2];

				//-----< 開始終点の優先順位確立 >-----
				bool bFlg = false;
				// Straight members are reordered to run upward, or left to right when nearly
				// horizontal (|dy| < 1); e.g. St (500,0), Ed (0,0.5) is swapped. Arcs keep their
				// given direction.
				if (arc == 0) //直線
				{
					if (Math.Abs(ed.Y - st.Y) < 1)
					{
						if (ed.X < st.X)
						{
							bFlg = true;
						}
					}
					else if (ed.Y < st.Y)
					{
						bFlg = true;
					}
					if (bFlg == true)
					{
						Point dPoint = new Point();
						dPoint = st;
						st = ed;
						ed = dPoint;
					}
				}
				// p holds the X values and pp the Y values of the ordered start and end.
				p[0] = st.X;
				pp[0] = st.Y;
				p[1] = ed.X;
				pp[1] = ed.Y;

				//-----< 通芯の頂点算出 >-----
				DrawRCGrid drawCBGrd = new DrawRCGrid(this, _iniFolderPath);

				//始点終点の通芯の頂点位置と移動後の開始終点位置
				DrawRCPoint[] drawRCPoint = new DrawRCPoint[2];
				// Type 9 uses get2PointSpUsePtGdPara and every other type uses
				// get2PointSpUsePtGd2. Both fill the two DrawRCPoint entries and the grid object.
				if (spType == 9) //梁
				{
					get2PointSpUsePtGdPara(arc, st, ed, arcC, drawRCPoint, drawCBGrd, codeFlr);
				}
				else
				{
					get2PointSpUsePtGd2(spType, arc, st, ed, arcC, drawRCPoint, drawCBGrd, codeFlr);
				}

				// The caller's lists receive the grid and both vertices, start vertex first.
				drawGd.Add(drawCBGrd);
				drawPt.Add(drawRCPoint[0]); //基準になる頂点情報
				drawPt.Add(drawRCPoint[1]);

				//-----< 図面に書き出した通芯グループの頂点位置、起点終点情報を記憶
				Point point = new Point();
				double[] po = new double[2];

				// offsetLR is cleared and refilled with two vectors. Each runs from a vertex's Put
				// position to the point GetOnPoint returns for it on the st–ed line.
				offsetLR.Clear();
				_drawCB.GetOnPoint(p[0], pp[0], p[1], pp[1], drawRCPoint[0].Put.X, drawRCPoint[0].Put.Y, ref po[0], ref po[1]);
				point.X = po[0] - drawRCPoint[0].Put.X;
				point.Y = po[1] - drawRCPoint[0].Put.Y;
				offsetLR.Add(point);

				point = new Point();
				_drawCB.GetOnPoint(p[0], pp[0], p[1], pp[1], drawRCPoint[1].Put.X, drawRCPoint[1].Put.Y, ref po[0], ref po[1]);
				point.X = po[0] - drawRCPoint[1].Put.X;
				point.Y = po[1] - drawRCPoint[1].Put.Y;
				offsetLR.Add(point);

				//-----< ２点図形の作画 >-----
				CADBuilderLib.DrawElement elm2 = null;

				_drawCB.PushAttr();
				string group = getGroupName(spType, spID, namType, namMark); //グループ名精査

				//線色設定
				short[] nNo = new short[2]; //レイヤ種別と階を取得するための変数0:種別 1:階

				// The first floor whose Code matches supplies the mark-layer and element-layer
				// numbers; with no match both stay 0.
				foreach (IfcFloor flr in _flrAry)
				{
					if (flr.Code == codeFlr) //階リストから配線すべき階の配線種別と階双方のレイヤを取得
					{
						nNo[0] = flr.LayMark;
						nNo[1] = flr.LayElm;
						break;
					}
				}

				bFlg = false;
				string[] pPtr = new string[2];
				//	レイヤ名取得
				_drawCB.GetLayerNoInfo(nNo[0], ref pPtr[0], ref bFlg, ref bFlg, ref bFlg);
				_drawCB.GetLayerNoInfo(nNo[1], ref pPtr[1], ref bFlg, ref bFlg, ref bFlg);

				//	色設定
				_drawCB.LineColor = spColor;
				_drawCB.LineType = 0;
				_drawCB.TextColor = _drawCB.LineColor;
				_drawCB.TextFrameType = 0;
				_drawCB.TextPosition = 5;
				_drawCB.TextHeight = 100;
				_drawCB.TextWidth = _drawCB.TextHeight;

                // Everything drawn until the group is cleared below joins the group named by
                // getGroupName.
                _drawCB.SetCurrentGroup(group);
				double[] ang = new double[2];
				double[] arcPt = new double[5];

				//	ダミーで配置する名称レイヤに中心線なり円弧を配置
				_drawCB.SetLayerNameInfo(pPtr[0], true, true, true);
				int pIndex = 0;

				// A hidden centre element goes on the mark layer and is recorded first in elmNo.
				// For arcs it reuses the centre and radius of grid element drawCBGrd.No, with the
				// angles replaced by those of st and ed.
				if (arc == 1) //円弧
				{
					//ダミーで配置する属性付きの円弧を作図
					elm2 = _drawCB.DrawElement(drawCBGrd.No); //描画点座標 0:X,1:Y
					elm2.GetArcData(ref arcPt[0], ref arcPt[1], ref arcPt[2], ref arcPt[3], ref arcPt[4]);
					arcPt[3] = _drawCB.GetVectAngle(st.X - arcPt[0], st.Y - arcPt[1]);
					arcPt[4] = _drawCB.GetVectAngle(ed.X - arcPt[0], ed.Y - arcPt[1]);

					pIndex = (int)_drawCB.AddArc2(arcPt[0], arcPt[1], arcPt[2], arcPt[3], arcPt[4]);
					elm2 = _drawCB.DrawElement(pIndex);
					elm2.Visible = false; //作図ダミーは非表示にして配置
				}
				else //直線
				{
					pIndex = _drawCB.AddLine(st.X, st.Y, ed.X, ed.Y);
					elm2 = _drawCB.DrawElement(pIndex); 					
					elm2.Visible = false; //作図ダミーは非表示にして配置
				}

				elmNo.Add(pIndex); //作図ダミーの管理No

				// The outline goes on the element layer.
				_drawCB.SetLayerNameInfo(pPtr[1], true, true, true);

				//	基礎幅の作図と名称の文字を作図
				if (spW <= 0)
				{
					// A non-positive width falls back to 250, giving a half-width d of 125.
					spW = 250;
				}
				double d = spW / 2;
				double[] pTR = new double[2];

				if (arc == 1) //円弧
				{
					double[] t1 = new double[2];
					double[] t2 = new double[2];
					double[] t3 = new double[2];
					double[] t4 = new double[2];

					//-----< 始点終点の円図形を作図 >-----
					ang[0] = _drawCB.GetVectAngle(st.X - arcPt[0], st.Y - arcPt[1]);
					// Points at ±d along the radial direction through st and through ed give the
					// outer and inner corners.
					_drawCB.GetAngPos(st.X, st.Y, ang[0], d, ref t1[0], ref t2[0]);
					_drawCB.GetAngPos(st.X, st.Y, ang[0], -d, ref t1[1], ref t2[1]);
					ang[1] = _drawCB.GetVectAngle(ed.X - arcPt[0], ed.Y - arcPt[1]);
					_drawCB.GetAngPos(ed.X, ed.Y, ang[1], d, ref t3[0], ref t4[0]);
					_drawCB.GetAngPos(ed.X, ed.Y, ang[1], -d, ref t3[1], ref t4[1]);

					//	関係2点の並びに矛盾が出ないための処理（通常ケースで逆転していると通り芯から外れているので判定は容易）
					bFlg = false;
					if (Math.Abs(t2[0] - t4[0]) < 0) //min. const
					{
						if (t1[0] > t3[0])
						{
							bFlg = true;
						}
					}
					else if (t2[0] > t4[0])
					{
						bFlg = true;
					}

					//	作図
					pIndex = _drawCB.AddLine(t1[0], t2[0], t1[1], t2[1]);
					elmNo.Add(pIndex);
					pIndex = _drawCB.AddArc3(arcPt[0], arcPt[1], t1[0], t2[0], t3[0], t4[0]);
					elmNo.Add(pIndex);
					pIndex = _drawCB.AddLine(t3[0], t4[0], t3[1], t4[1]);
					elmNo.Add(pIndex);
					pIndex = _drawCB.AddArc3(arcPt[0], arcPt[1], t1[1], t2[1], t3[1], t4[1]);
					elmNo.Add(pIndex);

					//-----< 名称文字を作図する中心点を算出 >-----
					Point pts = new Point();
					Point pte = new Point();
					Point ptm = new Point();
					double wt = 0;

					pts.X = st.X;
					pts.Y = st.Y;
					pte.X = ed.X;
					pte.Y = ed.Y;
					// The label sits half the arc length from the start, found with
					// getArcExtendPos.
					wt = getArcLength(arcC, pts, pte);
					wt = Math.Abs(wt) / 2;
					ptm = getArcExtendPos(arcC, pts, pte, true, -wt);
					pTR[0] = ptm.X;
					pTR[1] = ptm.Y;
				}
				else //直線
				{
					double[] s1 = new double[2];
					double[] s2 = new double[2];
					double[] s3 = new double[2];
					double[] s4 = new double[2];

					//-----< 始点終点の線図形を作図 >-----
					ang[0] = _drawCB.GetVectAngle(p[1] - p[0], pp[1] - pp[0]);
					// Corners lie d either side of each end, perpendicular to the line; e.g. spW
					// 500 gives a band 500 wide.
					_drawCB.GetAngPos(p[0], pp[0], ang[0] + 90, d, ref s1[0], ref s2[0]);
                    _drawCB.GetAngPos(p[0], pp[0], ang[0] - 90, d, ref s1[1], ref s2[1]);
                    _drawCB.GetAngPos(p[1], pp[1], ang[0] + 90, d, ref s3[0], ref s4[0]);
                    _drawCB.GetAngPos(p[1], pp[1], ang[0] - 90, d, ref s3[1], ref s4[1]);

					double[] hp = new double[5];
					double[] hp2 = new double[5];

					// Polyline order is start +90, start −90, end −90, end +90, then the first
					// corner again to close it.
					hp[0] = s1[0];
					hp2[0] = s2[0];
					hp[1] = s1[1];
					hp2[1] = s2[1];
					hp[2] = s3[1];
					hp2[2] = s4[1];
					hp[3] = s3[0];
					hp2[3] = s4[0];
					hp[4] = hp[0];
					hp2[4] = hp2[0];

					//	作図
					pIndex = _drawCB.AddPoly(5, hp, hp2);
					// The outline polyline is recorded, and its centroid becomes the label
					// position.
					elmNo.Add(pIndex);

					//-----< 名称文字を作図する中心点を算出 >-----
					_drawCB.GetGravPointElm(1, pIndex, ref pTR[0], ref pTR[1]);
				}

				//-----< 名称文字の作図 >-----
				_drawCB.SetLayerNameInfo(pPtr[0], true, true, true);
				// The label text is namType followed by namMark on the mark layer, recorded last
				// in elmNo.
				pIndex = _drawCB.AddString(1, pTR[0], pTR[1], namType + namMark);
				elmNo.Add(pIndex);

				//	作画した図形は独立させる
				_drawCB.SetCurrentGroup("");
				_drawCB.PopAttr();

				// The group name is returned so the caller can address the drawn elements; on
				// failure "" is returned.
				return group;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				_drawCB.PopAttr();
				return "";
			}

		}

		////////////////////////////////////////////////////////////
		/**	<summary>
		 *	スロープを作画
		 *	</summary>
		 *	<param name="dt">IfcSlab</param>
		 *	<param name="nFileFormat">3:基礎伏図,2:床伏図</param>
		 *	<param name="bAddFndfloor">基礎伏図レベルを加算するか</param>
		 *	<param name="bUnderFlrMode">キャンセルフラグ</param>
		 *	<returns></returns>
		 *	<remarks>Created 2018/04/04</remarks>
		 *	<history></history>
		 */
        private bool drawSlab(IfcSlab dt, int nFileFormat, bool bAddFndfloor, bool[] bUnderFlrMode)
		{
			try
			{
				_drawCB.PushAttr();

				//-----< 種別に合わせ色と図層を設定 >-----

				short iSpType = (short)SpecialtyType.SPECIALTY_TYPE_FLR;
				short iColor = (short)DrawColor.FLR;

				// Foundation slopes use the foundation type and colour; all other kinds are drawn
				// as floor slabs.
				if (dt.Kubun == (short)ModDefine.IfcFloorKubun.FKO_FNDSLOPE)
				{
					iSpType = (short)SpecialtyType.SPECIALTY_TYPE_FND;
					iColor = (short)DrawColor.FND;
				}

                // The group name is stored on the slab and made current, so every element created
                // here joins it.
                dt.Group = getGroupName(iSpType, dt.ID, dt.List.NamType, dt.List.NamMark);//グループ名精査

				//線色設定
				short[] nNo = new short[2];	//レイヤ種別と階を取得するための変数0:種別 1:階
				foreach (IfcFloor flr in _flrAry)
				{
					//階リストから配線すべき階の配線種別と階双方のレイヤを取得
					if (flr.Code == dt.CodeFlr)
					{
						nNo[0] = flr.LayMark;
						nNo[1] = flr.LayElm;
						break;
					}
				}
				bool bFlg = false;

				string[] pPtr = new string[2];

				//	レイヤ名取得(配線種別)
				_drawCB.GetLayerNoInfo(nNo[0], ref pPtr[0], ref bFlg, ref bFlg, ref bFlg);
				//	レイヤ名取得(配線名称)
				_drawCB.GetLayerNoInfo(nNo[1], ref pPtr[1], ref bFlg, ref bFlg, ref bFlg);

				_drawCB.LineColor = iColor;
				_drawCB.LineType = 0;
				_drawCB.TextColor = _drawCB.LineColor;
				_drawCB.TextFrameType = 0;
				_drawCB.TextPosition = 1;
                _drawCB.TextHeight = 100;
                _drawCB.TextWidth = _drawCB.TextHeight;

                _drawCB.SetCurrentGroup(dt.Group);
                _drawCB.SetLayerNameInfo(pPtr[1], true, true, true);

				//-----< 形状、線作画 >-----

				short iQty = (short)dt.Pos.Count();
				// The spare slots let the polyline close by repeating the first vertex at index
				// iQty.
				double[] pX = new double[(iQty + 2)], pY = new double[(iQty + 2)];
				int[] pElm = new int[(iQty)];
				short iLoop;


				//	形状線作図
				double[] pArcAng = new double[2];

				short i = 0, circle = 0;
				//	円弧の有無をチェック
				circle = 0;
				// One arc segment is enough to send the whole outline down the arc path.
				for (iLoop = 0; iLoop < iQty; iLoop++)
				{
					if (dt.Pos[iLoop].Arc == 1)
					{
						circle = 1;
						break;
					}
				}

				if (circle == 0) //直線はポリラインにする
				{
					// Without arcs, each segment's start becomes a vertex and one closed polyline
					// is drawn; i = 1 counts it.
					for (iLoop = 0; iLoop < iQty; iLoop++)
					{
						pX[iLoop] = dt.Pos[iLoop].St.X;
						pY[iLoop] = dt.Pos[iLoop].St.Y;
					}

					//始点で輪にして閉じさせる
					pX[iQty] = pX[0];
					pY[iQty] = pY[0];

					pElm[0] = _drawCB.AddPoly(iQty + 1, pX, pY);
					i = 1;
				}
				else
				{
					// With arcs, each segment is drawn by AddArc2 from its ArcC and ArcR between
					// the angles of its St and Ed. This gives one element per segment and leaves i
					// = iQty.
					while (i < iQty)
					{
						pArcAng[0] = _drawCB.GetVectAngle(dt.Pos[i].St.X - dt.Pos[i].ArcC.X, dt.Pos[i].St.Y - dt.Pos[i].ArcC.Y);
						pArcAng[1] = _drawCB.GetVectAngle(dt.Pos[i].Ed.X - dt.Pos[i].ArcC.X, dt.Pos[i].Ed.Y - dt.Pos[i].ArcC.Y);
						pElm[i] = (int)_drawCB.AddArc2(dt.Pos[i].ArcC.X, dt.Pos[i].ArcC.Y, dt.Pos[i].ArcR, pArcAng[0], pArcAng[1]);

						i++;
					}
				}

				//	外周線にあたるもののみ内側へオフセットコピーする。
				_drawCB.OffsetCopy(i, pElm, -0.9);
				// The i outline elements were just offset-copied by -0.9. The originals are
				// deleted, and GetUpdatedElmNo supplies the copies' element numbers used from here
				// on.
				_drawCB.Delete(i, pElm);
				object RS = 0, pUpdatedElm = 0; ;
				pUpdatedElm = new int[i + 1];
				_drawCB.GetUpdatedElmNo(i, ref RS, ref pUpdatedElm);
				pElm = new int[i + 1];
				pElm = (int[])pUpdatedElm;
				// pgroup holds the i outline elements followed by the label, so anum ends as i +
				// 1.
				int[] pgroup = new int[i + 2];

				short anum = 0;
				for (iLoop = 0; iLoop < i; iLoop++)
				{
					pgroup[anum] = pElm[iLoop];
					anum++;
				}

				//	形状重心位置
				double cX = 0, cY = 0;
				// The centroid of the outline positions the name label.
				_drawCB.GetGravPointElm(i, pElm, ref cX, ref cY);

				//	基礎伏図時に基礎梁をキャンセルしているときには級の符号を思い出位から下げるために見本としてfloorリストの絶対符号を取得。基礎梁には同一の符号が格納されている
				double hH = 0;
				// hH starts as the height H of the slab's floor and is subtracted from every Z
				// written below.
				foreach (IfcFloor flr in _flrAry)
				{
					if (flr.Code == dt.CodeFlr)
					{
						hH = flr.H;
						break;
					}
				}

				//床伏図
				if (nFileFormat == 2)
				{
					// Floor plans (format 2) write absolute Z; e.g. Z 1500 on a floor with H 1000
					// is written as 1500 here, but 500 in a foundation plan.
					hH = 0;
				}

				//	キャンセルしているときはスラブ内にレベルが反映されないように
				//	基礎梁を作図しない場合は級位置が基礎伏図レベルから算出される為補正データとしての級設定はしない
				if (iSpType == (short)SpecialtyType.SPECIALTY_TYPE_FND)//基礎
				{
					// Z is also absolute when bAddFndfloor is set and the foundation-beam-line
					// entry of bUnderFlrMode is false.
					if (bAddFndfloor == true && bUnderFlrMode[((int)UnderFloor.UnderFloor_Found_BeamLine)] == false)
					{
						hH = 0;
					}
				}

				//	名称作図
				_drawCB.SetLayerNameInfo(pPtr[0], true, true, true);

                pgroup[anum] = _drawCB.AddString(1, cX, cY, dt.List.Name);
				anum++;

				//	データ設定のためのスプリクト
				short i2 = 0;


                // The record is written on the first outline element and copied to the rest at the
                // end.
                CADBuilderLib.DrawElement elem = _drawCB.DrawElement(pgroup[0]);

				elem.SetTag((int)iSpType);

				// Header: type at 0, ID at 2, a zero at 6, element count anum at 8, zeros at 10
				// and 12, then the first start height as text from 14.
				int idx = 0;
				//図形タグ 型:short
				elem.SetUserAreaInt(idx, iSpType);
				idx += 2;

				//ひも付ID 型:int
				elem.SetUserAreaLong(idx, dt.ID);
				idx += 4;

				//区分 型:short (AnWallListデータ)
				elem.SetUserAreaInt(idx, (short)0);
				idx += 2;

				//Ｚ軸記憶情報 型:short
				elem.SetUserAreaInt(idx, anum);
				idx += 2;

				//デフォルトＺ値
				elem.SetUserAreaInt(idx, (short)0);
				idx += 2;

				//表示番号 型:short
				elem.SetUserAreaInt(idx, (short)0);
				idx += 2;

				//始点高さ 型:char
				elem.SetUserAreaStr(idx, (dt.Pos[0].St.Z - hH).ToString());
				// Strings advance idx by LenB6 plus one terminator byte. The loop below writes the
				// start heights of Pos[0] to Pos[2], so the slab needs at least three segments;
				// with fewer it throws, and the catch returns false.
				idx = idx + CB.LenB6((dt.Pos[0].St.Z - hH).ToString()) + 1;

				//	セグメント0-2の高さ
				for (i = 0; i <= 2; i++)
				{
					//始点終点高さ 型:char*32
					elem.SetUserAreaStr(idx, (dt.Pos[i].St.Z - hH).ToString());
					idx = idx + CB.LenB6((dt.Pos[i].St.Z - hH).ToString()) + 1;
				}

				//共通基調フラグ:短辺方向0/長辺方向1の選択区分 型:short
				idx += 2;

				//デフォルト値の共通固定フラグ 型:short
				idx += 2;

				//交点のみの設定/中間部も含めた設定の選択フラグ 型:short
				idx += 2;

				//	セグメント0-3の高さ
				for (i = 0; i <= 3; i++)
				{
					//始点終点の縦横区分 型:short
					idx += 2;

					//始点終点の通芯No 型:short
					idx += 2;
					//始点終点のコード（文字） 型:char*32
					idx = idx + CB.LenB6("") + 1;
				}

				//		データ数 型:short
				elem.SetUserAreaInt(idx, (short)0);

				//		纏めデータ群 型:short(種類区分)、long(データ番号)

				idx += 2;
				for (i = 0; i < 0; i++)
				{
					//		種類区分 型:short(種類区分)
					elem.SetUserAreaInt(idx, (short)0);
					idx += 2;

					//		データ番号 型:long(データ番号)
					elem.SetUserAreaLong(idx, 0);
					idx += 4;
				}

				//	階名称
				//種別 型:char*4
				elem.SetUserAreaStr(idx, dt.List.NamType);
				idx = idx + CB.LenB6(dt.List.NamType) + 1;

				//符号 型:char*4
				elem.SetUserAreaStr(idx, dt.List.NamMark);
				idx = idx + CB.LenB6(dt.List.NamMark) + 1;

				//ダミー 型:double
				idx += 8;

				//ダミー 型:char*32
				idx = idx + CB.LenB6("") + 1;

				//増減率 型:double
				idx += 8;

				//３次元変形中心Ｘ 型:double
				idx += 8;
				//３次元変形中心Ｙ 型:double
				idx += 8;
				//３次元変形中心Ｚ 型:double
				idx += 8;
				//３次元変形角度 型:double
				idx += 8;
				//３次元変形軸のすう勢傾き 型:double
				idx += 8;
				//３次元変形軸のすう勢切片 型:double
				idx += 8;
				//列配置数 型:short
				idx += 2;
				//	梁芯の偏芯量Ｙ 	隠し項目
				idx += 2;

				//折曲がり点のコード(開始、１個目～１３個目、終了)
				//折曲がり始点のコード(１個目～１４個目)

				//		コード					型:char*32
				idx = idx + CB.LenB6("") + 1;
				// Fields that are only skipped by idx keep whatever the user area already holds.
				// The offsets must still advance so that later fields land in place.
				idx = idx + CB.LenB6("") + 1;
				idx = idx + CB.LenB6("") + 1;

				// 10 × 11 and then 10 × 14 empty code slots are skipped.
				for (i = 0; i <= 9; i++)
				{
					for (i2 = 0; i2 <= 10; i2++)
					{
						//	被覆厚のコード			型:char*32
						idx = idx + CB.LenB6("") + 1;
					}
				}

				for (i = 0; i <= 9; i++)
				{
					for (i2 = 0; i2 <= 13; i2++)
					{
						//	端部補正のコード		型:char*32
						idx = idx + CB.LenB6("") + 1;
					}
				}

				//折曲がり記憶情報
				for (i2 = 0; i2 <= 2; i2++)
				{
					//	折曲がり寸法 記憶データの詳細にて規定 型:short
					elem.SetUserAreaInt(idx, (short)-1);
					// Each of the three bend entries gets -1 in its short field and an empty code
					// string.
					idx += 2;
					//	折曲がりのコードデータ					型:char*32
					elem.SetUserAreaStr(idx, "");
					idx = idx + CB.LenB6("") + 1;
				}

				//		フリー符号
				idx = idx + CB.LenB6("") + 1;
				idx += 2;

				//		フリー符号					型:char*32
				//		仕上げ					型:char*32
				//		関係する通芯記号	型:char*32
				idx = idx + CB.LenB6("") + 1;
				idx = idx + CB.LenB6("") + 1;
				idx = idx + CB.LenB6("") + 1;

				//		相対階高	サブルーチンより供給(R5.2.21)	型:char*32
				for (i = 0; i <= 3; i++)
				{
					idx = idx + CB.LenB6("") + 1;
				}

				//		コメント
				for (i = 0; i <= 3; i++)
				{
					idx = idx + CB.LenB6("") + 1;
				}

				//	構成部材の接合記憶情報 InpFrmData1	//InpFrmData2
				for (i2 = 1; i2 < anum; i2++)
				{
					//		最外周線データ
					copyUserAreaData(pgroup[0], pgroup[i2]);
				}

				// Each other group element, label included, has just received a copy of
				// pgroup[0]'s record. The group is then cleared so later drawing does not join
				// this slab.
				_drawCB.SetCurrentGroup("");
				_drawCB.PopAttr();

			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				_drawCB.PopAttr();
				// Failure returns false after restoring attributes; success returns true.
				return false;
			}


			return true;
		}

	}
}

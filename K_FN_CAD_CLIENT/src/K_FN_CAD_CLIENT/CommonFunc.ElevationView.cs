/*
 * Builds an unrolled elevation of one room on a second drawing controller from the room's wall
 * elements on the current drawing, and adds small helpers for loading typed user-data tables and
 * listing drawing files per project folder. DrawRoomElevationView lays each wall line or arc side
 * by side as a ceiling-height rectangle. It then redraws the room's gathered wall-mounted, floor
 * and inside-corner objects and its placement areas on the second controller, calling
 * GetFitsDistFromBasePos while scanning fittings near each wall-mounted part. Both controllers
 * share drawing attributes through PushAttr/PopAttr pairs and a current group that is set before
 * drawing and reset to an empty name afterwards. The source controller's element mask, selection
 * and DrawLock are changed around each masked selection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using ZENRARIA.DataObject.Base;

namespace K_FN_CAD_CLIENT
{
	static partial class CommonFunc
	{
		/// <summary>
		/// The generic parameter named Type hides System.Type inside this method, so the constraint
		/// and the list both refer to the data row type.
		/// </summary>
		public static IEnumerable<Type> LoadXMLFile<Type>(string xmlFileName) where Type : KUserDataTypeBase
		{
			var toReults = new List<Type>();
			// The list is passed by ref, so the reader may fill or replace it; whatever it holds
			// afterwards is returned.
			ExcelToLcmCommonFunc.ReadUserDataTable<Type>(xmlFileName, ref toReults);
			return toReults;
		}

		/// <summary>
		/// 指定のプロジェクトの図面ファイルのパス名と図面名を読み込みます。
		/// </summary>
		/// <param name="DrawFilePathAry">
		/// ファイルパス
		/// </param>
		/// <param name="DrawFileNameAry">
		/// 図面名
		/// </param>
		private static void GetAllDrawFileNameInProjectFolder(ref string[] DrawFilePathAry, ref string[] DrawFileNameAry)
		{
			DrawFolderManager FolderMg = null;
			List<string> PathList = new List<string>();
			List<string> FileList = new List<string>();

			// Folders are walked in FolderNameList order and, inside each, every DrawFileInfo in
			// order, so index k of the path array always belongs to index k of the name array.
			for (int i = 0; i < ProjectFolderManager.Count; i++)
			{
				//図面フォルダ
				ProjectFolderManager.GetFolderManager(
					ProjectFolderManager.FolderNameList[i],
					ref FolderMg);

				for (int j = 0; j < FolderMg.DrawFileInfoAry.Count; j++)
				{
					DrawFileInfo obj = FolderMg.DrawFileInfoAry[j];

					//ファイル名
					string FileName = System.IO.Path.GetFileNameWithoutExtension(obj.FileName);
					//ファイルパス
					string FilePath = GlobalVar.ProjectFolder + '\\' + ProjectFolderManager.FolderNameList[i];

					PathList.Add(FilePath);
					FileList.Add(FileName);
				}
			}

			// The ref arrays are replaced, not filled, so their incoming contents do not matter;
			// with no folders or files both become empty arrays.
			DrawFilePathAry = PathList.ToArray();
			DrawFileNameAry = FileList.ToArray();
		}

		//集計室面積
		//集計天井高
		//集計入面積(入側)
		//集計M押入面積
		//集計配置
		/// <summary>
		/// 集計室面積, 集計天井高, 集計入面積(入側), 集計M押入面積, 集計配置を作画表示します。
		/// </summary>
		/// <param name="DrawObjCtrl">
		/// 現在編集中の図面
		/// </param>
		/// <param name="DrawObjCtrl2">
		/// スキャン図面
		/// </param>
		/// <param name="RoomGroup">
		/// グループ名
		/// </param>
		public static void DrawRoomElevationView(DrawObjController DrawObjCtrl, DrawObjController DrawObjCtrl2, string RoomGroup)
		{
			int GrpCount = 0;
			int[] GrpElm = null;
			// GrpElm receives the element numbers of the room group's members on the source
			// drawing; these are the walls laid out below.
			ObjectGroup.GetGroupElm(DrawObjCtrl, RoomGroup, ref GrpCount, ref GrpElm);

			DrawElement wDrawElm = null;
			RoomObject wRoomObj;

			// The room group's record element holds the RoomObject, and its CeilingHeight becomes
			// the height of every unrolled wall rectangle.
			int ElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, RoomGroup);
			wRoomObj = new RoomObject(DrawObjCtrl);
			wRoomObj.LoadData(ElmNo);
			double ceiling = wRoomObj.CeilingHeight;

			// Attributes of both controllers are saved here and restored after the wall loop,
			// because the loop overwrites line, text and dimension settings on both.
			DrawObjCtrl2.PushAttr();
			DrawObjCtrl.PushAttr();

			int Tag = 1;
			double X = 0.0;
			double Y = 0.0;

			double[] px = new double[5];
			double[] py = new double[5];
			double[] px3 = new double[2];
			double[] py3 = new double[2];
			double[] px1 = new double[2];
			double[] py1 = new double[2];

			string LayerName = "";
			bool LayerShow = false;
			bool LayerPrint = false, LayerFreeze = false;
			EnvironmentManager Environment = null;
			frmMainFrame.GetEnvironmentSetting(ref Environment);

			// The target is cleared first, so each call rebuilds the elevation from nothing; layer
			// 100's name and print flag are read so the loop can reapply them with the show and
			// freeze flags forced on.
			DrawObjCtrl2.Clear();
			DrawObjCtrl2.GetLayerNoInfo(100, //立ち上がり図用レイヤ
								ref LayerName, ref LayerShow,
								ref LayerPrint, ref LayerFreeze);

			DrawElements wList1 = null;
			System.Collections.Generic.List<int> AreaElm = new System.Collections.Generic.List<int>();
			System.Collections.Generic.List<double> DimX = new System.Collections.Generic.List<double>();
			int[] wMask = new int[3];
			DrawElement wElm = null;
			double[] wMaskArea1 = new double[4];
			double BaseAngle1 = 0.0;

			DrawObjCtrl.GetDrawArea(ref wMaskArea1[0], ref wMaskArea1[1], ref wMaskArea1[2],
				ref wMaskArea1[3], ref BaseAngle1);

			double[] wMaskArea2 = new double[4];
			double BaseAngle2 = 0.0;

			DrawObjCtrl.GetDrawArea(ref wMaskArea2[0], ref wMaskArea2[1], ref wMaskArea2[2],
				ref wMaskArea2[3], ref BaseAngle2);

			//文字高さ取得
			double TextOffset = GetStringHeight(DrawObjCtrl2, true);

			//編集用にグループを「室」に設定しておく
			DrawObjCtrl2.SetCurrentGroup(RoomGroup);

			// X is the running left edge of the strip. Example: walls of 3000 and 2000 with
			// ceiling 2400 give rectangles from X 0 to 3000 and 3000 to 5000, both from Y 0 to
			// 2400, numbered 1 and 2 at X 1500 and 4000.
			for (int i = 0; i < GrpCount; i++)
			{
				wDrawElm = DrawObjCtrl.DrawElement(GrpElm[i]);

				// The wall's attributes become the source controller's current ones and are then
				// copied to the target, so each rectangle takes the colour, width and type of its
				// wall.
				wDrawElm.SetElmAttr();
				DrawObjCtrl2.SetLayerNoInfo(100, LayerName, true, LayerPrint, true);
				DrawObjCtrl2.LineColor = DrawObjCtrl.LineColor;
				DrawObjCtrl2.SetColorPallet(DrawObjCtrl.LineColor,
					DrawObjCtrl.GetColorPallet(DrawObjCtrl.LineColor));
				DrawObjCtrl2.LineWidth = DrawObjCtrl.LineWidth;
				DrawObjCtrl2.LineType = DrawObjCtrl.LineType;
				double Length = 0.0;
				// Only lines and arcs get a length and are recorded in AreaElm; other member types
				// keep Length 0 and fail the size test below.
				if (wDrawElm.Type == ELEMENT.TYPE_ARC)
				{
					Length = GetArcLength(DrawObjCtrl, GrpElm[i]);
					AreaElm.Add(GrpElm[i]);
				}
				else if (wDrawElm.Type == ELEMENT.TYPE_LINE)
				{
					Length = GetLineLength(DrawObjCtrl, GrpElm[i]);
					AreaElm.Add(GrpElm[i]);
				}

				// Walls of length 1e-05 or less draw nothing, take no tag number and do not
				// advance X.
				if (Length > 1e-05)
				{
					// Five points close the rectangle clockwise from bottom-left back to
					// bottom-left; the fill and the four edge lines share them.
					px[0] = X;
					py[0] = Y;
					px[1] = X;
					py[1] = Y + ceiling;
					px[2] = X + Length;
					py[2] = Y + ceiling;
					px[3] = X + Length;
					py[3] = Y;
					px[4] = X;
					py[4] = Y;
					//ペイント[100] 2020/07/13
					int eNo = DrawObjCtrl2.AddPaintPoly(px.Length, px, py, Environment.PartsColor13);
					// A non-positive element number means no fill was added, so tagging and the Z
					// order change are skipped.
					if (eNo > 0)
					{
						wDrawElm = DrawObjCtrl2.DrawElement(eNo);
						wDrawElm.SetTag(Tag);
						//ペイント[100] 2020/07/13
						wDrawElm.ZOrder(0);
						wDrawElm = null;
					}
					for (int j = 0; j < (px.Length - 1); j++)
					{
						int wEno = DrawObjCtrl2.AddLine(px[j], py[j], px[j + 1], py[j + 1]);
						wDrawElm = DrawObjCtrl2.DrawElement(wEno);
						wDrawElm.SetTag(Tag);
						wDrawElm = null;
					}

					DrawObjCtrl2.TextColor = DrawObjCtrl2.LineColor;
					DrawObjCtrl2.TextFrameColor = DrawObjCtrl2.LineColor;
					DrawObjCtrl2.TextFrameType = (int)LWC.FRAME_TYPE.CENTER;
					DrawObjCtrl2.TextPosition = (int)LWC.StringConst.BASE_CENTER;
					DrawObjCtrl2.TextHeight = Environment.LengNumberSize;
					DrawObjCtrl2.TextWidth = Environment.LengNumberSize;

					// The wall number is centred horizontally, one text offset above the top edge.
					px1[0] = (px[0] + px[3]) / 2;
					py1[0] = py[1] + TextOffset;
					DrawObjCtrl2.AddString(1, px1, py1, Tag.ToString());
					Tag++;

					DrawObjCtrl2.DimTextColor = DrawObjCtrl2.LineColor;
					DrawObjCtrl2.DimSlineColor = DrawObjCtrl2.LineColor;
					DrawObjCtrl2.DimArrowColor = DrawObjCtrl2.LineColor;
					DrawObjCtrl2.DimTextHeight = Environment.LengDimSize;
					DrawObjCtrl2.DimTextWidth = Environment.LengDimSize;
					DrawObjCtrl2.DimArrowSize = 10;

					// The length dimension spans the bottom edge, with its text one text offset
					// below and formatted with zero decimals.
					px3[0] = px[0];
					py3[0] = py[0];
					px3[1] = px[3];
					py3[1] = py[3];

					px1[0] = (px[0] + px[3]) / 2;
					py1[0] = py[0] - TextOffset;

					DrawObjCtrl2.AddLenDim(3, 2, px3, py3, 1, px1, py1, FormatNumberString(Length, 0));

					DimX.Add(X);
					X += Length;
				}
				wDrawElm = null;
			}
	
			//集計室設定
			DrawObjCtrl2.SetCurrentGroup("");

			// Attributes are popped in the reverse order of the pushes.
			DrawObjCtrl.PopAttr();
			DrawObjCtrl2.PopAttr();

			bool BaseFlag = false, BaseFlag2 = false;
			int Cnt = 0;
			int[] ElmAry = null;
			int GroupFCnt = 0;
			string[] GroupFAry = null;
			string Groupname = "";

			double[] wMaskLength = new double[2];
			double[] wMaskLength2 = new double[2];

			double baseX = 0.0, baseY = 0.0;
			double drawX1 = 0.0, drawY1 = 0.0, drawX2 = 0.0, drawY2 = 0.0;
			double onX1 = 0.0, onY1 = 0.0, onX2 = 0.0, onY2 = 0.0;
			double[] wMaskArea3 = new double[4];
			double hatchDist = 0.0;		//ハッチスケール
			string iniFileName = System.Windows.Forms.Application.StartupPath + "\\HATCH.INI";
			double baseAngle = DrawObjCtrl.GetUserAreaDouble((int)DrawArea_UserAreaPos.BaseAngle);
			double[] wLineData = new double[4];
			int eCnt = 0;
			DrawElements wList3 = null;

			//集計階室設定
			DrawObjCtrl2.PushAttr();

			// GroupFAry receives the room's gathered groups; only those of object type 3 whose
			// LengObject part code is a wall, floor or inside-corner object are redrawn, each
			// under its own group name on the target.
			ObjectGroup.GetRoomGatherGroup(DrawObjCtrl, RoomGroup, ref GroupFCnt, ref GroupFAry);

			for (int i = 0; i < GroupFCnt; i++)
			{
				int objType;

				objType = ObjectGroup.GetObjectType(GroupFAry[i]);
				ElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, GroupFAry[i]);

				// 壁物
				if (objType == 3)
				{
					LengObject wLengObject;

					wLengObject = new LengObject(DrawObjCtrl);
					wLengObject.LoadData(ElmNo);
					Groupname = wLengObject.PartCode;

					//レンジフード
					if (ObjectGroup.IsWallObject(Groupname))
					{
						int DrawEno = 0;

						drawX1 = 0.0;
						drawY1 = 0.0;
						baseX = 0.0;
						baseY = 0.0;

						DrawObjCtrl2.SetCurrentGroup(GroupFAry[i]);
						// DrawEno is looked up on the target drawing; its LengObject record is
						// overwritten with the source record after the parts are processed.
						DrawEno = ObjectGroup.GetGroupElmNo(DrawObjCtrl2, GroupFAry[i]);
						//レンジフードのパーツを取得
						ObjectGroup.GetGroupElm(DrawObjCtrl, GroupFAry[i], ref Cnt, ref ElmAry);

						// Each run of five consecutive stored points is one closed outline read at
						// j through j+4 and drawn as stored without any transform, so PointCount
						// is expected to be a multiple of five.
						for (int j = 0; j < wLengObject.PointCount; j = j + 5)
						{
							eCnt = ObjectGroup.GetGroupColor(DrawObjCtrl, GroupFAry[i]);
							DrawObjCtrl2.LineColor = eCnt;
							DrawObjCtrl2.SetColorPallet(eCnt, DrawObjCtrl.GetColorPallet(eCnt));
							DrawObjCtrl2.LineType = Environment.LineType5;
							DrawObjCtrl2.LineWidth = Environment.LineWidth5;
							DrawObjCtrl2.SetLayerNoInfo(130, 130.ToString(), true, true, true);

							hatchDist = GetHatchScale(Environment.HatchScale3, baseAngle);
							DrawObjCtrl2.SetHatchInfo(iniFileName, Environment.HatchName3, 0.0, hatchDist);

							px[0] = wLengObject.PointXAry[j];
							py[0] = wLengObject.PointYAry[j];
							px[1] = wLengObject.PointXAry[j + 1];
							py[1] = wLengObject.PointYAry[j + 1];
							px[2] = wLengObject.PointXAry[j + 2];
							py[2] = wLengObject.PointYAry[j + 2];
							px[3] = wLengObject.PointXAry[j + 3];
							py[3] = wLengObject.PointYAry[j + 3];
							px[4] = wLengObject.PointXAry[j + 4];
							py[4] = wLengObject.PointYAry[j + 4];


							DrawObjCtrl2.AddPoly(5, px, py);
							//ペイント[100] 2020/07/13
							if (Environment.HatchName3 == "ペイント")
							{
								int alpha = GetPaintAlpha(Environment.HatchScale3);
								int clPaint = DrawObjCtrl.GetColorPallet(eCnt);
								DrawObjCtrl2.AddPaintPolyEx(5, px, py, clPaint, alpha);
							}
							else
							{
								DrawObjCtrl2.AddHatchPoly(0.0, 0.0, 5, px, py);
							}

						}

						// Parts are examined in stored order; drawX1/drawY1 carry the previous
						// part's far end, starting at (0,0), so an arc's far end is whichever
						// endpoint does not coincide with it.
						for (int j = 0; j < Cnt; j++)
						{
							BaseFlag = false;

							//レンジフード(壁物)のパーツを求める
							wDrawElm = DrawObjCtrl.DrawElement(ElmAry[j]);

							if (wDrawElm.Type == ELEMENT.TYPE_LINE)
							{
								// For a line, px1 holds its start and end, and the end becomes the
								// next base point.
								wDrawElm.GetLineData(ref px1[0], ref py1[0], ref px1[1], ref py1[1]);

								baseX = px1[1];
								baseY = py1[1];

								BaseFlag = true;
							}
							else if (wDrawElm.Type == ELEMENT.TYPE_ARC)
							{
								double cx = 0.0, cy = 0.0, r = 0.0, sAngle = 0.0, eAngle = 0.0;

								wDrawElm.GetArcData(ref cx, ref cy, ref r, ref sAngle, ref eAngle);
								DrawObjCtrl.GetAngPos(cx, cy, sAngle, r, ref px1[0], ref py1[0]);
								DrawObjCtrl.GetAngPos(cx, cy, eAngle, r, ref px1[1], ref py1[1]);

								// If neither arc endpoint matches the previous base within 1e-05,
								// baseX/baseY keep their earlier values.
								if ((Math.Abs(drawX1 - px1[0]) < 1e-05) && (Math.Abs(drawY1 - py1[0]) < 1e-05))//始点は等しい
								{
									baseX = px1[1];
									baseY = py1[1];
								}
								else if ((Math.Abs(drawX1 - px1[1]) < 1e-05) && (Math.Abs(drawY1 - py1[1]) < 1e-05))//終点は等しい
								{
									baseX = px1[0];
									baseY = py1[0];
								}
								BaseFlag = true;
							}

							if (BaseFlag)
							{
								// Tag is reused as an index into AreaElm for the nearest room wall
								// of the same element type, with -1 meaning none; BaseFlag2 marks
								// that no candidate is stored yet.
								Tag = -1;
								BaseFlag2 = true;
								for (int l = 0; l < AreaElm.Count; l++)
								{
									wElm = DrawObjCtrl.DrawElement(AreaElm[l]);

									if (wElm.Type == wDrawElm.Type)
									{
										// Arc parts are compared with every arc wall, line parts
										// only with parallel line walls.
										if (wDrawElm.Type != ELEMENT.TYPE_LINE || wElm.Type != wDrawElm.Type
											|| IsParallelLine(DrawObjCtrl, wDrawElm.ElmNo, wElm.ElmNo))
										{

											BaseFlag = false;
											wMaskLength[0] = 0;
											// A return of 0 means the endpoint has a foot point on
											// the wall, and its distance is recorded; otherwise
											// the distance stays 0.
											if (DrawObjCtrl.GetOnPointElm(AreaElm[l], px1[0], py1[0], ref drawX2, ref drawY2) == 0)
											{
												wMaskLength[0] = DrawObjCtrl.Get2PDist(px1[0], py1[0], drawX2, drawY2);
												BaseFlag = true;
											}
											wMaskLength[1] = 0;
											if (DrawObjCtrl.GetOnPointElm(AreaElm[l], px1[1], py1[1], ref drawX2, ref drawY2) == 0)
											{
												wMaskLength[1] = DrawObjCtrl.Get2PDist(px1[1], py1[1], drawX2, drawY2);
												BaseFlag = true;
											}

											if (BaseFlag)
											{
												wMaskLength2[0] = 0;

												// The wall's score is the smaller positive endpoint
												// distance, or the only positive one. Example: 50
												// and 80 give 50; 0 and 80 give 80; both below 1e-05
												// give the first.
												if ((wMaskLength[0] > 1e-05) && (wMaskLength[1] > 1e-05))
												{
													wMaskLength2[0] = wMaskLength[0];
													if (wMaskLength[0] > wMaskLength[1])
													{
														wMaskLength2[0] = wMaskLength[1];
													}
												}
												else if ((wMaskLength[0] < 1e-05) && (wMaskLength[1] > 1e-05))
												{
													wMaskLength2[0] = wMaskLength[1];
												}
												else if ((wMaskLength[0] > 1e-05) && (wMaskLength[1] < 1e-05))
												{
													wMaskLength2[0] = wMaskLength[0];
												}
												else if ((wMaskLength[0] < 1e-05) && (wMaskLength[1] < 1e-05))
												{
													wMaskLength2[0] = wMaskLength[0];
												}

												// The lowest score across candidate walls wins, and
												// a tie keeps the earlier wall.
												if (BaseFlag2)
												{
													wMaskLength2[1] = wMaskLength2[0];
													Tag = l;
													BaseFlag2 = false;
												}
												else
												{
													if (wMaskLength2[1] > wMaskLength2[0])
													{
														wMaskLength2[1] = wMaskLength2[0];
														Tag = l;

													}
												}
											}
										}
									}

								}

								// With a matching wall, both part endpoints are projected onto it
								// and wMaskLength[1] becomes the distance between the projections;
								// for an arc wall it is replaced by the wall's arc length.
								if (Tag >= 0)
								{
									DrawObjCtrl.GetOnPointElm(AreaElm[Tag], px1[0], py1[0], ref onX1, ref onY1);
									DrawObjCtrl.GetOnPointElm(AreaElm[Tag], px1[1], py1[1], ref onX2, ref onY2);

									wMaskLength[1] = DrawObjCtrl.Get2PDist(onX1, onY1, onX2, onY2);

									wElm = DrawObjCtrl.DrawElement(AreaElm[Tag]);

									if (wElm.Type == ELEMENT.TYPE_LINE)
									{
										wDrawElm.GetLineData(ref wLineData[0], ref wLineData[1], ref wLineData[2], ref wLineData[3]);
										wMaskLength2[0] = DrawObjCtrl.Get2PDist(wLineData[0], wLineData[1], px1[0], py1[0]);
										wMaskLength2[1] = DrawObjCtrl.Get2PDist(wLineData[0], wLineData[1], px1[1], py1[1]);
										if (wMaskLength2[0] < wMaskLength2[1])
										{
											wMaskLength[0] = wMaskLength2[0];
										}
										else
										{
											wMaskLength[0] = wMaskLength2[1];
										}
									}
									else if (wElm.Type == ELEMENT.TYPE_ARC)
									{
										wMaskLength[0] = 0.0;
										wMaskLength[1] = GetArcLength(DrawObjCtrl, wElm.ElmNo);
									}
									wElm = null;
								}

								// The mask limits selection to element types OpeMode.AREA and 5
								// with colour 150, inside the current part's extent; DrawLock is
								// set for the selection and cleared after every part.
								DrawObjCtrl.ClearElementMask();
								wMask[0] = (int)OpeMode.AREA;
								wMask[1] = 5;
								DrawObjCtrl.SetElementMask((int)ElmMask.ELMTYPE, 2, wMask);
								wMask[0] = 150;
								DrawObjCtrl.SetElementMask((int)ElmMask.COLOR, 1, wMask);

								wDrawElm.GetArea(ref wMaskArea3[0], ref wMaskArea3[1], ref wMaskArea3[2], ref wMaskArea3[3]);

								DrawObjCtrl.DrawLock = true;

								if (DrawObjCtrl.MaskedSelect(false, wMaskArea3[0], wMaskArea3[1], wMaskArea3[2], wMaskArea3[3]) > 0)
								{
									Groupname = "";
									wList3 = DrawObjCtrl.SelectElements();
									for (int k = 0; k < wList3.Count; k++)
									{
										wElm = wList3[k];
										wElm.GetGroup(ref Groupname);
										objType = ObjectGroup.GetObjectType(Groupname);

										// Only groups of object type 5 found in that box are
										// treated as fittings and drawn on layer 150 under their
										// own group name.
										if (objType == 5)
										{
											GetFitsDistFromBasePos(DrawObjCtrl, ElmAry[j], Groupname, drawX1, drawY1);

											ElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, Groupname);
											if (ElmNo > 0)
											{
												FitsObject wFitsObj;

												wFitsObj = new FitsObject(DrawObjCtrl);
												wFitsObj.LoadData(ElmNo);
												string[] wBuf = new string[2];
												// FormulaSub must hold two numbers joined by '*';
												// fewer than two pieces or a non-numeric piece makes
												// these parses throw, ending the whole call, and the
												// parsed values are not kept.
												wBuf = wFitsObj.FormulaSub.Split('*');

												double.Parse(wBuf[0]);
												double.Parse(wBuf[1]);

												DrawObjCtrl2.PushAttr();

												DrawObjCtrl2.SetLayerNoInfo(150, 150.ToString(), true, true, true);
												DrawObjCtrl2.SetCurrentGroup(Groupname);

												DrawObjCtrl2.LineColor = (int)Colr.Yellow;
												DrawObjCtrl2.LineType = 0;
												// Only the first five stored points are drawn: a
												// fill in palette entry 13 copied from the source,
												// an outline, and the fitting mark centred between
												// points 0 and 2 in X and points 0 and 1 in Y.
												if (wFitsObj.PointCount > 0)
												{

													for (int i01 = 0; i01 < 5; i01++)
													{
														px[i01] = wFitsObj.PointXAry[i01];
														py[i01] = wFitsObj.PointYAry[i01];
													}

													//色
													DrawObjCtrl2.SetColorPallet(13, DrawObjCtrl.GetColorPallet(13));
													int color = DrawObjCtrl2.GetColorPallet(13);
													DrawObjCtrl2.AddPaintPoly(5, px, py, color);

													//線
													DrawObjCtrl2.AddPoly(5, px, py);

													//文字列
													px1[0] = (px[0] + px[2]) / 2;
													py1[0] = (py[0] + py[1]) / 2;
													DrawObjCtrl2.TextColor = DrawObjCtrl2.LineColor;
													DrawObjCtrl2.TextFrameType = 0;
													DrawObjCtrl2.TextPosition = 4;
													DrawObjCtrl2.AddString(1, px1, py1, wFitsObj.FitsMark);
												}

												DrawObjCtrl2.SetCurrentGroup("");
												DrawObjCtrl2.PopAttr();
											}
										}
									}
									wList3 = null;

									// The selection is released before the next part reapplies the
									// mask.
									DrawObjCtrl.ClearSelect();
								}
							}

							DrawObjCtrl.DrawLock = false;
							wDrawElm = null;

							// The part's far end becomes the reference for choosing the next arc's
							// direction.
							drawX1 = baseX;
							drawY1 = baseY;
						}
						// The target record receives every listed attribute of the source
						// LengObject before SaveData, so the group on the target carries the same
						// part code, room data and points.
						LengObject wLengObject2 = new LengObject(DrawObjCtrl2);

						wLengObject2.LoadData(DrawEno);
						wLengObject2.AreaSize = wLengObject.AreaSize;
						wLengObject2.CategoryID = wLengObject.CategoryID;
						wLengObject2.CeilingHeight = wLengObject.CeilingHeight;
						wLengObject2.ColorNo = wLengObject.ColorNo;
						wLengObject2.CoverCode = wLengObject.CoverCode;
						wLengObject2.EndFloor = wLengObject.EndFloor;
						wLengObject2.FormulaArea = wLengObject.FormulaArea;
						wLengObject2.FormulaLength = wLengObject.FormulaLength;
						wLengObject2.Length = wLengObject.Length;
						wLengObject2.LineType = wLengObject.LineType;
						wLengObject2.LineWidth = wLengObject.LineWidth;
						wLengObject2.Memo = wLengObject.Memo;
						wLengObject2.ParsonName = wLengObject.ParsonName;
						wLengObject2.PartCode = wLengObject.PartCode;
						wLengObject2.PartCount = wLengObject.PartCount;
						wLengObject2.PlaceName = wLengObject.PlaceName;
						wLengObject2.PointCount = wLengObject.PointCount;
						wLengObject2.PointXAry = wLengObject.PointXAry;
						wLengObject2.PointYAry = wLengObject.PointYAry;

						wLengObject2.RoomName = wLengObject.RoomName;
						wLengObject2.RoomNo = wLengObject.RoomNo;
						wLengObject2.Shape = wLengObject.Shape;
						wLengObject2.SkirtHeight = wLengObject.SkirtHeight;
						wLengObject2.StartFloor = wLengObject.StartFloor;

						wLengObject2.SaveData();
						LengObject wLengObject3 = new LengObject(DrawObjCtrl2);

						wLengObject3.LoadData(DrawEno);
						DrawObjCtrl2.SetCurrentGroup("");
					}
					//床
					else if (ObjectGroup.IsWoodsObject(Groupname))
					{
						int wDrawCnt = 0;

						DrawObjCtrl2.SetCurrentGroup(GroupFAry[i]);
						wDrawCnt = ObjectGroup.GetGroupElmNo(DrawObjCtrl2, GroupFAry[i]);
						ObjectGroup.GetGroupElm(DrawObjCtrl, GroupFAry[i], ref Cnt, ref ElmAry);

						// Floor groups are drawn like the wall-mounted outlines but with hatch
						// settings 6, and no parts or fittings are examined.
						for (int j = 0; j < wLengObject.PointCount; j = j + 5)
						{
							eCnt = ObjectGroup.GetGroupColor(DrawObjCtrl, GroupFAry[i]);

							DrawObjCtrl2.LineColor = eCnt;
							DrawObjCtrl2.SetColorPallet(eCnt, DrawObjCtrl.GetColorPallet(eCnt));
							DrawObjCtrl2.LineType = Environment.LineType5;
							DrawObjCtrl2.LineWidth = Environment.LineWidth5;
							DrawObjCtrl2.SetLayerNoInfo(130, 130.ToString(), true, true, true);

							hatchDist = GetHatchScale(Environment.HatchScale6, baseAngle);

							DrawObjCtrl2.SetHatchInfo(iniFileName, Environment.HatchName6, 0.0, hatchDist);

							px[0] = wLengObject.PointXAry[j];
							py[0] = wLengObject.PointYAry[j];
							px[1] = wLengObject.PointXAry[j + 1];
							py[1] = wLengObject.PointYAry[j + 1];
							px[2] = wLengObject.PointXAry[j + 2];
							py[2] = wLengObject.PointYAry[j + 2];
							px[3] = wLengObject.PointXAry[j + 3];
							py[3] = wLengObject.PointYAry[j + 3];
							px[4] = wLengObject.PointXAry[j + 4];
							py[4] = wLengObject.PointYAry[j + 4];

							DrawObjCtrl2.AddPoly(5, px, py);
							//ペイント[100] 2020/07/13
							if (Environment.HatchName6 == "ペイント")
							{
								int alpha = GetPaintAlpha(Environment.HatchScale6);
								int clPaint = DrawObjCtrl.GetColorPallet(eCnt);
								DrawObjCtrl2.AddPaintPolyEx(5, px, py, clPaint, alpha);
							}
							else
							{
								DrawObjCtrl2.AddHatchPoly(0.0, 0.0, 5, px, py);
							}
						}
					}
					//入り隅
					else if (ObjectGroup.IsEdgeObject(Groupname))
					{
						int wDrawCnt = 0;

						DrawObjCtrl2.SetCurrentGroup(GroupFAry[i]);
						wDrawCnt = ObjectGroup.GetGroupElmNo(DrawObjCtrl2, GroupFAry[i]);
						ObjectGroup.GetGroupElm(DrawObjCtrl, GroupFAry[i], ref Cnt, ref ElmAry);

						// Inside-corner groups use line and hatch settings 7 on the same layer
						// 130.
						for (int j = 0; j < wLengObject.PointCount; j = j + 5)
						{
							eCnt = ObjectGroup.GetGroupColor(DrawObjCtrl, GroupFAry[i]);

							DrawObjCtrl2.LineColor = eCnt;
							DrawObjCtrl2.SetColorPallet(eCnt, DrawObjCtrl.GetColorPallet(eCnt));
							DrawObjCtrl2.LineType = Environment.LineType7;
							DrawObjCtrl2.LineWidth = Environment.LineWidth7;
							DrawObjCtrl2.SetLayerNoInfo(130, 130.ToString(), true, true, true);

							hatchDist = GetHatchScale(Environment.HatchScale7, baseAngle);

							DrawObjCtrl2.SetHatchInfo(iniFileName, Environment.HatchName7, 0.0, hatchDist);

							px[0] = wLengObject.PointXAry[j];
							py[0] = wLengObject.PointYAry[j];
							px[1] = wLengObject.PointXAry[j + 1];
							py[1] = wLengObject.PointYAry[j + 1];
							px[2] = wLengObject.PointXAry[j + 2];
							py[2] = wLengObject.PointYAry[j + 2];
							px[3] = wLengObject.PointXAry[j + 3];
							py[3] = wLengObject.PointYAry[j + 3];
							px[4] = wLengObject.PointXAry[j + 4];
							py[4] = wLengObject.PointYAry[j + 4];

							DrawObjCtrl2.AddPoly(5, px, py);
							//ペイント[100] 2020/07/13
							if (Environment.HatchName7 == "ペイント")
							{
								int alpha = GetPaintAlpha(Environment.HatchScale7);
								int clPaint = DrawObjCtrl.GetColorPallet(eCnt);
								DrawObjCtrl2.AddPaintPolyEx(5, px, py, clPaint, alpha);
							}
							else
							{
								DrawObjCtrl2.AddHatchPoly(0.0, 0.0, 5, px, py);
							}
						}
					}
				}
			}

			DrawObjCtrl2.PopAttr();

			double MinX = 0.0, MinY = 0.0, MaxX = 0.0, MaxY = 0.0;

			//室内のelm全部取り出し
			GetElmArea(DrawObjCtrl, AreaElm.ToArray(), ref MinX, ref MinY, ref MaxX, ref MaxY, false);

			//配置のみを抽出
			DrawObjCtrl.ClearElementMask();

			// This mask selects area elements of colour 123 only.
			wMask[0] = (int)ELEMENTTYPE.AREA;
			DrawObjCtrl.SetElementMask((int)ElmMask.ELMTYPE, 1, wMask);
			wMask[0] = 123;
			DrawObjCtrl.SetElementMask((int)ElmMask.COLOR, 1, wMask);

			DrawObjCtrl.DrawLock = true;

			if (DrawObjCtrl.MaskedSelect(false, MinX, MinY, MaxX, MaxY) > 0)
			{
				//集計配置
				DrawObjCtrl2.PushAttr();

				DrawObjCtrl2.LineColor = (int)Colr.White;
				DrawObjCtrl2.LineType = Environment.LineType18;
				DrawObjCtrl2.LineWidth = Environment.LineWidth18;
				DrawObjCtrl2.SetLayerNoInfo(123, 123.ToString(), true, true, true);

				hatchDist = GetHatchScale(Environment.HatchScale5, baseAngle);

				DrawObjCtrl2.SetHatchInfo(iniFileName, Environment.HatchName5, 0.0, hatchDist);



				wList1 = DrawObjCtrl.SelectElements();
				for (int i = 0; i < wList1.Count; i++)
				{
					wElm = wList1[i];

					wElm.GetGroup(ref Groupname);
					// Only areas whose group starts with the room group plus an underscore,
					// compared ordinally, belong to this room; with room R1, R1_3 passes and R10_3
					// does not.
					if (Groupname.StartsWith(RoomGroup + "_", StringComparison.Ordinal))
					{
						DrawObjCtrl2.SetCurrentGroup(Groupname);

						//集計用に色を白に変更
						DrawObjCtrl2.LineColor = (int)Colr.White;

						int wDrawCnt;

						wDrawCnt = ObjectGroup.GetGroupElmNo(DrawObjCtrl, Groupname);

						AreaObject wObject2;

						wObject2 = new AreaObject(DrawObjCtrl);

						wObject2.LoadData(wDrawCnt);

						// Each five-point block of the AreaObject is drawn as an outline plus
						// hatch in white on layer 123.
						for (int j = 0; j < wObject2.PointCount; j = j + 5)
						{
							px[0] = wObject2.PointXAry[j];
							py[0] = wObject2.PointYAry[j];
							px[1] = wObject2.PointXAry[j + 1];
							py[1] = wObject2.PointYAry[j + 1];
							px[2] = wObject2.PointXAry[j + 2];
							py[2] = wObject2.PointYAry[j + 2];
							px[3] = wObject2.PointXAry[j + 3];
							py[3] = wObject2.PointYAry[j + 3];
							px[4] = wObject2.PointXAry[j + 4];
							py[4] = wObject2.PointYAry[j + 4];
							DrawObjCtrl2.AddPoly(5, px, py);
							DrawObjCtrl2.AddHatchPoly(0.0, 0.0, 5, px, py);
						}

						DrawObjCtrl2.SetCurrentGroup("");
					}
					wElm = null;
				}
				wList1 = null;

				DrawObjCtrl2.PopAttr();
			}

			// DrawLock is cleared even when nothing was selected.
			DrawObjCtrl.DrawLock = false;
		}

		/// <summary>
		/// 配置の基点からの入力位置を求めます
		/// </summary>
		/// <param name="DrawObjCtrl">
		/// 図面情報
		/// </param>
		/// <param name="WallElm">
		/// 入力位置の線
		/// </param>
		/// <param name="FitsGroup">
		/// グループ名
		/// </param>
		/// <param name="BaseX">
		/// 配置x座標
		/// </param>
		/// <param name="BaseY">
		/// 配置y座標
		/// </param>       
		private static double GetFitsDistFromBasePos(DrawObjController DrawObjCtrl, int WallElm, string FitsGroup, double BaseX, double BaseY)
		{
			// Holds the distance along WallElm to the nearest crossing of the fitting's lines or
			// polylines; it stays 0 when nothing crosses or an arc wall's base point matches
			// neither end.
			double fitsDist = 0.0;

			int wPcnt = 0, wNcnt = 0;
			// Each intersection buffer holds at most 10 points, the same limit passed to
			// GetIntersectPoint.
			double[] wPx = new double[10];
			double[] wPy = new double[10];
			double[] wNx = new double[10];
			double[] wNy = new double[10];


			List<double> ipX = new List<double>();
			List<double> ipY = new List<double>();
			DrawElement elm;		//CADの描画オブジェクト
			int[] wItem = null;
			int wItemCount = 0;
			//配置のパーツを求める
			ObjectGroup.GetGroupElm(DrawObjCtrl, FitsGroup, ref wItemCount, ref wItem);
			List<int> lineElm = new List<int>();
			for (int i = 0; i < wItemCount; i++)
			{
				elm = DrawObjCtrl.DrawElement(wItem[i]);

				//入力位置とfitsObjectとの交点を求める
				if (elm.Type == ELEMENT.TYPE_LINE ||
					elm.Type == ELEMENT.TYPE_POLY)
				{
					wPcnt = 0;
					wNcnt = 0;
					if (DrawObjCtrl.GetIntersectPoint(WallElm, elm.ElmNo, ref wPcnt, 10,
							wPx, wPy, ref wNcnt, 10, wNx, wNy))
					{
						// Only the first point set (wPcnt, wPx, wPy) is collected; the second set
						// is ignored.
						if (wPcnt > 0)
						{
							//矩形と線分・p01p02の交点の場合
							for(int j = 0; j < wPcnt; ++j)
							{
								ipX.Add(wPx[j]);
								ipY.Add(wPy[j]);
							}
						}
					}
					// Line, polyline and arc members are listed in lineElm, but arcs take no part
					// in the intersection search.
					lineElm.Add(wItem[i]);	//線
				}
				else if (elm.Type == ELEMENT.TYPE_ARC)
				{
					//始点、終点
					lineElm.Add(wItem[i]);	//線
				}

				elm = null;
			}

			//交点が見つからなかった場合は0.0返却
			if (ipX.Count == 0) { return 0.0; }

			List<double> legnth = new List<double>();	//交点と入力位置を結んだ線の長さ
			//入力位置
			elm = DrawObjCtrl.DrawElement(WallElm);
			// For a line wall, distances are measured from its start point and BaseX/BaseY are not
			// used. Example: a wall from (0,0) to (1000,0) crossed at x 700 and 300 sorts to 300,
			// 700 and returns 300.
			if (elm.Type == ELEMENT.TYPE_LINE)
			{
				double[] parts = new double[4];
				elm.GetLineData(ref parts[0], ref parts[1], ref parts[2], ref parts[3]);

				for(int i=0;i<ipX.Count;++i)
				{
					legnth.Add(DrawObjCtrl.Get2PDist(
						parts[0], parts[1], ipX[i], ipY[i]));
				}

				//距離の短い順に整列する
				double tempValue = 0.0;
				// The swap sort moves X, Y and distance together so the three lists stay aligned;
				// only the first entry is used afterwards.
				for (int i = 0; i < ipX.Count - 1; ++i)
				{
					for (int j = i + 1; j < ipX.Count; ++j)
					{
						if (legnth[i] > legnth[j])
						{
							tempValue = ipX[i];
							ipX[i] = ipX[j];
							ipX[j] = tempValue;
							tempValue = ipY[i];
							ipY[i] = ipY[j];
							ipY[j] = tempValue;
							tempValue = legnth[i];
							legnth[i] = legnth[j];
							legnth[j] = tempValue;
						}
					}
				}

				//距離を求める
				fitsDist = legnth[0];
			}
			else if (elm.Type == ELEMENT.TYPE_ARC)
			{
				double cx = 0.0, cy = 0.0, rad = 0.0, sAngle = 0.0, eAngle = 0.0;
				double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;

				// The arc's endpoint positions are found to tell which end coincides with the base
				// point.
				elm.GetArcData(ref cx, ref cy, ref rad, ref sAngle, ref eAngle);
				DrawObjCtrl.GetAngPos(cx, cy, sAngle, rad, ref x1, ref y1);
				DrawObjCtrl.GetAngPos(cx, cy, eAngle, rad, ref x2, ref y2);

				for (int i = 0; i < ipX.Count; ++i)
				{
					// For an arc wall, distances are measured from the base point instead of the
					// wall start.
					legnth.Add(DrawObjCtrl.Get2PDist(BaseX, BaseY, ipX[i], ipY[i]));
				}

				//距離の短い順に整列する
				double tempValue = 0.0;

				for (int i = 0; i < ipX.Count - 1; ++i)
				{
					for (int j = i + 1; j < ipX.Count; ++j)
					{
						if (legnth[i] > legnth[j])
						{
							tempValue = ipX[i];
							ipX[i] = ipX[j];
							ipX[j] = tempValue;
							tempValue = ipY[i];
							ipY[i] = ipY[j];
							ipY[j] = tempValue;
							tempValue = legnth[i];
							legnth[i] = legnth[j];
							legnth[j] = tempValue;
						}
					}
				}

				//配置の向きにあわせた円の二点を求める
				double wDist = DrawObjCtrl.Get2PDist(cx, cy, ipX[0], ipY[0]);
				double wdx = (ipX[0] - cx) / wDist;
				double wdy = (ipY[0] - cy) / wDist;
				double wAngle = DrawObjCtrl.GetVectAngle(wdx, wdy);

				int AddEno = 0;
				// A temporary arc runs from the base end to that angle: from the start angle when
				// the base is the arc's start, or to the end angle when the base is its end.
				if ((Math.Abs(BaseX - x1) < 1e-05) && (Math.Abs(BaseY - y1) < 1e-05))
				{
					AddEno = DrawObjCtrl.AddArc2(cx, cy, rad, sAngle, wAngle);
				}
				else if ((Math.Abs(BaseX - x2) < 1e-05) && (Math.Abs(BaseY - y2) < 1e-05))
				{
					AddEno = DrawObjCtrl.AddArc2(cx, cy, rad, wAngle, eAngle);
				}

				if (AddEno > 0)
				{
					// The temporary arc exists only to be measured and is deleted straight after.
					fitsDist = GetArcLength(DrawObjCtrl, AddEno);
					DrawObjCtrl.Delete(AddEno);
				}

			}
			elm = null;

			return fitsDist;
		}
	}
}

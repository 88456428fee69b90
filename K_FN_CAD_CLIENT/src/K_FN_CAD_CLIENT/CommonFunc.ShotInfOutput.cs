/*
 * Writes quantity and shape data for one drawing group to XML files. OutputRoomShotInf reads the
 * room or length object behind the group into one header record (_HeyaInf). It then turns each
 * line, area or spot object in the group's gather group into a detail row (_LandaniaInf), whose
 * total comes from evaluating that object's formula. OutputShotInf writes one of three shape
 * outputs chosen by ShotInfType: edge coordinates, a summary of area, perimeter and text size, or
 * a breakdown into polygons and arcs. Before that breakdown it calls CheckArcShape, which orders
 * the boundary points and tests how the path turns at each arc midpoint. Both output methods do
 * nothing in reference mode, pick the output folder the same way and save only when OutputMode is
 * 0.
 */
using System;
using System.Collections.Generic;
using CADBuilderLib;
using K_FN_CAD_CLIENT.Properties;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;

namespace K_FN_CAD_CLIENT
{
	internal static partial class CommonFunc
	{
		/// <summary>
		/// 部屋取得数量をXML(□内)に出力する
		/// </summary>
		public static bool OutputRoomShotInf(DrawObjController DrawObjCtrl, string GroupName, int OutputMode, bool SHOTOut = false)
		{
			#region 参照となっている場合は処理を抜ける
			//参照モードの場合は、ファイルを出力しない
			if (GlobalVar.RefModeFlg == true)
			{
				// In reference mode nothing is built or saved and true is returned; the normal
				// path ends by returning IsCancel, which this method never changes, so it returns
				// false.
				return true;
			}
			#endregion

			bool IsCancel = false;
			// Taken from the room's RoomID and written as SHIAGE_HEYA_NO on every detail row; it
			// stays 0 when the group holds a length object (type 3) or any other type.
			int RoomNo = 0;
			List<UdtShiageHeyaInf> HeyaInfAry = new List<UdtShiageHeyaInf>();
			UdtShiageHeyaInf MenuHeyaInf = new UdtShiageHeyaInf();
			// Fields that no branch below assigns keep the values set here, and a group of any
			// other type still produces one record holding only these values.
			InitShiageHeyaInf(ref MenuHeyaInf);

			//拡張オブジェクトを取得する

			int ObjectType = ObjectGroup.GetObjectType(GroupName);
			int SHOTNo = 0;
			// Element number of the group's own object; the detail loop reuses this variable for
			// each gathered object.
			int ShotElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, GroupName); ;
			RoomObject TargetRoom;
			LengObject TargetLength;

			//部屋形状
			if (ObjectType == 1)
			{
				TargetRoom = new RoomObject(DrawObjCtrl);
				TargetRoom.LoadData(ShotElmNo);
				SHOTNo = TargetRoom.RoomNo;
				int ShiageKbn = TargetRoom.CoverType;
				if (ObjectType == 1)
				{
					MenuHeyaInf.SHIAGE_KBN = ShiageKbn;
				}

				// Four area cases decide the floor and type fields: an outside room area stores
				// start and end floor codes, an inside room area resolves a type through
				// GetRoomTypeInfo, and garage and duct get fixed codes. Any other AreaType leaves
				// those fields as initialized.
				if (TargetRoom.AreaType == AREA_TYPE.ROOM_AREA && TargetRoom.InRoomType == IN_ROOM_TYPE.OUT)
				{
					MenuHeyaInf.BRIMENIX_CD_S = TargetRoom.StartFloor;
					MenuHeyaInf.BRIMENIX_CD_E = TargetRoom.EndFloor;
					MenuHeyaInf.TYPE_BETSU_FLG = false;
					MenuHeyaInf.TYPE_CD = "";
				}
				else if (TargetRoom.AreaType == AREA_TYPE.ROOM_AREA && TargetRoom.InRoomType == IN_ROOM_TYPE.IN)
				{
					MenuHeyaInf.BRIMENIX_CD_S = "";
					MenuHeyaInf.BRIMENIX_CD_E = "";
					MenuHeyaInf.TYPE_BETSU_FLG = true;
					int MenuNo = 0;
					string TypeCode = "";
					string TypeName = "";
					// int.Parse throws a FormatException if the room's Type text is not an
					// integer.
					GetRoomTypeInfo(int.Parse(TargetRoom.Type), ref MenuNo, ref TypeCode, ref TypeName);
					MenuHeyaInf.TYPE_CD = TypeCode;

					// GetRoomTypeInfo reports -1 in MenuNo when it has no menu number, so the
					// field is stored as null instead.
					if (MenuNo == -1)
					{
						MenuHeyaInf.TATEMONO_TYPE_NO = null;
					}
					else
					{
						MenuHeyaInf.TATEMONO_TYPE_NO = MenuNo;
					}
				}
				else if (TargetRoom.AreaType == AREA_TYPE.GARAGE)
				{
					MenuHeyaInf.BRIMENIX_CD_S = "GG";
					MenuHeyaInf.BRIMENIX_CD_E = "";
					MenuHeyaInf.TYPE_CD = "";
					MenuHeyaInf.CATEGORY_KBN = TargetRoom.CategoryID;
				}
				else if (TargetRoom.AreaType == AREA_TYPE.DUCT)
				{
					MenuHeyaInf.BRIMENIX_CD_S = "ZZ";
					MenuHeyaInf.BRIMENIX_CD_E = "";
					MenuHeyaInf.TYPE_CD = "";
				}

				MenuHeyaInf.SHOT_NO = SHOTNo;
				MenuHeyaInf.SHIAGE_HEYA_NO = TargetRoom.RoomID;
				RoomNo = TargetRoom.RoomID;
				MenuHeyaInf.HEYA_NO = TargetRoom.RoomNo;
				MenuHeyaInf.HEYA_NM = TargetRoom.RoomName;
				MenuHeyaInf.BASHO_NM = TargetRoom.PlaceName;
				MenuHeyaInf.KASHO = TargetRoom.PartCount;
				// Each double goes through ToString and decimal.Parse, so the decimal carries the
				// digits that double.ToString produces.
				MenuHeyaInf.TENJO = decimal.Parse(TargetRoom.CeilingHeight.ToString());
				MenuHeyaInf.HABAKI = decimal.Parse(TargetRoom.SkirtHeight.ToString());
				MenuHeyaInf.YUKA_MENSEKI = decimal.Parse(TargetRoom.AreaSize.ToString());
				MenuHeyaInf.SHUCHO = decimal.Parse(TargetRoom.Length.ToString());
				// Wall area is Length × 1000 × CeilingHeight / 1000 / 1000, which equals Length ×
				// CeilingHeight / 1000; for Length 12.5 and CeilingHeight 2400 it gives 30.
				double Tmp = TargetRoom.Length * 1000 * TargetRoom.CeilingHeight / 1000 / 1000;
				MenuHeyaInf.KABE_MENSEKI = decimal.Parse(FormatNumberString(Tmp, 2));
				// Same formula with the skirt height taken off the ceiling height; for Length
				// 12.5, ceiling 2400 and skirt 60 it gives 12.5 × 2340 / 1000 = 29.25.
				Tmp = TargetRoom.Length * 1000 * (TargetRoom.CeilingHeight - TargetRoom.SkirtHeight) / 1000 / 1000;
				MenuHeyaInf.KABE_MENSEKI_HABAKI_GEN = decimal.Parse(FormatNumberString(Tmp, 2));
				MenuHeyaInf.BIKO = TargetRoom.Memo;
				MenuHeyaInf.TANTOSHA_NM = TargetRoom.ParsonName;
				decimal TmpArea = decimal.Parse(TargetRoom.AreaSize.ToString());
				decimal TmpLanLeng = decimal.Parse(TargetRoom.Length.ToString());
			}

			//造作物
			else if (ObjectType == 3)
			{
				TargetLength = new LengObject(DrawObjCtrl);
				TargetLength.LoadData(ShotElmNo);
				SHOTNo = TargetLength.RoomNo;

				// Length objects leave SHOT_NO null, unlike rooms, and never set RoomNo.
				MenuHeyaInf.SHOT_NO = null;
				MenuHeyaInf.SHIAGE_HEYA_NO = TargetLength.RoomID;
				MenuHeyaInf.HEYA_NO = TargetLength.RoomNo;
				MenuHeyaInf.HEYA_NM = TargetLength.RoomName;
				MenuHeyaInf.BASHO_NM = TargetLength.PlaceName;
				MenuHeyaInf.KASHO = TargetLength.PartCount;
				MenuHeyaInf.TENJO = decimal.Parse(TargetLength.CeilingHeight.ToString());
				MenuHeyaInf.HABAKI = decimal.Parse(TargetLength.SkirtHeight.ToString());
				MenuHeyaInf.YUKA_MENSEKI = decimal.Parse(TargetLength.AreaSize.ToString());
				MenuHeyaInf.SHUCHO = decimal.Parse(TargetLength.Length.ToString());
				double Tmp = TargetLength.Length * 1000 * TargetLength.CeilingHeight / 1000 / 1000;
				MenuHeyaInf.KABE_MENSEKI = decimal.Parse(FormatNumberString(Tmp, 2));
				Tmp = TargetLength.Length * 1000 * (TargetLength.CeilingHeight - TargetLength.SkirtHeight) / 1000 / 1000;
				MenuHeyaInf.KABE_MENSEKI_HABAKI_GEN = decimal.Parse(FormatNumberString(Tmp, 2));
				MenuHeyaInf.BIKO = TargetLength.Memo;
				MenuHeyaInf.TANTOSHA_NM = TargetLength.ParsonName;
				decimal tmpLenth = decimal.Parse(TargetLength.Length.ToString());
			}

			// The list always holds exactly one record, whatever the object type.
			HeyaInfAry.Add(MenuHeyaInf);

			#region 部屋形状XML（ZuRoomInf）出力
			// Default folder is the project folder plus the edit folder; it is replaced only if
			// the configured XML folder exists, where SHOTOut selects OutputXMLPath2 instead of
			// OutputXMLPath.
			string OutputPath = GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName;

			if (SHOTOut == false)
			{
				if (IsExistDirectory(GlobalVar.OutputXMLPath))
				{
					OutputPath = GlobalVar.OutputXMLPath;
				}
			}
			else
			{
				if (IsExistDirectory(GlobalVar.OutputXMLPath2))
				{
					OutputPath = GlobalVar.OutputXMLPath2;
				}
			}

			// With any other OutputMode the header is built but not saved, and the detail section
			// below still runs and evaluates every formula.
			if (OutputMode == 0)
			{
				DataObjectUtility.SaveXmlFile(OutputPath, "_HeyaInf", HeyaInfAry);
			}
			#endregion

			#region 詳細データ作成（ZuRoomMeisaInf）

			List<UdtShiageLandaniaInf> ShiageLandaniaInfAry = new List<UdtShiageLandaniaInf>();
			int ObjectCnt = 0;
			string[] ObjectAry = null;
			string PartCode = "";
			string CoverCode = "";
			string CoverFormura = "";
			string CoverMemo = "";

			// 対象オブジェクトを、集計グループから取得
			ObjectGroup.GetRoomGatherGroup(DrawObjCtrl, GroupName, ref ObjectCnt, ref ObjectAry);

			//仕上げ詳細情報作成
			for (int i = 0; i < ObjectCnt; i++)
			{
				UdtShiageLandaniaInf MenuDetailInf = new UdtShiageLandaniaInf();
				// Each gathered entry is resolved separately; its own element number replaces
				// ShotElmNo before the object is loaded.
				int ObjType = ObjectGroup.GetObjectType(ObjectAry[i]);
				ShotElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, ObjectAry[i]);
				switch (ObjType)
				{
					//線
					case 3:
						LengObject LenostTarget = new LengObject(DrawObjCtrl);
						LenostTarget.LoadData(ShotElmNo);
						PartCode = LenostTarget.PartCode;
						CoverCode = LenostTarget.CoverCode;
						// Wall parts are quantified by their area formula and other line parts by
						// their length formula.
						if (ObjectGroup.IsWallObject(PartCode) == true)
						{
							CoverFormura = LenostTarget.FormulaArea;
						}
						else
						{
							CoverFormura = LenostTarget.FormulaLength;
						}
						CoverMemo = LenostTarget.Memo;
						break;

					//面
					case 2:
						AreaObject AreaTarget = new AreaObject(DrawObjCtrl);
						AreaTarget.LoadData(ShotElmNo);
						PartCode = AreaTarget.PartCode;
						CoverCode = AreaTarget.CoverCode;
						CoverFormura = AreaTarget.FormulaArea;
						CoverMemo = AreaTarget.Memo;
						break;

					//点
					case 4:
						SpotObject SpotTarget = new SpotObject(DrawObjCtrl);
						SpotTarget.LoadData(ShotElmNo);
						PartCode = SpotTarget.PartCode;
						CoverCode = SpotTarget.CoverCode;
						// A spot's formula is its count as text, so evaluating it yields that
						// count.
						CoverFormura = SpotTarget.PartCount.ToString();
						CoverMemo = SpotTarget.Memo;
						break;

					default:
						// Other types get no row, but i still advances, so SHIAGE_MEISAI_NO can
						// skip numbers; for gathered objects [line, other, area] the rows are
						// numbered 1 and 3.
						continue;
				}

				InitShiageLandaniaInf(ref MenuDetailInf);
				MenuDetailInf.SHIAGE_HEYA_NO = RoomNo;
				MenuDetailInf.SHIAGE_MEISAI_NO = i + 1;

				int OutputPartCode = 0;
				// A part code that is not an integer, including an empty one, is stored as null.
				if (int.TryParse(PartCode, out OutputPartCode) == true)
				{
					MenuDetailInf.BUI_CD_KBN = int.Parse(PartCode);
				}
				else
				{
					MenuDetailInf.BUI_CD_KBN = null;
				}

				MenuDetailInf.SHIAGE_CD = CoverCode;
				MenuDetailInf.MEMO = CoverMemo;
				MenuDetailInf.ZOGEN_SHIKI = CoverFormura;
				double Tmp = 0;
				// The formula is evaluated with GroupName as context; the result comes back
				// through Tmp, and Tmp is passed through FormatNumberString with 2 before becoming
				// the row total.
				CommonCalc.GetCalcValue(DrawObjCtrl, CoverFormura, 0, 0, GroupName, ref Tmp);
				MenuDetailInf.GYO_KEI = decimal.Parse(FormatNumberString(Tmp, 2));
				ShiageLandaniaInfAry.Add(MenuDetailInf);
			}

			if (OutputMode == 0)
			{
				DataObjectUtility.SaveXmlFile(OutputPath, "_LandaniaInf", ShiageLandaniaInfAry);
			}

			#endregion

			return IsCancel;
		}

		/// <summary>
		/// 円弧を含む要素列の形状を判定する
		/// </summary>
		public static bool CheckArcShape(DrawObjController DrawObjCtrl, int ElmCnt, int[] ElmAry)
		{
			// Turns the elements into an ordered point list: a line adds its far end, and an arc
			// adds its midpoint flagged 1 in LinArcKbn and then its far end. The first element
			// also adds its near end. Returns false if a line does not connect to the previous
			// point and the element before it is not an arc, or if any arc midpoint turns with a
			// cross product above 0.0001; otherwise true.
			double StartX = 0;
			double StartY = 0;
			double EndX = 0;
			double EndY = 0;
			double CenX = 0;
			double CenY = 0;
			double R = 0;
			double SAng = 0;
			double EAng = 0;
			double MAng = 0;
			double BAng = 0;
			double Angle = 0;

			int PosCnt = 0;
			List<int> LinArcKbn = new List<int>();
			int[] LinArcKbnA = null;
			List<double> PosX = new List<double>();
			List<double> PosY = new List<double>();
			double[] PosXA = null;
			double[] PosYA = null;

			double Tmp2 = 0;
			DrawElement Elm = null;

			for (int i = 0; i < ElmCnt; i++)
			{
				Elm = DrawObjCtrl.DrawElement(ElmAry[i]);

				if (Elm.Type == ELEMENT.TYPE_LINE)
				{
					Elm.GetLineData(ref StartX, ref StartY, ref EndX, ref EndY);
					if (i > 0)
					{
						// A gap larger than 1 to both ends of this line is allowed only when the
						// last element was an arc. In that case the arc's two end points (PosCnt-1
						// and PosCnt-3) are swapped so the path runs through the arc the other
						// way.
						if (DrawObjCtrl.Get2PDist(PosX[PosCnt - 1], PosY[PosCnt - 1], StartX, StartY) > 1 &&
							DrawObjCtrl.Get2PDist(PosX[PosCnt - 1], PosY[PosCnt - 1], EndX, EndY) > 1)
						{
							if (LinArcKbn[PosCnt - 2] != 1)
							{
								return false;
							}
							Tmp2 = PosX[PosCnt - 1];
							PosX[PosCnt - 1] = PosX[PosCnt - 3];
							PosX[PosCnt - 3] = Tmp2;
							Tmp2 = PosY[PosCnt - 1];
							PosY[PosCnt - 1] = PosY[PosCnt - 3];
							PosY[PosCnt - 3] = Tmp2;
						}
						// The end nearer the last point is treated as the joint, and the other end
						// is the one appended.
						if (DrawObjCtrl.Get2PDist(PosX[PosCnt - 1], PosY[PosCnt - 1], StartX, StartY) > DrawObjCtrl.Get2PDist(PosX[PosCnt - 1], PosY[PosCnt - 1], EndX, EndY))
						{
							EndX = StartX;
							EndY = StartY;
						}

					}
					else
					{
						PosX.Add(StartX);
						PosY.Add(StartY);
						LinArcKbn.Add(0);
						PosCnt++;
					}

					PosX.Add(EndX);
					PosY.Add(EndY);
					LinArcKbn.Add(0);
					PosCnt++;
				}
				else if (Elm.Type == ELEMENT.TYPE_ARC)
				{
					Elm.GetArcData(ref CenX, ref CenY, ref R, ref SAng, ref EAng);
					// Brings the start angle below the end angle so the midpoint angle lands
					// inside the sweep; for SAng 300 and EAng 30, SAng becomes -60 and MAng
					// becomes -15.
					if (SAng > EAng)
					{
						SAng = SAng - 360;
					}
					MAng = SAng + Math.Abs(EAng - SAng) / 2;
					DrawObjCtrl.GetAngPos(CenX, CenY, SAng, R, ref StartX, ref StartY);
					DrawObjCtrl.GetAngPos(CenX, CenY, MAng, R, ref EndX, ref EndY);
					// BAng and Angle hold the arc's end point coordinates here, not angles; EndX
					// and EndY hold its midpoint.
					DrawObjCtrl.GetAngPos(CenX, CenY, EAng, R, ref BAng, ref Angle);
					if (i > 0)
					{
						if (DrawObjCtrl.Get2PDist(PosX[PosCnt - 1], PosY[PosCnt - 1], StartX, StartY) > DrawObjCtrl.Get2PDist(PosX[PosCnt - 1], PosY[PosCnt - 1], BAng, Angle))
						{
							BAng = StartX;
							Angle = StartY;
						}
					}
					else
					{
						// The first element, if it is an arc, looks at the next element to find
						// its joint, so ElmAry must hold at least two entries in that case.
						DrawElement Elm2 = DrawObjCtrl.DrawElement(ElmAry[i + 1]);
						double[] LenStartCordinateX = new double[2];
						double[] LenStartCordinateY = new double[2];
						double[] ArcCedinate = new double[5];
						if (Elm2.Type == ELEMENT.TYPE_LINE)
						{
							Elm2.GetLineData(ref LenStartCordinateX[0], ref LenStartCordinateY[0],
											 ref LenStartCordinateX[1], ref LenStartCordinateY[1]);
						}
						else if (Elm2.Type == ELEMENT.TYPE_ARC)
						{
							Elm2.GetArcData(ref ArcCedinate[0], ref ArcCedinate[1], ref ArcCedinate[2], ref ArcCedinate[3], ref ArcCedinate[4]);
							DrawObjCtrl.GetAngPos(ArcCedinate[0], ArcCedinate[1], ArcCedinate[3], ArcCedinate[2], ref LenStartCordinateX[0], ref LenStartCordinateY[0]);
							DrawObjCtrl.GetAngPos(ArcCedinate[0], ArcCedinate[1], ArcCedinate[4], ArcCedinate[2], ref LenStartCordinateX[1], ref LenStartCordinateY[1]);
						}
						Elm2 = null;
						// If the arc's start touches either end of the next element (within
						// 0.00001), start and end are swapped so the free end is appended first.
						if (
							(Math.Abs(StartX - LenStartCordinateX[0]) < 0.00001 && Math.Abs(StartY - LenStartCordinateY[0]) < 0.00001) |
							(Math.Abs(StartX - LenStartCordinateX[1]) < 0.00001 && Math.Abs(StartY - LenStartCordinateY[1]) < 0.00001)
						)
						{
							Tmp2 = StartX;
							StartX = BAng;
							BAng = Tmp2;
							Tmp2 = StartY;
							StartY = Angle;
							Angle = Tmp2;
						}

						PosX.Add(StartX);
						PosY.Add(StartY);
						LinArcKbn.Add(0);
						PosCnt++;
					}

					PosX.Add(EndX);
					PosY.Add(EndY);
					LinArcKbn.Add(1);
					PosCnt++;
					PosX.Add(BAng);
					PosY.Add(Angle);
					LinArcKbn.Add(0);
					PosCnt++;
				}
				Elm = null;
			}
			bool isSimaple = false;
			double[] A1 = new double[2];
			double[] A2 = new double[2];
			Tmp2 = 0;
			int AryCntL = 0;
			int i2 = 0;
			// Sums, for each three consecutive points, the cross product of (P[i] − P[i+1]) and
			// (P[i+2] − P[i+1]). For (0,0), (1,0), (1,1) this is (−1,0) × (0,1) = −1.
			for (int i = 0; i < PosCnt - 2; i++)
			{
				A1[0] = PosX[i] - PosX[i + 1];
				A1[1] = PosY[i] - PosY[i + 1];
				A2[0] = PosX[i + 2] - PosX[i + 1];
				A2[1] = PosY[i + 2] - PosY[i + 1];
				Tmp2 = Tmp2 + (A1[0] * A2[1] - A1[1] * A2[0]);
			}
			// The sum is rounded to a whole number before the test, so a sum of 0.4 counts as 0
			// and passes, while 0.6 does not.
			if (Math.Round(Tmp2) < 0.00001)
			{
				isSimaple = true;
			}
			if (isSimaple == true)
			{
				int TmpKbn = 0;
				int Offset = 0;
				AryCntL = 0;

				for (i2 = 0; i2 < PosCnt; i2++)
				{
					if (LinArcKbn[i2] == 1)
					{
						AryCntL++;
					}
				}
				PosXA = PosX.ToArray();
				PosYA = PosY.ToArray();
				LinArcKbnA = LinArcKbn.ToArray();
				// Unless exactly two points are unflagged, the flags are rotated one place to the
				// right and then points and flags are written back in reverse order, which
				// reverses the path.
				if (PosCnt - AryCntL != 2 && PosCnt > 0)
				{
					TmpKbn = LinArcKbnA[PosCnt - 1];
					for (i2 = PosCnt - 1; i2 > 0; i2--)
					{
						LinArcKbnA[i2] = LinArcKbnA[i2 - 1];
					}
					LinArcKbnA[0] = TmpKbn;

					AryCntL = PosCnt;
					Offset = 0;
					for (i2 = AryCntL - 1; i2 >= 0; i2--)
					{
						PosX[Offset] = PosXA[i2];
						PosY[Offset] = PosYA[i2];
						LinArcKbn[Offset] = LinArcKbnA[i2];
						Offset++;
					}
				}
			}

			for (i2 = 0; i2 < PosCnt; i2++)
			{
				// At each arc midpoint the cross product of the incoming and outgoing vectors is
				// checked; for (0,0) → (1,0) → (1,1) it is 1, which makes the method return false.
				if (LinArcKbn[i2] == 1)
				{
					A1[0] = PosX[i2] - PosX[i2 - 1];
					A1[1] = PosY[i2] - PosY[i2 - 1];
					A2[0] = PosX[i2 + 1] - PosX[i2];
					A2[1] = PosY[i2 + 1] - PosY[i2];
					Tmp2 = A1[0] * A2[1] - A1[1] * A2[0];
					if (Tmp2 > 0.0001)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// 部屋形状XML（ZuShotInf, ZuShotKonkyoInf）出力
		/// </summary>
		public static void OutputShotInf(DrawObjController DrawObjCtrl, string GroupName, int ShotInfType, int OutputMode, bool SHOTOut = false)
		{
			#region 参照となっている場合は処理を抜ける
			//参照モードの場合は、ファイルを出力しない
			if (GlobalVar.RefModeFlg == true)
			{
				// Reference mode writes nothing.
				return;
			}
			#endregion

			int ElmCnt = 0;
			int[] ElmAry = new int[0];
			// Branch number for coordinate rows; it advances for every element, including ones
			// that are neither lines nor arcs, so numbers can skip.
			int EdaNo = 1;
			double Length = 0;
			double StartX = 0;
			double StartY = 0;
			double EndX = 0;
			double EndY = 0;
			double CenterX = 0;
			double CenterY = 0;
			double Tmp = 0;
			double Tmp2 = 0;
			decimal MenseKi = 0;
			decimal LineLeng = 0;
			decimal FontSize = 0;
			int OutStrAttr = 0;
			double[] ArcCoordinate = new double[4];
			double Tmp3 = 0;

			ObjectGroup.GetGroupElm(DrawObjCtrl, GroupName, ref ElmCnt, ref ElmAry);
			int ObjType = ObjectGroup.GetObjectType(GroupName);

			//拡張オブジェクトを取得する
			RoomObject RoomObj = null;
			LengObject LengObj = null;
			string FilePath = "";
			// データディレクトリ/[工事情報フォルダ名]
			FilePath = GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName;

			bool ObjTypeFlg = false;

			// Room groups supply area and perimeter; length groups supply only the length and set
			// ObjTypeFlg, which skips the shape breakdown in case 2. Other types leave both values
			// at 0.
			if (ObjType == 1)
			{
				RoomObj = new RoomObject(DrawObjCtrl);
				RoomObj.LoadData(ObjectGroup.GetGroupElmNo(DrawObjCtrl, GroupName));

				MenseKi = decimal.Parse(RoomObj.AreaSize.ToString());
				LineLeng = decimal.Parse(RoomObj.Length.ToString());
			}
			else if (ObjType == 3)
			{
				LengObj = new LengObject(DrawObjCtrl);
				LengObj.LoadData(ObjectGroup.GetGroupElmNo(DrawObjCtrl, GroupName));

				LineLeng = decimal.Parse(LengObj.Length.ToString());

				ObjTypeFlg = true;
			}


			#region 部屋形状XML（ZuShotZahyoInf）出力
			List<UdtShotZahyoInf> ShotZahyoInfAry = new List<UdtShotZahyoInf>();
			UdtShotZahyoInf ShotZahyoInf = new UdtShotZahyoInf();

			string OutputPath = FilePath;

			if (SHOTOut == false)
			{
				if (IsExistDirectory(GlobalVar.OutputXMLPath))
				{
					OutputPath = GlobalVar.OutputXMLPath;
				}
			}
			else
			{
				if (IsExistDirectory(GlobalVar.OutputXMLPath2))
				{
					OutputPath = GlobalVar.OutputXMLPath2;
				}
			}

			// Only the values 0, 1 and 2 produce output; any other ShotInfType does nothing.
			switch (ShotInfType)
			{
				// 部屋形状XML（ZuShotZahyoInf）出力
				case 0:

					for (int i = 0; i < ElmCnt; i++)
					{
						ShotZahyoInf = new UdtShotZahyoInf();

						//要素を取得
						DrawElement Elm = DrawObjCtrl.DrawElement(ElmAry[i]);

						if (Elm.Type == ELEMENT.TYPE_LINE)
						{
							Elm.GetLineData(ref StartX, ref StartY, ref EndX, ref EndY);
							Length = GetLineLength(DrawObjCtrl, Elm.ElmNo);

							ShotZahyoInf.SHOT_NO = null;
							ShotZahyoInf.EDA_NO = EdaNo;
							// Edge length is divided by 1000 and then formatted; 3640 becomes
							// 3.64.
							ShotZahyoInf.HEN_NAGASA = decimal.Parse(FormatNumberString(Length / 1000, 2));
							ShotZahyoInf.ENKO_FLG = false;
							ShotZahyoInf.SHITEN_X_ZAHYO = decimal.Parse(FormatNumberString(StartX, 2));
							ShotZahyoInf.SHITEN_Y_ZAHYO = decimal.Parse(FormatNumberString(StartY, 2));
							ShotZahyoInf.SHUTEN_X_ZAHYO = decimal.Parse(FormatNumberString(EndX, 2));
							ShotZahyoInf.SHUTEN_Y_ZAHYO = decimal.Parse(FormatNumberString(EndY, 2));
							ShotZahyoInfAry.Add(ShotZahyoInf);
						}
						else if (Elm.Type == ELEMENT.TYPE_ARC)
						{
							// Tmp, Tmp2 and Tmp3 receive the radius, start angle and end angle,
							// which are written to HANKEI, SHIKAKU and SHUKAKU.
							Elm.GetArcData(ref CenterX, ref CenterY, ref Tmp, ref Tmp2, ref Tmp3);
							Length = GetArcLength(DrawObjCtrl, Elm.ElmNo);

							ShotZahyoInf.SHOT_NO = null;
							ShotZahyoInf.EDA_NO = EdaNo;
							ShotZahyoInf.HEN_NAGASA = decimal.Parse(FormatNumberString(Length / 1000, 2));
							ShotZahyoInf.ENKO_FLG = true;
							ShotZahyoInf.CENTER_X_ZAHYO = decimal.Parse(FormatNumberString(CenterX, 2));
							ShotZahyoInf.CENTER_Y_ZAHYO = decimal.Parse(FormatNumberString(CenterY, 2));
							ShotZahyoInf.HANKEI = decimal.Parse(FormatNumberString(Tmp, 2));
							ShotZahyoInf.SHIKAKU = decimal.Parse(FormatNumberString(Tmp2, 2));
							ShotZahyoInf.SHUKAKU = decimal.Parse(FormatNumberString(Tmp3, 2));
							ShotZahyoInfAry.Add(ShotZahyoInf);
						}
						Elm = null;
						EdaNo++;
					}

					if (OutputMode == 0)
					{
						DataObjectUtility.SaveXmlFile(OutputPath, "_ShotZahyoInf", ShotZahyoInfAry);
					}
					break;

				// 部屋形状XML（ZuShotInf）出力
				case 1:
					UdtShotInf ShotInf = new UdtShotInf();

					ShotInf = new UdtShotInf();
					List<UdtShotInf> ShotInfAry = new List<UdtShotInf>();

					// Only the fifth output, Tmp2, is used, as the divisor for the text height
					// below.
					DrawObjCtrl.GetDrawArea(ref ArcCoordinate[0], ref ArcCoordinate[1],
											 ref ArcCoordinate[2], ref ArcCoordinate[3], ref Tmp2);
					for (int i = 0; i < ElmCnt; i++)
					{
						DrawElement Elm = DrawObjCtrl.DrawElement(ElmAry[i]);
						// The current attributes are pushed and popped around SetElmAttr so that
						// reading a text height leaves them unchanged. If the group holds several
						// texts, the last one's height is kept.
						if (Elm.Type == ELEMENT.TYPE_TEXTSTRING)
						{
							DrawObjCtrl.PushAttr();
							Elm.SetElmAttr();
							OutStrAttr = DrawObjCtrl.TextHeight;
							DrawObjCtrl.PopAttr();
						}
						Elm = null;
					}
					// With no text, or a height of 0, the environment's LengRoomNameSize is used
					// instead.
					if (OutStrAttr == 0)
					{
						EnvironmentManager ComKankyou = null;
						frmMainFrame.GetEnvironmentSetting(ref ComKankyou);
						OutStrAttr = ComKankyou.LengRoomNameSize;
					}
					// The height is divided by the drawing-area value and floored; 250 / 2.5 gives
					// 100.
					Tmp = Math.Floor((double)OutStrAttr / Tmp2);
					FontSize = decimal.Parse(Tmp.ToString());

					ShotInf.SHOT_NO = null;
					ShotInf.MENSEKI = MenseKi;
					ShotInf.SHUCHO = LineLeng;
					ShotInf.MOJI_SIZE = FontSize;

					ShotInfAry.Add(ShotInf);

					if (OutputMode == 0)
					{
						DataObjectUtility.SaveXmlFile(OutputPath, "_ShotInf", ShotInfAry);
					}
					break;

				// 部屋形状XML（ZuShotKonkyoInf）出力
				case 2:
					UdtShotKonkyoInf ShotKonkyoInf = new UdtShotKonkyoInf();
					List<UdtShotKonkyoInf> ShotKonkyoInfAry = new List<UdtShotKonkyoInf>();
					List<int> ShotKonkyoElmAry = new List<int>();

					for (int i = 0; i < ElmCnt; i++)
					{
						ShotZahyoInf = null;

						DrawElement Elm = DrawObjCtrl.DrawElement(ElmAry[i]);
						// Only lines and arcs are kept, and they replace ElmCnt and ElmAry for the
						// shape check and the area calculation.
						if (Elm.Type == ELEMENT.TYPE_LINE || Elm.Type == ELEMENT.TYPE_ARC)
						{
							ShotKonkyoElmAry.Add(Elm.ElmNo);
						}
					}

					ElmCnt = ShotKonkyoElmAry.Count;
					ElmAry = ShotKonkyoElmAry.ToArray();

					// Length groups skip this block, so an empty list is saved when OutputMode is
					// 0.
					if (ObjTypeFlg == false)
					{
						// A shape that fails CheckArcShape yields one row flagged abnormal,
						// holding only the plain area; 12,000,000 from GetAreaSizeElm becomes
						// 12.00.
						if (CheckArcShape(DrawObjCtrl, ElmCnt, ElmAry) == false)
						{
							double AreaMoto = 0;
							DrawObjCtrl.GetAreaSizeElm(ElmCnt, ElmAry, ref AreaMoto, ref Tmp);

							ShotKonkyoInf.KEIJO_ID = "1";
							ShotKonkyoInf.ENKO_FLG = false;
							ShotKonkyoInf.ABNORMAL_FLG = true;
							ShotKonkyoInf.MENSEKI = decimal.Parse(FormatNumberString(AreaMoto / 1000 / 1000, 2));

							ShotKonkyoInfAry.Add(ShotKonkyoInf);
						}
						else
						{
							int TriangleElmCnt = 0;
							int[] TriangleElmAry = new int[2];
							int Kbn = 0;
							double[] LenX = new double[5];
							double[] LenY = new double[5];
							double LenLength = 0;

							// ポリゴンデータ作成処理を行う。
							CreateTriangleFunc.CreateTriangleElms(DrawObjCtrl, GroupName, ref TriangleElmCnt, ref TriangleElmAry, true);
							for (int i = 0; i < TriangleElmCnt; i++)
							{
								ShotKonkyoInf = new UdtShotKonkyoInf();
								DrawElement Elm = DrawObjCtrl.DrawElement(TriangleElmAry[i]);
								if (Elm.Type == ELEMENT.TYPE_POLY)
								{
									// Reads four vertices. Side lengths are stored for 1→2, 2→3
									// and 3→4 only, as raw distances without FormatNumberString.
									Elm.GetPolyData(ref Kbn, 4, LenX, LenY);

									ShotKonkyoInf.SHOT_NO = null;
									ShotKonkyoInf.EDA_NO = i + 1;
									ShotKonkyoInf.KEIJO_ID = (i + 1).ToString();
									ShotKonkyoInf.ENKO_FLG = false;
									ShotKonkyoInf.ABNORMAL_FLG = false;
									ShotKonkyoInf.ZAHYO_X1 = decimal.Parse(FormatNumberString(LenX[0], 2));
									ShotKonkyoInf.ZAHYO_Y1 = decimal.Parse(FormatNumberString(LenY[0], 2));
									ShotKonkyoInf.ZAHYO_X2 = decimal.Parse(FormatNumberString(LenX[1], 2));
									ShotKonkyoInf.ZAHYO_Y2 = decimal.Parse(FormatNumberString(LenY[1], 2));
									ShotKonkyoInf.ZAHYO_X3 = decimal.Parse(FormatNumberString(LenX[2], 2));
									ShotKonkyoInf.ZAHYO_Y3 = decimal.Parse(FormatNumberString(LenY[2], 2));
									ShotKonkyoInf.ZAHYO_X4 = decimal.Parse(FormatNumberString(LenX[3], 2));
									ShotKonkyoInf.ZAHYO_Y4 = decimal.Parse(FormatNumberString(LenY[3], 2));
									LenLength = DrawObjCtrl.Get2PDist(LenX[0], LenY[0], LenX[1], LenY[1]);
									ShotKonkyoInf.HEN_CHO_1 = decimal.Parse(LenLength.ToString());
									LenLength = DrawObjCtrl.Get2PDist(LenX[1], LenY[1], LenX[2], LenY[2]);
									ShotKonkyoInf.HEN_CHO_2 = decimal.Parse(LenLength.ToString());
									LenLength = DrawObjCtrl.Get2PDist(LenX[2], LenY[2], LenX[3], LenY[3]);
									ShotKonkyoInf.HEN_CHO_3 = decimal.Parse(LenLength.ToString());
									ShotKonkyoInfAry.Add(ShotKonkyoInf);
								}
								else if (Elm.Type == ELEMENT.TYPE_ARC)
								{
									Elm.GetArcData(ref CenterX, ref CenterY, ref Tmp, ref Tmp2, ref Tmp3);

									ShotKonkyoInf.SHOT_NO = null;
									ShotKonkyoInf.EDA_NO = i + 1;
									ShotKonkyoInf.KEIJO_ID = (i + 1).ToString();
									ShotKonkyoInf.ENKO_FLG = true;
									ShotKonkyoInf.CHUSHIN_ZAHYO_X = decimal.Parse(FormatNumberString(CenterX, 2));
									ShotKonkyoInf.CHUSHIN_ZAHYO_Y = decimal.Parse(FormatNumberString(CenterY, 2));
									// Radius keeps four decimals, while the other values keep two.
									ShotKonkyoInf.HANKEI = decimal.Parse(FormatNumberString(Tmp, 4));
									ShotKonkyoInf.SHIKAKU = decimal.Parse(FormatNumberString(Tmp2, 2));
									ShotKonkyoInf.SHUKAKU = decimal.Parse(FormatNumberString(Tmp3, 2));
									// Arc length is stored as returned, without the division by
									// 1000 used for coordinate rows.
									Length = GetArcLength(DrawObjCtrl, Elm.ElmNo);
									ShotKonkyoInf.ENKO_CHO = decimal.Parse(FormatNumberString(Length, 2));
									double ArcStartX = 0;
									double ArcStartY = 0;
									double ArcEndX = 0;
									double ArcEndY = 0;
									// ENGEN is the straight distance between the arc's start and
									// end points.
									DrawObjCtrl.GetAngPos(CenterX, CenterY, Tmp2, Tmp, ref ArcStartX, ref ArcStartY);
									DrawObjCtrl.GetAngPos(CenterX, CenterY, Tmp3, Tmp, ref ArcEndX, ref ArcEndY);
									Length = DrawObjCtrl.Get2PDist(ArcStartX, ArcStartY, ArcEndX, ArcEndY);
									ShotKonkyoInf.ENGEN = decimal.Parse(FormatNumberString(Length, 2));
									ShotKonkyoInf.ABNORMAL_FLG = false;
									ShotKonkyoInfAry.Add(ShotKonkyoInf);
								}
								Elm = null;
							}
							// 作成したポリゴンデータ(円弧以外)を削除する。
							for (int i = 0; i < TriangleElmCnt; i++)
							{
								DrawElement Elm = DrawObjCtrl.DrawElement(TriangleElmAry[i]);
								// Deletion runs only after every element has been read; arc
								// entries from the triangulation list stay in the drawing.
								if (Elm.Type != ELEMENT.TYPE_ARC)
								{
									DrawObjCtrl.Delete(TriangleElmAry[i]);
								}
								Elm = null;
							}
						}
					}

					// The list is saved even when it is empty.
					if (OutputMode == 0)
					{
						DataObjectUtility.SaveXmlFile(OutputPath, "_ShotKonkyoInf", ShotKonkyoInfAry);
					}
					break;
			}
			#endregion
		}
	}
}

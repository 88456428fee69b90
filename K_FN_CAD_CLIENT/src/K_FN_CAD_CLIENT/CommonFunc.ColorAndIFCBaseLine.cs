/*
 * Recolors a drawing's palette and elements, then saves the drawing. It also builds and records
 * grid base lines for IFC groups, and provides polygon and outline helpers for room and paint
 * elements. ConvertColorPalletData snapshots the 256 palette slots, writes a fixed table into
 * slots 50–97 and whitens 98–200. It then maps each selected element's original layer color to a
 * slot through GetColorNo, which also hands out the white slots on demand. The snapshot appended
 * to m_nTmpBaseColorAry is read later by ChangeColorErrorData, and the layer/color pairs recorded
 * by ChangeColorNo go into lists that ConvertColorPalletData clears. MakeIFCBaseLine draws labeled
 * grid lines under a new "#IB_" group and trims each one through AdjustBaseLineEdgePoint, while
 * SetIFCBaseUAData packs the grid description into the group element's user area.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;



namespace K_FN_CAD_CLIENT
{
	static partial class CommonFunc
	{
		/// <summary>
		/// パレットデータの変更
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <param name="FileName">図面ファイル名</param>
		/// <returns>TRUE:正常終了,FALSE:処理失敗</returns>
		public static bool ConvertColorPalletData(DrawObjController DrawObjCtrl, string FileName)
		{
			// cFunc stays false unless SaveFile runs and succeeds; any exception in the body is
			// shown in a message box and false is returned.
			bool cFunc = false;
			// 明示的な初期化を実施
			m_nBaseLineColorAry = new List<int>();
			// ChangeColorNo refills these two lists as layer/new-color pairs, so resetting them
			// here starts a fresh record for each conversion.
			m_nNewLineColorAry = new List<int>();
			try
			{
				// The snapshot must be taken before the palette is overwritten below, because an
				// element's original color is later read as nBaseColorAry[layer]; by then slots 50
				// and up already hold the new table.
				int[] nBaseColorAry = new int[256];					// 各レイヤーに対する色番号
				for (int i = 0; i < 256; i++) {
					nBaseColorAry[i] = DrawObjCtrl.GetColorPallet(i);
					// The same 256 values are appended to the shared m_nTmpBaseColorAry, which
					// ChangeColorErrorData indexes by layer number; this list is not cleared here.
					m_nTmpBaseColorAry.Add(nBaseColorAry[i]);
				}

				// 各OBJに対する定義色のRGB値
				string[] strColor={ "255,128,128","255,255,128","128,255,128","0,255,128","128,255,255",
				"0,128,255","255,128,192","255,128,255","255,0,0","255,255,0",
				"128,255,0","0,255,64","0,255,255","0,128,192","128,128,192",
				"255,0,255","128,64,64","255,128,64","0,255,0","0,128,128",
				"0,64,128","128,128,255","128,0,64","255,0,128","128,0,0",
				"255,128,0","0,128,0","0,128,64","0,0,255","0,0,160",
				"128,0,128","128,0,255","64,0,0","128,64,0","0,64,0",
				"0,64,64","0,0,128","0,0,64","64,0,64","64,0,128",
				"0,0,0","128,128,0","128,128,64","128,128,128","64,128,128",
				"192,192,192","64,0,64","255,255,255"};
				// The table has 48 entries, so it fills slots 50 through 97, the exact range
				// GetColorNo searches for an exact match.
				int nColorPalletNo = 50;			// 上記RGB値を設定するパレットの最小値
				bool[] bFlgAry = new bool[256];

				// Pパレットの変更
				for (int i = 0; i < strColor.Length; i++)
				{
					// Each entry is split into three fields, and a field that fails to parse
					// counts as 0. They are packed as third*65536 + second*256 + first, so
					// "255,128,0" gives 0*65536 + 128*256 + 255 = 33023.
					string[] strTmp = strColor[i].Split(',');
					int nBColor = 0;
					int nRColor = 0;
					int nYColor = 0;
					if (!int.TryParse(strTmp[0], out nBColor))
					{
						nBColor = 0;
					}
					if (!int.TryParse(strTmp[1], out nRColor))
					{
						nRColor = 0;
					}
					if (!int.TryParse(strTmp[2], out nYColor))
					{
						nYColor = 0;
					}
                    int nColor = (nYColor * 65536) + (nRColor * 256) + nBColor;
                    bFlgAry[nColorPalletNo] = true;					// 色設定は変更する
					DrawObjCtrl.SetColorPallet(nColorPalletNo, nColor);
					nColorPalletNo++;
				}
				// 未定義の色に使用できるのは16777215(白）
                for (int i = nColorPalletNo; i <= 200; i++)
				{
					// The loop starts where the table ended (98) and runs through 200, setting
					// slots 98–200 to 16777215. GetColorNo treats any slot in 98–199 holding this
					// value as free and hands those slots out in ascending order.
					bFlgAry[nColorPalletNo] = false;				// 色設定は変更しない
                    int nColor = 16777215;
					DrawObjCtrl.SetColorPallet(nColorPalletNo, nColor);
					nColorPalletNo++;
				}

				// 図面部品の変更
				DrawObjCtrl.ClearElementMask();
				// ClearElementMask followed by these two SetElementMask calls decides which
				// elements MaskedElements returns. The second list holds the same values (100,
				// 162, 161, 130, 140) that the loop below tests against the fifth GetAttr output.
				int[] nTmpAry = new int[6] { 4, 2, 12, 16, 15, 11 };
				DrawObjCtrl.SetElementMask(1, 6, nTmpAry);
				nTmpAry = new int[5] { 100, 162, 161, 130, 140 };
				DrawObjCtrl.SetElementMask(2, 5, nTmpAry);
				DrawElements DrawElementList = DrawObjCtrl.MaskedElements();
				int nTmpLayer = 0;
				int nTmpUseUANo = 0;
				int nTmpLineIndex = 0;
				int nTmpLineKind = 0;
				double dTmpLineWidth = 0.0;
				DrawElement ElmTmp = null;
				int nObjKind = 0;
				string strGroup = "";
				// sgList and sceList are parallel lists: index j pairs a group name with the color
				// chosen when that group was first met, so deferred elements of the same group can
				// reuse it.
				List<string> sgList = new List<string>();
				List<int> sceList = new List<int>();
				List<int> NoGroupList = new List<int>();				// グループ化されていないの部品
				for (int i = 0; i < DrawElementList.Count; i++)
				{
					ElmTmp = DrawElementList[i];
					// A group element reports its name through GetGroupData, and any other element
					// through GetGroup.
					if (ElmTmp.Type != ELEMENT.TYPE_GROUP)
					{
						ElmTmp.GetGroup(ref strGroup);
					}
					else
					{
						ElmTmp.GetGroupData(ref strGroup);
					}

					ElmTmp.GetAttr(ref nTmpLayer, ref nTmpUseUANo, ref nTmpLineIndex, ref dTmpLineWidth, ref nTmpLineKind);
					// Kind 161 or 162 is always selected, and kind 100 only when the group name
					// begins with "R-". Kinds 130 and 140 need a '_' in the name, an "R-0" prefix,
					// and a part after the first '_' beginning with "L-" (130) or "S-" (140). For
					// example, kind 130 with "R-01_L-2" is selected, but kind 140 with that name
					// is not.
					bool bFlg = false;
					if (nTmpLineKind == 100 && strGroup.StartsWith("R-", StringComparison.Ordinal))
					{
						bFlg = true;
					}
					else if (strGroup.Length >= 0 && strGroup.IndexOf('_') >= 0)
					{
						string[] groupBuffer = strGroup.Split('_');
						if (nTmpLineKind == 130 && strGroup.Substring(0, "R-".Length + 1) == "R-0" && groupBuffer[1].Substring(0, "L-".Length) == "L-" ||
							nTmpLineKind == 140 && strGroup.Substring(0, "R-".Length + 1) == "R-0" && groupBuffer[1].Substring(0, "S-".Length) == "S-")
						{
							bFlg = true;
						}
						else if (nTmpLineKind == 162 || nTmpLineKind == 161)
						{
							bFlg = true;
						}
					}
					else if (nTmpLineKind == 162 || nTmpLineKind == 161)
					{
						bFlg = true;
					}

					if (bFlg)
					{
						// The layer number indexes the pre-conversion palette, and GetColorNo
						// turns that value into a slot number, possibly claiming a new slot in
						// 98–199.
						int nOldColor = nBaseColorAry[nTmpLayer];
						int nNewColor = CommonFunc.GetColorNo(DrawObjCtrl, nOldColor);
						// Elements on layers below 50 are not changed in this pass. They are
						// collected and handled after all other elements, so they can take a color
						// already chosen for their group.
						if (nTmpLayer < 50)
						{
							NoGroupList.Add(ElmTmp.ElmNo);
						}
						else
						{
							bool bFlg2 = false;
							// 登録済みのグループ名かどうか判定する
							for (int j = 0; j < sgList.Count; j++)
							{
								if (strGroup == sgList[j])
								{
									bFlg2 = true;
									break;
								}
							}
							// Only the first color seen for a group is stored. Later elements of
							// that group are still recolored with their own nNewColor, but the
							// deferred pass uses the stored one.
							if (!bFlg2)
							{
								sgList.Add(strGroup);
								sceList.Add(nNewColor);
							}
							// Hatch visibility is read before AttrDirectChange2 and written back
							// after it, so the attribute change leaves a hatch's visibility as it
							// was.
							bool FlgTmp = false;
							if (ElmTmp.Type == ELEMENT.TYPE_HATCH)
							{
								FlgTmp = ElmTmp.Visible;
							}
							DrawObjCtrl.AttrDirectChange2(ElmTmp.ElmNo, nNewColor, nTmpUseUANo, nTmpLineIndex, nTmpLineKind);
							if (ElmTmp.Type == ELEMENT.TYPE_HATCH)
							{
								ElmTmp.Visible = FlgTmp;
							}
							//色属性処理
							ObjectGroup.SetGroupColor(DrawObjCtrl, strGroup, nNewColor);
							//オブジェクトクラスの色属性値更新
							int nTmpElmno = ObjectGroup.GetGroupElmNo(DrawObjCtrl, strGroup);
							// After the element and group color are set, the object record behind
							// the group is loaded, given the new color and saved, for kinds 1, 3
							// and 4 only.
							nObjKind = ObjectGroup.GetObjectType(strGroup);
							//図面のオブジェクト処理用クラス宣言
							if (nObjKind == 1)
							{
								RoomObject rm = new RoomObject(DrawObjCtrl);
								if (rm.LoadData(nTmpElmno))
								{
									rm.ColorNo = nNewColor;
									rm.SaveData();
								}
							}
							else if (nObjKind == 3)
							{
								LengObject rm = new LengObject(DrawObjCtrl);
								if (rm.LoadData(nTmpElmno))
								{
									rm.ColorNo = nNewColor;
									rm.SaveData();
								}
							}
							else if (nObjKind == 4)
							{
								SpotObject rm = new SpotObject(DrawObjCtrl);
								if (rm.LoadData(nTmpElmno))
								{
									rm.ColorNo = nNewColor;
									rm.SaveData();
								}
							}
						}
					}
					ElmTmp = null;
				}

				// グループ化されていない部品の変更
				if (NoGroupList.Count > 0)
				{
					for (int i = 0; i < NoGroupList.Count; ++i)
					{
						// A deferred element takes the color stored for its group name when one
						// exists. An element whose group never reached sgList falls back to
						// mapping its own layer's original color through GetColorNo.
						ElmTmp = DrawObjCtrl.DrawElement(NoGroupList[i]);

						if (ElmTmp.Type == ELEMENT.TYPE_GROUP)
						{
							ElmTmp.GetGroupData(ref strGroup);
						}
						else
						{
							ElmTmp.GetGroup(ref strGroup);
						}
						// グループ名に合致する色番号を探して存在したならばそれに応じた色番号を入れて変える
						int nColor = -1;
						for (int j = 0; j < sgList.Count; j++)
						{
							if (strGroup == sgList[j])
							{
								nColor = sceList[j];
								break;
							}
						}
						if (nColor == -1)
						{
							ElmTmp.GetAttr(ref nTmpLayer, ref nTmpUseUANo, ref nTmpLineIndex, ref dTmpLineWidth, ref nTmpLineKind);
							int nTmpColor = nBaseColorAry[nTmpLayer];
							nColor = CommonFunc.GetColorNo(DrawObjCtrl, nTmpColor);
						}
						if (nColor >= 0)
						{
							ElmTmp.GetAttr(ref nTmpLayer, ref nTmpUseUANo, ref nTmpLineIndex, ref dTmpLineWidth, ref nTmpLineKind);
							DrawObjCtrl.AttrDirectChange2(ElmTmp.ElmNo, nColor, nTmpUseUANo, nTmpLineIndex, nTmpLineKind);
						}
						ElmTmp = null;
					}
				}
				// This is set after all recoloring and just before SaveFile, so the saved file
				// includes it.
				DrawObjCtrl.SetLineWidthSize(255, 0);
				//図面保存
				cFunc = DrawObjCtrl.SaveFile(FileName);

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			return cFunc;
		}
		/// <summary>
		///  指定された線色に対応する線色番号を求める
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <param name="Color">色番号(RGB値)</param>
		/// <returns>線色番号</returns>
		public static int GetColorNo(DrawObjController DrawObjCtrl, int Color)
		{
			// Finds a slot in three stages. First it looks for an exact match in slots 50–97; next
			// it takes the first slot in 98–199 still holding 16777215 and overwrites it with
			// Color; last it picks the slot in 50–199 with the smallest difference. For example,
			// 16777215 equals the last table entry, so it resolves to slot 97 without allocating.
			int cFunc = 0;
			bool bFlgEnded = false;
			bool[] bUsedColorNoAry = new bool[256];
			//　定義色　#050-#97
			for (int i = 50; i < 98; i++)
			{
				int nColor = DrawObjCtrl.GetColorPallet(i);
				if (Color - nColor == 0)
				{
					// 定義色
					cFunc = i;
					bFlgEnded = true;
					break;
				}
			}
			//　既に使われている色を除外#098-#199
			for (int i = 50; i < 200; i++)
			{
				// Slots 98–199 are marked used whenever they hold anything other than 16777215.
				// Only these marks decide allocation; slots 50–97 are never marked.
				if (i >= 98)
				{
					int nColor = DrawObjCtrl.GetColorPallet(i);
					if (nColor != 16777215)			// 16777215は白色
					{
						bUsedColorNoAry[i] = true;	// 使われている色
					}
				}
			}

			// Only slots 50–97 are searched for an exact match, so a color written to slot 98 or
			// later by an earlier call is not found again, and a repeat of it claims the next free
			// slot.
			if (!bFlgEnded)
			{
				for (int i = 98; i < 200; i++)
				{
					if (!bUsedColorNoAry[i])
					{
						DrawObjCtrl.SetColorPallet(i, Color);
						cFunc = i;
						bUsedColorNoAry[i] = true;
						bFlgEnded = true;
						break;
					}
				}
				if (!bFlgEnded)
				{
					// 色が一致するものがない場合は近い色を使用する
					int color = 50;											// カウンタ位置の色
					// The difference is taken on the packed integers, so a step of one in the
					// third field weighs 65536 while a step in the first weighs 1. A tie keeps the
					// lower slot, because only a strictly smaller difference replaces color.
					int sa = Math.Abs(DrawObjCtrl.GetColorPallet(color) - Color);			// 色の差
					for (int i = 51; i < 200; i++)
					{
						int t = DrawObjCtrl.GetColorPallet(i);						// 色の差分
						t = Math.Abs(t - Color);
						if (sa > t)
						{
							// 差が小さい場合、色番号を更新
							sa = t;
							color = i;
						}
					}
					// 近い色を使用する
					cFunc = color;
				}
			}
			return cFunc;
		}
		/// <summary>
		/// 要素属性(色)を変える
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <param name="Group">グループ名</param>
		/// <param name="LineColorNo">新しい色番号</param>
		public static bool ChangeColorNo(DrawObjController DrawObjCtrl, string Group, int LineColorNo)
		{
			// Returns true once every element of the group, the group color and any kind 1, 3 or 4
			// object record carry LineColorNo. Any exception is swallowed and false is returned,
			// possibly after part of the group was already changed.
			bool cFunc = false;
			try
			{
				int nTmpLayer = 0;
				int nTmpUseUANo = 0;
				int nTmpLineIndex = 0;
				int nTmpLineKind = 0;
				double dTmpLineWidth = 0.0;
				int nTmpElementCnt = 0;
				int[] nTmpElementAry = null;
				bool bFlgVisible = false;

				//グループ名から部品を取得する
				ObjectGroup.GetGroupElm(DrawObjCtrl, Group, ref nTmpElementCnt, ref nTmpElementAry);
				for (int i = 0; i < nTmpElementCnt; i++)
				{
					DrawElement TmpDE = DrawObjCtrl.DrawElement(nTmpElementAry[i]);
					TmpDE.GetAttr(ref nTmpLayer, ref nTmpUseUANo, ref nTmpLineIndex, ref dTmpLineWidth, ref nTmpLineKind);
					if (TmpDE.Type == ELEMENT.TYPE_HATCH)
					{
						bFlgVisible = TmpDE.Visible;
					}
					// AttrChange2 returns an element number, and the saved hatch visibility is
					// applied to the element it names rather than to TmpDE.
					int nChangeElmno = DrawObjCtrl.AttrChange2(TmpDE.ElmNo, LineColorNo, nTmpUseUANo, nTmpLineIndex, nTmpLineKind);
					if (nChangeElmno > 0)
					{
						DrawElement xDE = DrawObjCtrl.DrawElement(nChangeElmno);
						if (xDE.Type == ELEMENT.TYPE_HATCH)
						{
							xDE.Visible = bFlgVisible;
						}
						xDE = null;
					}
					TmpDE = null;

					bool FlgBack = false;
					// Each distinct layer among the group's elements is recorded once, paired with
					// LineColorNo. A layer already recorded, even by an earlier call since
					// ConvertColorPalletData last cleared the lists, keeps its first color.
					for (int j = 0; j < m_nBaseLineColorAry.Count; j++)
					{
						if (nTmpLayer == m_nBaseLineColorAry[j])
						{
							FlgBack = true;
							break;
						}
					}
					if (!FlgBack)
					{
						m_nBaseLineColorAry.Add(nTmpLayer);
						m_nNewLineColorAry.Add(LineColorNo);
					}
				}
				//色属性処理
				ObjectGroup.SetGroupColor(DrawObjCtrl, Group, LineColorNo);

				//オブジェクトクラスの色属性値更新
				int nTmpElmno = ObjectGroup.GetGroupElmNo(DrawObjCtrl, Group);
				int nObjKind = ObjectGroup.GetObjectType(Group);
				//図面のオブジェクト処理用クラス宣言
				if (nObjKind == 1)
				{
					RoomObject rm = new RoomObject(DrawObjCtrl);
					if (rm.LoadData(nTmpElmno))
					{
						rm.ColorNo = LineColorNo;
						rm.SaveData();
					}
				}
				else if (nObjKind == 3)
				{
					LengObject rm = new LengObject(DrawObjCtrl);
					if (rm.LoadData(nTmpElmno))
					{
						rm.ColorNo = LineColorNo;
						rm.SaveData();
					}
				}
				else if (nObjKind == 4)
				{
					SpotObject rm = new SpotObject(DrawObjCtrl);
					if (rm.LoadData(nTmpElmno))
					{
						rm.ColorNo = LineColorNo;
						rm.SaveData();
					}
				}

				cFunc = true;
			}
			catch (Exception)
			{
			}
			return cFunc;
		}

		/// <summary>
		/// エラーデータの色変更
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <returns>TRUE:正常動作、FALSE:異常動作</returns>
		public static bool ChangeColorErrorData(DrawObjController DrawObjCtrl)
		{
			// Only elements whose group name is empty are recolored. Each one's layer is mapped
			// through the palette snapshot in m_nTmpBaseColorAry and then through GetColorNo.
			bool cFunc = false;
			int[] nTmpElmList = new int[3];
			// 背景及び壁構成要素のデータを取得
			DrawObjCtrl.ClearElementMask();
			nTmpElmList[0] = 11;
			nTmpElmList[1] = 11;
			DrawObjCtrl.SetElementMask(1, 1, nTmpElmList);
			nTmpElmList[0] = 162;
			nTmpElmList[1] = 161;
			DrawObjCtrl.SetElementMask(2, 2, nTmpElmList);

			//背景と壁の現在値を取得
			DrawElements DrawElementList = DrawObjCtrl.MaskedElements();

			for (int i = 0; i < DrawElementList.Count; i++)
			{
				DrawElement tmpDrawElemnt = DrawElementList[i];
				//グループ名を取得
				string strGroup = "";
				tmpDrawElemnt.GetGroup(ref strGroup);

				// グループ化されていない要素のみ変更
				if (strGroup.Length == 0)
				{
					int[] nTmpAry = new int[4];
					double dTmpWidth = 0.0;
					tmpDrawElemnt.GetAttr(ref nTmpAry[0], ref nTmpAry[1], ref nTmpAry[2], ref dTmpWidth, ref nTmpAry[3]);
					// The layer number indexes m_nTmpBaseColorAry, so ConvertColorPalletData must
					// have filled it first. With a shorter list this throws, and this method has
					// no catch.
					int new_color = CommonFunc.m_nTmpBaseColorAry[nTmpAry[0]];
					int color = CommonFunc.GetColorNo(DrawObjCtrl, new_color);
					if (color >= 0)
					{
						DrawObjCtrl.AttrChange2(tmpDrawElemnt.ElmNo, color, nTmpAry[1], nTmpAry[2], nTmpAry[3]);
					}
				}




				tmpDrawElemnt = null;
			}
			DrawElementList = null;
			return cFunc;
		}




		/// <summary>
		/// 図面タイトル名を分割する
		/// </summary>
		/// <param name="TitleName">図面データの表題</param>
		/// <param name="SplitBaseLength">始点文字列長</param>
		/// <returns>分割した文字列</returns>
		public static string[] SplitDrawTitleName(string TitleName, int SplitBaseLength)
		{
			string[] cFunc = null;
			// Splits at the last '-' when it lies after index SplitBaseLength, keeping the hyphen
			// at the start of the second part. For example, "ABC-12" with SplitBaseLength 2 gives
			// {"ABC", "-12"}; with 3, hyphen index 3 is not greater, so {"ABC-12"} is returned.
			int nIndex = TitleName.LastIndexOf("-");	//最後に見つかったハイフンの位置
			if (nIndex >= 0)
			{
				// 「- xxxx」または「－xxxx」の部分先頭位置
				bool[] bHanErrAry = new bool[2];						// 判定用
				// The split is cancelled only when both tests hold: a space comes before the
				// hyphen, and the text from the hyphen begins with "- コピー". So "ABC - コピー" stays
				// whole, while "ABC-コピー" still splits when SplitBaseLength is below 3.
				if (nIndex > 0 && TitleName.Substring(nIndex - 1, 1) == " ")			// 半角の場合
				{
					bHanErrAry[0] = true;
				}
				bHanErrAry[1] = true;
				for (int i = 0; i < "- コピー".Length; i++)
				{
					// Running past the end of the title counts as a mismatch, which keeps
					// Substring in range.
					if (nIndex + i >= TitleName.Length)
					{
						bHanErrAry[1] = false;
						break;
					}
					string w1 = TitleName.Substring(nIndex + i, 1);
					string w2 = "- コピー".Substring(i, 1);
					if (w1 != w2)
					{
						bHanErrAry[1] = false;
						break;					// 文字列が不一致
					}
				}
				
				if ( bHanErrAry[0] && bHanErrAry[1])
				{
					//「 - コピー」の場合は分割しない
					nIndex = -1;
				}
			}

			if (nIndex >= 0 && nIndex > SplitBaseLength)
			{
				// 「xxxx-yyyy」のような登録文字列となっている場合、
				// 先頭部分を登録先図面のイメージ図名、		→cFunc[0]に登録
				// 「-yyy」を分割先図面のイメージ図名とする。	→cFunc[1]に登録
				cFunc = new string[2];
				cFunc[0] = TitleName.Substring(0, nIndex);
				cFunc[1] = TitleName.Substring(nIndex, TitleName.Length - nIndex);
			}
			else
			{
				// 分割なし
				cFunc = new string[1];
				cFunc[0] = TitleName;
			}
			return cFunc;
		}
		/// <summary>
		/// 部屋を構成する要素からポリゴン情報を取得する
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <param name="RoomElmAry">部屋を構成する要素ARY</param>
		/// <param name="PolyFlgAry">ラインフラグARY</param>
		/// <param name="PolyXAry">X座標配列</param>
		/// <param name="PolyYAry">Y座標配列</param>
		/// <param name="ArcDivideAngle">円分割角度</param>
		/// <returns>TRUE:正常動作、FALSE:異常動作</returns>
		public static bool ConvertPolyPosFromRoomElm(DrawObjController DrawObjCtrl, int[] RoomElmAry, ref int[] PolyFlgAry, ref double[] PolyXAry, ref double[] PolyYAry, double ArcDivideAngle = 0)
		{
			// Builds the room outline as parallel arrays, where flag 0 marks a vertex and flag 1
			// an arc midpoint between its neighbouring vertices. The elements must come in chain
			// order. When no point is collected, the outputs stay null and false is returned.
			bool cFunc = false;
			DrawElement DE = null;
			double[] tempX = new double[2];
			double[] tempY = new double[2];
			List<int> FlgAry = new List<int>();
			List<double> XAry = new List<double>();
			List<double> YAry = new List<double>();
			double PolyX = 0.0;
			double PolyY = 0.0;

			PolyFlgAry = null;
			PolyXAry = null;
			PolyYAry = null;

			for (int i = 0; i < RoomElmAry.Length; i++)
			{
				DE = DrawObjCtrl.DrawElement(RoomElmAry[i]);
				// A line adds its start point only when it is the first element. After that only
				// its end point is added, so each later line is taken to start at the previous
				// point, with no direction check.
				if (DE.Type == ELEMENT.TYPE_LINE)
				{
					DE.GetLineData(ref tempX[0], ref tempY[0], ref tempX[1], ref tempY[1]);
					if (i == 0)
					{
						// 最初の場合は設定
						FlgAry.Add(0);
						XAry.Add(tempX[0]);
						YAry.Add(tempY[0]);
					}
					FlgAry.Add(0);
					XAry.Add(tempX[1]);
					YAry.Add(tempY[1]);
					PolyX = tempX[1];
					PolyY = tempY[1];
				}
				else if (DE.Type == ELEMENT.TYPE_ARC)
				{
					double[] tmpData = new double[5];
					// tmpData[0] and [1] go to GetAngPos as the position, [2] as the distance, and
					// [3] and [4] as the angles of the arc's two ends.
					DE.GetArcData(ref tmpData[0], ref tmpData[1], ref tmpData[2], ref tmpData[3], ref tmpData[4]);
					DrawObjCtrl.GetAngPos(tmpData[0], tmpData[1], tmpData[3], tmpData[2], ref tempX[0], ref tempY[0]);
					DrawObjCtrl.GetAngPos(tmpData[0], tmpData[1], tmpData[4], tmpData[2], ref tempX[1], ref tempY[1]);
					double PolyGetX = 0.0;
					double PolyGetY = 0.0;
					// 部屋は180度以上はない仕様
					double dAngle = tmpData[4] - tmpData[3];
					if (dAngle < 0)
					{
						dAngle += 360;
					}
					dAngle = tmpData[3] + (dAngle / 2);
					DrawObjCtrl.GetAngPos(tmpData[0], tmpData[1], dAngle, tmpData[2], ref PolyGetX, ref PolyGetY);

					// 始点の場合、始点用と終点用を使用する
					if (i == 0)
					{
						double[] tempX2 = new double[2];
						double[] tempY2 = new double[2];
						DrawElement DE2 = DrawObjCtrl.DrawElement(RoomElmAry[i + 1]);
						if (DE2.Type == ELEMENT.TYPE_LINE)
						{
							DE2.GetLineData(ref tempX2[0], ref tempY2[0], ref tempX2[1], ref tempY2[1]);
						}
						else if (DE2.Type == ELEMENT.TYPE_ARC)
						{
							double[] tmpData2 = new double[5];
							DE2.GetArcData(ref tmpData2[0], ref tmpData2[1], ref tmpData2[2], ref tmpData2[3], ref tmpData2[4]);
							DrawObjCtrl.GetAngPos(tmpData2[0], tmpData2[1], tmpData2[3], tmpData2[2], ref tempX2[0], ref tempY2[0]);
							DrawObjCtrl.GetAngPos(tmpData2[0], tmpData2[1], tmpData2[4], tmpData2[2], ref tempX2[1], ref tempY2[1]);
						}
						DE2 = null;

						// 次の要素との繋がりにより、追加方法を判定


						if (System.Math.Abs(tempX[0] - tempX2[1]) < 1.0 && System.Math.Abs(tempY[0] - tempY2[1]) < 1.0)
						{
							// 始点から始まる終点を使用するので、順番逆に登録
							FlgAry.Add(0);
							XAry.Add(tempX[1]);
							YAry.Add(tempY[1]);
							FlgAry.Add(1);
							XAry.Add(PolyGetX);
							YAry.Add(PolyGetY);
							FlgAry.Add(0);
							XAry.Add(tempX[0]);
							YAry.Add(tempY[0]);
							PolyX = tempX[0];
							PolyY = tempY[0];
						}
						else if (System.Math.Abs(tempX[1] - tempX2[0]) < 1.0 && System.Math.Abs(tempY[1] - tempY2[0]) < 1.0)
						{
							// 終点から始まる始点を使用するので、順番通りに登録
							FlgAry.Add(0);
							XAry.Add(tempX[0]);
							YAry.Add(tempY[0]);
							FlgAry.Add(1);
							XAry.Add(PolyGetX);
							YAry.Add(PolyGetY);
							FlgAry.Add(0);
							XAry.Add(tempX[1]);
							YAry.Add(tempY[1]);
							PolyX = tempX[1];
							PolyY = tempY[1];
						}
					}
					else
					{
						// PolyX、PolyYと始点終点を比較して、開いている方から追加する
						if (System.Math.Abs(tempX[0] - PolyX) < 1.0 && System.Math.Abs(tempY[0] - PolyY) < 1.0)
						{
							FlgAry.Add(1);
							XAry.Add(PolyGetX);
							YAry.Add(PolyGetY);
							FlgAry.Add(0);
							XAry.Add(tempX[1]);
							YAry.Add(tempY[1]);
							PolyX = tempX[1];
							PolyY = tempY[1];
						}
						else if (System.Math.Abs(tempX[1] - PolyX) < 1.0 && System.Math.Abs(tempY[1] - PolyY) < 1.0)
						{
							FlgAry.Add(1);
							XAry.Add(PolyGetX);
							YAry.Add(PolyGetY);
							FlgAry.Add(0);
							XAry.Add(tempX[0]);
							YAry.Add(tempY[0]);
							PolyX = tempX[0];
							PolyY = tempY[0];
						}
					}
				}
				DE = null;
			}

			if (FlgAry.Count > 0)
			{
				PolyFlgAry = FlgAry.ToArray();
				PolyXAry = XAry.ToArray();
				PolyYAry = YAry.ToArray();
				cFunc = true;
			}
			return cFunc;
		}
		/// <summary>
		/// 塗りの輪郭情報を取得する
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <param name="PaintElm">ペイントElm</param>
		/// <param name="OutLineCnt">輪郭カウンタ</param>
		/// <param name="OutLineElm">輪郭Elm配列</param>
		public static void GetPaintOutLineElm(DrawObjController DrawObjCtrl, int PaintElm, ref int OutLineCnt, ref int[] OutLineElm)
		{
			// Copies as new drawing elements each hidden line or arc component of the paint
			// element whose fifth GetAttr value is 0 or 1, and returns their numbers. The copies
			// stay in the drawing, and with nothing copied the outputs are 0 and an empty array.
			OutLineCnt = 0;
			OutLineElm = null;

			DrawElements ComponentElement = DrawObjCtrl.DrawElement(PaintElm).CompElements();
			DrawElement tmpElm = null;
			List<int> Element = new List<int>();
			int tmpLayerNo = 0;
			int tmpAUno = 0;
			int tmpLineNo = 0;
			int tmpIndex = 0;
			double tmpWidth = 0.0;
			int tmpElmNo = 0;

			for (int i = 0; i < ComponentElement.Count; i++)
			{
				tmpElm = ComponentElement[i];
				tmpElm.GetAttr(ref tmpLayerNo, ref tmpAUno, ref tmpLineNo, ref tmpWidth, ref tmpIndex);
				if (tmpIndex == 0 || tmpIndex == 1)
				{
					if (!tmpElm.Visible)
					{
						if (tmpElm.Type == ELEMENT.TYPE_LINE)
						{
							double[] tmpData = new double[4];
							tmpElm.GetLineData(ref tmpData[0], ref tmpData[1], ref tmpData[2], ref tmpData[3]);
							// Only element numbers greater than 0 are kept, so a failed add is
							// left out of the count.
							tmpElmNo = DrawObjCtrl.AddLine(tmpData[0], tmpData[1], tmpData[2], tmpData[3]);
							if (tmpElmNo > 0)
							{
								Element.Add(tmpElmNo);
							}
						}
						else if (tmpElm.Type == ELEMENT.TYPE_ARC)
						{
							double ax = 0.0;
							double ay = 0.0;
							double ar = 0.0;
							double as1 = 0.0;
							double as2 = 0.0;
							tmpElm.GetArcData(ref ax, ref ay, ref ar, ref as1, ref as2);
							tmpElmNo = DrawObjCtrl.AddArc2(ax, ay, ar, as1, as2);
							if (tmpElmNo > 0)
							{
								Element.Add(tmpElmNo);
							}
						}
					}
				}
				tmpElm = null;
			}
			ComponentElement = null;
			// 戻り処理
			OutLineCnt = Element.Count;
			OutLineElm = Element.ToArray();
		}
		/// <summary>
		/// IFCファイル基準線を作成する
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <param name="BSLine">基礎線情報</param>
		/// <param name="DragElm">ドラッグ有無</param>
		/// <param name="DragElmAry">ドラッグ要素Ary</param>
		/// <param name="IFCGroupName">作成したIFCグループ名</param>
		/// <returns>TRUE:正常、FALSE:異常</returns>
		public static bool MakeIFCBaseLine(DrawObjController DrawObjCtrl, IBsLine.CBaseLine BSLine, bool DragElm, ref int[] DragElmAry, ref string IFCGroupName)
		{
			// The group, attributes and draw lock are set before drawing. The finally block clears
			// the group, calls PopAttr and releases the lock even when drawing throws; the
			// exception itself is swallowed and false is returned.
			bool cFunc = false;
			string strTmp = "";
			bool bFlg = false;
			bool bFlgPushFlg = false;
			bool bFlgVisible = false;
			int[] nTmpColorNo = new int[1];
			int nTmpLayer = 0;
			int nTmpGroupCnt = 0;
			int nTmpElm = 0;
			int[] nTmpElmAry = new int[2];
			List<int> NewElm = new List<int>();
			string strTmp2 = "";
			string strIFCGroupName = "";
			string[] strTmpArray = null;
			double dX = 0.0;
			double dY = 0.0;
			double dXSpan = 0.0;
			double dYSPan = 0.0;
			double[] LinePos = new double[4];
			double[] EleTempX = new double[1];
			double[] EleTempY = new double[1];

			try
			{
				DrawObjCtrl.ClearElementMask();
				nTmpColorNo[0] = 16;
				DrawObjCtrl.SetElementMask(1, 1, nTmpColorNo);
				nTmpColorNo[0] = 165;
				DrawObjCtrl.SetElementMask(2, 1, nTmpColorNo);

				DrawElements DrawElementList = DrawObjCtrl.MaskedElements();

				//IFCのグループ名連番の最大値を取得
				for (int i = 0; i < DrawElementList.Count; i++)
				{
					// nTmpLayer is reused to hold the highest existing "#IB_" number, parsed from
					// the text after the first '_'. Existing "#IB_3" and "#IB_7" give 7, so the
					// new group becomes "#IB_8"; with none found it is "#IB_1".
					DrawElementList[i].GetGroupData(ref strTmp);
					if (strTmp.Length > 0 && strTmp.IndexOf("#IB_") >= 0)
					{
						strTmpArray = strTmp.Split('_');

						if (strTmpArray.Length >= 2 && int.TryParse(strTmpArray[1], out nTmpGroupCnt) && nTmpLayer < nTmpGroupCnt)
						{
							nTmpLayer = nTmpGroupCnt;
						}
					}
				}
				DrawElementList = null;

				// Spans are the absolute gaps between consecutive coordinates, and the totals are
				// their sums. For example, dSpanX {0, 6000, 13000} gives spans {6000, 7000} and
				// dXSpan 13000. An empty dSpanX makes the length -1, which throws and ends in
				// false.
				double[] dTmpSpanX = new double[BSLine.dSpanX.Count - 1];
				for (int i = 0; i < BSLine.dSpanX.Count - 1; i++)
				{
					dTmpSpanX[i] = System.Math.Abs(BSLine.dSpanX[i + 1] - BSLine.dSpanX[i]);			// X軸のスパン作成 次の座標 - 今の座標（絶対値）
				}
				double[] dTmpSpanY = new double[BSLine.dSpanY.Count - 1];
				for (int i = 0; i < BSLine.dSpanY.Count - 1; i++)
				{
					dTmpSpanY[i] = System.Math.Abs(BSLine.dSpanY[i + 1] - BSLine.dSpanY[i]);			// Y軸のスパン作成 次の座標 - 今の座標（絶対値）
				}
				dXSpan = 0.0;
				for (int i = 0; i < dTmpSpanX.Length; i++)
				{
					dXSpan += dTmpSpanX[i];																// X軸のSPAN合計計算
				}
				dYSPan = 0.0;
				for (int i = 0; i < dTmpSpanY.Length; i++)
				{
					dYSPan += dTmpSpanY[i];																// Y軸のSPAN合計計算
				}

				nTmpLayer++;
				strIFCGroupName = "#IB_" + nTmpLayer.ToString();
				// draw lock
				DrawObjCtrl.DrawLock = true;
				DrawObjCtrl.PushAttr();
				// Layer 165 is read first so its name can be passed back unchanged while its three
				// flags are set to true.
				DrawObjCtrl.GetLayerNoInfo(165, ref strTmp2, ref bFlg, ref bFlgPushFlg, ref bFlgVisible);
				DrawObjCtrl.SetLayerNoInfo(165, strTmp2, true, true, true);
				DrawObjCtrl.SetCurrentGroup(strIFCGroupName);
				DrawObjCtrl.LineColor = 250;
				DrawObjCtrl.LineType = 0;
				DrawObjCtrl.LineWidth = 2;
				DrawObjCtrl.TextColor = 250;
				DrawObjCtrl.TextWidth = 30;
				DrawObjCtrl.TextHeight = 30;
				DrawObjCtrl.TextPosition = 4;
				DrawObjCtrl.TextFrameColor = 250;
				DrawObjCtrl.TextFrameType = 5;		// 可変枠線

				// XNameの描画
				for (int i = 0; i < BSLine.cXname.Count; i++)
				{
					// 線
					LinePos[0] = dX;
					// Each X name gets a vertical line at dX running from y = -500 to dYSPan +
					// 500, since dY is still 0 here, and the name is placed at both ends.
					LinePos[1] = dY - 500;
					LinePos[2] = dX;
					LinePos[3] = dY + dYSPan + 500;
					nTmpElm = DrawObjCtrl.AddLine(LinePos[0], LinePos[1], LinePos[2], LinePos[3]);
					// 記号
					EleTempX[0] = LinePos[0];
					EleTempY[0] = LinePos[1];
					nTmpElmAry[0] = DrawObjCtrl.AddString(1, EleTempX, EleTempY, BSLine.cXname[i]);
					if (nTmpElmAry[0] > 0)
					{
						NewElm.Add(nTmpElmAry[0]);
					}
					EleTempX[0] = LinePos[2];
					EleTempY[0] = LinePos[3];
					nTmpElmAry[1] = DrawObjCtrl.AddString(1, EleTempX, EleTempY, BSLine.cXname[i]);
					if (nTmpElmAry[1] > 0)
					{
						NewElm.Add(nTmpElmAry[1]);
					}
					// AdjustBaseLineEdgePoint replaces the line with one trimmed between the two
					// labels. When it returns 0, the untrimmed line stays in the drawing but is
					// not added to NewElm.
					nTmpElm = AdjustBaseLineEdgePoint(DrawObjCtrl, nTmpElm, nTmpElmAry);
					if (nTmpElm > 0)
					{
						NewElm.Add(nTmpElm);
					}
					// dX advances only while a span exists, so names beyond dSpanX.Count - 1 share
					// the last position.
					if (i < BSLine.dSpanX.Count - 1)
					{
						dX = dX + dTmpSpanX[i];			// SPAN合計計算
					}
				}

				// dX is reset so each horizontal line covers -500 to dXSpan + 500, while dY, still
				// 0, now steps through the Y spans.
				dX = 0.0;
				// YNameの描画
				for (int i = 0; i < BSLine.cYname.Count; i++)
				{
					// 線
					LinePos[0] = dX - 500;
					LinePos[1] = dY;
					LinePos[2] = dX + dXSpan + 500;
					LinePos[3] = dY;
					nTmpElm = DrawObjCtrl.AddLine(LinePos[0], LinePos[1], LinePos[2], LinePos[3]);
					// 記号
					EleTempX[0] = LinePos[0];
					EleTempY[0] = LinePos[1];
					nTmpElmAry[0] = DrawObjCtrl.AddString(1, EleTempX, EleTempY, BSLine.cYname[i]);
					if (nTmpElmAry[0] > 0)
					{
						NewElm.Add(nTmpElmAry[0]);
					}
					EleTempX[0] = LinePos[2];
					EleTempY[0] = LinePos[3];
					nTmpElmAry[1] = DrawObjCtrl.AddString(1, EleTempX, EleTempY, BSLine.cYname[i]);
					if (nTmpElmAry[1] > 0)
					{
						NewElm.Add(nTmpElmAry[1]);
					}
					nTmpElm = AdjustBaseLineEdgePoint(DrawObjCtrl, nTmpElm, nTmpElmAry);
					if (nTmpElm > 0)
					{
						NewElm.Add(nTmpElm);
					}
					if (i < BSLine.dSpanY.Count - 1)
					{
						dY = dY + dTmpSpanY[i];			// SPAN合計計算
					}
				}
				// Only in drag mode are the new elements returned, passed to SetDrag and hidden,
				// and the group name output; otherwise DragElmAry and IFCGroupName keep the
				// caller's values.
				if (DragElm)
				{
					DragElmAry = NewElm.ToArray();
					DrawObjCtrl.SetDrag(NewElm.Count, DragElmAry, 0.0, 0.0, 0.0, 1.0, false);
					for (int i = 0; i < NewElm.Count; i++)
					{
						DrawObjCtrl.DrawElement(NewElm[i]).Visible = false;
					}

					IFCGroupName = strIFCGroupName;
				}
				cFunc = true;
			}
			catch (Exception)
			{
			}
			finally
			{
				DrawObjCtrl.SetCurrentGroup("");
				// レイヤー情報のリストア
				DrawObjCtrl.PopAttr();
				// draw lock
				DrawObjCtrl.DrawLock = false;
			}
			return cFunc;
		}
		/// <summary>
		/// 基礎線の開始ポイントを再調整する
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <param name="BSLineElm">基礎線Elm</param>
		/// <param name="NameElm">ネーム図形Elm</param>
		/// <returns>再作成した基礎線Elm</returns>
		private static int AdjustBaseLineEdgePoint(DrawObjController DrawObjCtrl, int BSLineElm, int[] NameElm)
		{
			// For each of the two labels, the base line is intersected with the label's rectangle
			// and the crossing nearest the line's midpoint is kept. The line is then redrawn
			// between the two crossings with the original's attributes, and the original is
			// deleted. Returns the new element number, or 0 with the original left in place if
			// either label gives no crossing.
			int cFunc = 0;
			//配列の要素数：2
			bool[] bFlg = new bool[2];
			double[] dBSLineData = new double[4];
			double[] dTextArea = new double[11];
			double[] dTmpStock = new double[4];
			double[] dKouten = new double[4];
			double dCenterX = 0.0;
			double dCenterY = 0.0;
			double dWk = 0.0;
			int ic = 0;
			int kiten = 0;
			int kcnt = 0;
			int nTmpCnt = 0;
			double[] x1ary = null;
			double[] y1ary = null;
			double[] x2ary = null;
			double[] y2ary = null;
			List<double> x2Stock = new List<double>();
			List<double> y2Stock = new List<double>();
			List<double> dDist = new List<double>();
			nTmpCnt = 2;
			x1ary = new double[2];
			y1ary = new double[2];
			x2ary = new double[2];
			y2ary = new double[2];
			//基礎線の座標を求める
			DrawElement getInfo = DrawObjCtrl.DrawElement(BSLineElm);
			getInfo.GetLineData(ref dBSLineData[0], ref dBSLineData[1], ref dBSLineData[2], ref dBSLineData[3]);
			getInfo = null;
			//基礎線の中心を求める
			dCenterX = (dBSLineData[0] + dBSLineData[2]) / 2;
			dCenterY = (dBSLineData[1] + dBSLineData[3]) / 2;

			for (int i = 0; i < 2; i++)
			{
				bFlg[i] = false;
				getInfo = DrawObjCtrl.DrawElement(NameElm[i]);
				//ネームの矩形範囲
				getInfo.GetArea(ref dTmpStock[0], ref dTmpStock[1], ref dTmpStock[2], ref dTmpStock[3]);
				getInfo = null;
				//矩形情報作成
				dTextArea[0] = 5;
				dTextArea[1] = dTmpStock[0];
				dTextArea[2] = dTmpStock[1];
				dTextArea[3] = dTmpStock[0];
				dTextArea[4] = dTmpStock[3];
				dTextArea[5] = dTmpStock[2];
				dTextArea[6] = dTmpStock[3];
				dTextArea[7] = dTmpStock[2];
				dTextArea[8] = dTmpStock[1];
				dTextArea[9] = dTmpStock[0];
				dTextArea[10] = dTmpStock[1];
				//基礎線の線分と矩形範囲の交点を求める
				if (DrawObjCtrl.GetIntersectPoint2(2, dBSLineData, 5, dTextArea, ref ic, nTmpCnt, x1ary, x2ary, ref kiten, kcnt, y1ary, y2ary) && ic > 0)
				{
					//取得結果が存在した場合
					x2Stock = new List<double>();
					y2Stock = new List<double>();
					dDist = new List<double>();
					for (int j = 0; j < ic; j++)
					{
						x2Stock.Add(x1ary[j]);
						// Each crossing is read with x1ary as its X and x2ary as its Y.
						y2Stock.Add(x2ary[j]);
						// 中心からの距離を求める
						dWk = DrawObjCtrl.Get2PDist(dCenterX, dCenterY, x1ary[j], x2ary[j]);
						dDist.Add(dWk);
					}

					//昇順に直す
					for (int j = 0; j < x2Stock.Count - 1; j++)
					{
						for (int k = j + 1; k < x2Stock.Count; k++)
						{
							if (dDist[j] > dDist[k])
							{
								dWk = dDist[j];
								dDist[j] = dDist[k];
								dDist[k] = dWk;

								dWk = x2Stock[j];
								x2Stock[j] = x2Stock[k];
								x2Stock[k] = dWk;

								dWk = y2Stock[j];
								y2Stock[j] = y2Stock[k];
								y2Stock[k] = dWk;
							}
						}
					}
					// 中心に一番近い交点を使用する
					dKouten[(i * 2)] = x2Stock[0];
					dKouten[(i * 2) + 1] = y2Stock[0];
					bFlg[i] = true;
				}
			}
			if (bFlg[0] && bFlg[1])
			{
				// 属性の退避
				DrawObjCtrl.PushAttr();
				// 属性の複写
				getInfo = DrawObjCtrl.DrawElement(BSLineElm);
				getInfo.SetElmAttr();
				getInfo = null;
				//交点間で基礎線を再描画
				cFunc = DrawObjCtrl.AddLine(dKouten[0], dKouten[1], dKouten[2], dKouten[3]);

				// 属性の復元
				DrawObjCtrl.PopAttr();
				// 基礎線削除
				DrawObjCtrl.Delete(BSLineElm);
			}
			return cFunc;
		}
		/// <summary>
		/// 基礎線情報を設定する
		/// </summary>
		/// <param name="DrawObjCtrl">図面操作クラス</param>
		/// <param name="GroupName">グループ名</param>
		/// <param name="Floor">フロア数</param>
		/// <param name="FloorHeight">階高さ</param>
		/// <param name="CBsLine">基礎線クラス</param>
		/// <param name="BaseX">基準軸X位置</param>
		/// <param name="BaseY">基準軸Y位置</param>
		/// <param name="FloorName">階名称</param>
		/// <returns>TRUE:正常、FALSE:異常</returns>
		public static bool SetIFCBaseUAData(DrawObjController DrawObjCtrl, string GroupName, int Floor, double FloorHeight, IBsLine.CBaseLine CBsLine, double BaseX, double BaseY, string FloorName)
		{
			// Writes the grid description into the group element's user area at consecutive byte
			// offsets: 2 per short, 8 per double, and Length*2+1 per string. Any reader must use
			// the same order and sizes. Returns false, writing nothing, when the group element
			// number is not positive.
			bool cFunc = false;
			int nTmpUADataID = 0;

			int nTmpGrlmno = ObjectGroup.GetGroupElmNo(DrawObjCtrl, GroupName);

			if (nTmpGrlmno > 0)
			{
				DrawElement de = DrawObjCtrl.DrawElement(nTmpGrlmno);
				de.SetUserAreaInt(nTmpUADataID, (short)Floor);
				nTmpUADataID += 2;
				de.SetUserAreaDouble(nTmpUADataID, FloorHeight);
				nTmpUADataID += 8;
				// The offsets run Floor at 0, FloorHeight at 2, nXnum at 10 and cXMark at 12; a
				// one-character cXMark moves the next write to 15.
				de.SetUserAreaInt(nTmpUADataID, (short)CBsLine.nXnum);
				nTmpUADataID += 2;
				de.SetUserAreaStr(nTmpUADataID, CBsLine.cXMark);
				nTmpUADataID += CBsLine.cXMark.Length * 2 + 1;
				//X軸方向の名称とスパンを設定
				for (int i = 0; i < CBsLine.nXnum; i++)
				{
					// nXnum sets the count, so cXname and dSpanX need at least that many entries.
					// The dSpanX values are stored as given, not as the gaps MakeIFCBaseLine
					// derives from them.
					de.SetUserAreaStr(nTmpUADataID, CBsLine.cXname[i]);
					nTmpUADataID += CBsLine.cXname[i].Length * 2 + 1;
					de.SetUserAreaDouble(nTmpUADataID, CBsLine.dSpanX[i]);
					nTmpUADataID += 8;
				}
				de.SetUserAreaInt(nTmpUADataID, (short)CBsLine.nYnum);
				nTmpUADataID += 2;
				de.SetUserAreaStr(nTmpUADataID, CBsLine.cYMark);
				nTmpUADataID += CBsLine.cYMark.Length * 2 + 1;

				for (int i = 0; i < CBsLine.nYnum; i++)
				{
					de.SetUserAreaStr(nTmpUADataID, CBsLine.cYname[i]);
					nTmpUADataID += CBsLine.cYname[i].Length * 2 + 1;
					de.SetUserAreaDouble(nTmpUADataID, CBsLine.dSpanY[i]);
					nTmpUADataID += 8;
				}
				// After both axes come the base position, nXSNo and nYSNo, with the floor name
				// written last.
				de.SetUserAreaDouble(nTmpUADataID, BaseX);
				nTmpUADataID += 8;
				de.SetUserAreaDouble(nTmpUADataID, BaseY);
				nTmpUADataID += 8;
				de.SetUserAreaInt(nTmpUADataID, (short)CBsLine.nXSNo);
				nTmpUADataID += 2;
				de.SetUserAreaInt(nTmpUADataID, (short)CBsLine.nYSNo);
				nTmpUADataID += 2;
				de.SetUserAreaStr(nTmpUADataID, FloorName);
				nTmpUADataID += FloorName.Length * 2 + 1;
				de = null;
				cFunc = true;
			}
			return cFunc;
		}
	}
}

/*
 * Validates the detail rows of one sales/payment room and returns the proof errors it finds,
 * passed through Distinct. The rows returned by ShiageLandaniaModeler.FilterAlivedLandaniaList are
 * first given line numbers (GYO_NO) from 1, written back onto the row objects. The rows that carry
 * ShiageInfo form the working list that every later check walks. The checks run in a fixed order:
 * a 50-row limit per code block, the per-row checks of ShiageList.CommonChecShiageList, then row
 * rules on aggregation targets and minus codes. naigaiKbn 1, 2 and 3 select the D90xxx, D91xxx and
 * D95xxx error codes, and only 2 sets the system ID carried on each error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;

namespace SOLREMEX.CheckCalc
{
	/// <summary>
	/// 売上/支払い諸費 − 明細チェッククラス
	///
	///
	/// </summary>
	public partial class ShiageLandania
	{
		//'==================================================================
		//'処理名 売上/支払い諸費 − 明細チェックを行う。
		//'@Param  As Integer naigaiKbn      (区分：1～3）
		//'@Param  shiageLandania               明細リスト
		//'@Param  shiageRoom                部屋情報
		//'@Param  taniList                  単位マスタ情報
		//'@Return  As IList(Of UdtProofErrorInf)
		//'==================================================================
		public static IList<UdtProofErrorInf> CheckShiageLandaniaMesai(int naigaiKbn, IEnumerable<VmShiageLandaniaInf> shiageLandania, UdtShiageHeyaInf shiageRoom, IEnumerable<UdtMstTaniInf> taniList)
		{
			//'クラス宣言＆変数宣言&初期宣言のタイル
			//'====================================
			IList<UdtProofErrorInf> proofErrInfWk = new List<UdtProofErrorInf>();
			UdtProofErrorInf proofErrInfObject = new UdtProofErrorInf();
			IList<VmShiageLandaniaInf> filterShiageLandania = new List<VmShiageLandaniaInf>();
			// Holds the index returned by QueryShiageCdRowIndex for the current block; the block
			// loop moves start to one past it.
			int nxtFixRow = 0;
			IList<VmCodeNamePair<string, int>> check = new List<VmCodeNamePair<string, int>>();
			// Collects error-code/line-number pairs from CommonChecShiageList across all rows;
			// Union keeps pairs that compare equal only once.
			IList<VmCodeNamePair<string, int>> checkError = new List<VmCodeNamePair<string, int>>();
			int gyoWk = 1;
			int hiroirowMax = 0;
			// Position of the current row within its code group: 0 on the row that opens the
			// group, then 1, 2 and so on for the blank-code rows that follow.
			int n = 0;

			// Stays null unless naigaiKbn is 2, because the switch has no default branch.
			string systemID = null;
			// Error code for the current check. No switch below has a default branch, so for a
			// naigaiKbn outside 1 to 3 it keeps its last assigned value, which is null before any
			// assignment.
			string chkerr = null;
			switch (naigaiKbn)
			{
				case 1 :
					systemID = null;
					break;
				case 2 :
					// With TYPE_BETSU_FLG false the room's BRIMENIX_CD_S is used, otherwise its
					// TYPE_CD.
					if(shiageRoom.TYPE_BETSU_FLG == false)
					{
						systemID = shiageRoom.BRIMENIX_CD_S;
					}
					else
					{
						systemID = shiageRoom.TYPE_CD;
					}
					break;
				case 3 :
					systemID = null;
					break;
			}

			// The full filtered list is kept. The existence checks further down search it, rows
			// without ShiageInfo included, while only the working list decides which rows get
			// checked.
			var filteredShiageLandaniaList = ShiageLandaniaModeler.FilterAlivedLandaniaList(shiageLandania);

			foreach (var row in filteredShiageLandaniaList)
			{
				// キー情報を設定
				row.MeisaiInfo.GYO_NO = gyoWk;
				// GYO_NO goes onto MeisaiInfo and, when present, ShiageInfo, so that errors and
				// the later lookups by line number use the same value; this changes the row
				// objects themselves.
				if (row.ShiageInfo != null)
				{
					row.ShiageInfo.GYO_NO = gyoWk;
				}
				
				gyoWk++;
				// createErrorKey adds one entry for each filtered row, ahead of any error, whether
				// or not the row has ShiageInfo.
				proofErrInfWk.Add(createErrorKey(row));

				// Rows without ShiageInfo are numbered but never checked themselves; only the
				// existence searches below still see them.
				if (row.ShiageInfo != null)
				{
					//有効レコードはリストに格納する
					filterShiageLandania.Add(row);
				}
			}

			//'支払＆売上費の同一コード連続件数ｴﾗｰﾁｪｯｸ
			for (int start = 0; start < filterShiageLandania.Count; start = nxtFixRow + 1)
			{
				// QueryShiageCdRowIndex gives the end index of the block that begins at start, and
				// the next block begins one past that index.
				nxtFixRow = ShiageLandaniaModeler.QueryShiageCdRowIndex(filterShiageLandania, start, true);

				// Counts the rows with index from start up to but not including nxtFixRow that
				// IsBlankShiageList does not report as blank. Example: start 0, nxtFixRow 55 and
				// 52 non-blank rows among indexes 0 to 54 gives 52, which reaches the limit.
				int detailCount = filterShiageLandania.Skip(start).Take(nxtFixRow - start).Count(x => !ShiageLandaniaModeler.IsBlankShiageList(x.ShiageInfo, x.KikakuInfo, true, false, false, false));
				// The limit is inclusive, so exactly 50 counted rows already raise the error.
				if (detailCount >= 50)
				{
					//KOIKI_KBN:ﾌﾟﾛｾｽ区分
					//勘定科目が50件以上です。請求明細と支払明細を分けて下さい。
					//((経理物)D90012 , (賃貸)D91012 , (貨物)D95012))
					switch (naigaiKbn)
					{
						case 1 :
							chkerr = L010_ERROR_CD.D90012.ToString();
							break;
						case 2 :
							chkerr = L010_ERROR_CD.D91012.ToString();
							break;
						case 3 :
							chkerr = L010_ERROR_CD.D95012.ToString();
							break;
					}

					// The error is reported once per block, on the line number of the block's
					// first row.
					proofErrInfObject = CheckCommon.makeErroInf(
					 filterShiageLandania[start].MeisaiInfo.GYO_NO,
					 chkerr,
					 L010_DATA_ID.D9.ToString(),
					 filterShiageLandania[start].MeisaiInfo.TYPE_BETSU_FLG,
					 filterShiageLandania[start].MeisaiInfo.SHIAGE_HEYA_NO,
					 filterShiageLandania[start].MeisaiInfo.SHIAGE_MEISAI_NO,
					 null,
					 naigaiKbn.ToString(),
					 systemID,
					 shiageRoom.HEYA_NO.ToString(),
					 shiageRoom.HEYA_NM,
					 naigaiKbn);

					proofErrInfWk.Add(proofErrInfObject);
				}
			}

			hiroirowMax = filterShiageLandania.Count;

			UdtShiageListInf preShiageList = null;

			// Each working row goes through CommonChecShiageList in order, with n and
			// preShiageList carrying the current code group from row to row.
			for (int rowIndex = 0; rowIndex < hiroirowMax; rowIndex++)
			{
				//'支払い・売上書のｸﾛｰﾝ　１行目または、現行のコードが空白でない時
				if (rowIndex == 0 || !string.IsNullOrWhiteSpace(filterShiageLandania[rowIndex].ShiageCode))
				{
					// The first row, or any row with a code, opens a new group: n returns to 0 and
					// this row's ShiageInfo becomes the reference for the rows that follow.
					// Example: codes A, blank, blank, B give n values 0, 1, 2, 0, and both blank
					// rows receive A's ShiageInfo.
					n = 0;
					preShiageList = filterShiageLandania[rowIndex].ShiageInfo;
				}

				// The sixth argument repeats the group-start condition, so the common check knows
				// whether this row opens a group.
				check = ShiageList.CommonChecShiageList(filterShiageLandania[rowIndex].ShiageInfo, filterShiageLandania[rowIndex].KikakuInfo, rowIndex, n, 1, (rowIndex == 0 || !string.IsNullOrWhiteSpace(filterShiageLandania[rowIndex].ShiageCode)), preShiageList, naigaiKbn, taniList);

				// A null result means the row produced no errors.
				if (check != null)
				{
					checkError = checkError.Union(check).ToList();
				}

				// n advances after every row, so the next blank-code row in the group sees a value
				// one higher.
				n++;
			}

			foreach (VmCodeNamePair<string, int> item in checkError)
			{
				// Each pair's Name holds a line number and its Code holds an error code. The row
				// is found by matching MeisaiInfo.GYO_NO, and a number that is not in the working
				// list is dropped.
				VmShiageLandaniaInf subtotalRow = filterShiageLandania.Where(x => x.MeisaiInfo.GYO_NO == item.Name).FirstOrDefault();
				//該当行が見つからない場合は、処理を行わない。
				if (subtotalRow == null)
				{
					continue;
				}

				//エラー情報を格納
				proofErrInfObject = CheckCommon.makeErroInf(item.Name,
															item.Code,
															L010_DATA_ID.D9.ToString(),
															subtotalRow.MeisaiInfo.TYPE_BETSU_FLG,
															subtotalRow.MeisaiInfo.SHIAGE_HEYA_NO,
															subtotalRow.MeisaiInfo.SHIAGE_MEISAI_NO,
															null,
															naigaiKbn.ToString(),
															systemID,
															shiageRoom.HEYA_NO.ToString(),
															shiageRoom.HEYA_NM,
															naigaiKbn);
				//エラー情報.部位区分を設定する
				proofErrInfObject.BUI_CD_KBN = subtotalRow.MeisaiInfo.BUI_CD_KBN;

				proofErrInfWk.Add(proofErrInfObject);
			}

			//'金額が同一コードが複数行あるならエラー 「勘定科目毎に入力下さい。」
			foreach (VmShiageLandaniaInf element in filterShiageLandania)
			{
				// Flags the row when another row in the full list has the same SHIAGE_HEYA_NO and
				// MEISAI_NARABI_JUN but a different SHIAGE_MEISAI_NO and TYPE_BETSU_FLG, with
				// BUI_SHIAGE_KEI set on both. Each row of such a pair is checked on its own, so
				// one pair yields two errors.
				bool existsOneError = filteredShiageLandaniaList.Any(x => element.MeisaiInfo != null && x.MeisaiInfo != null
																	   && x.MeisaiInfo.SHIAGE_HEYA_NO == element.MeisaiInfo.SHIAGE_HEYA_NO
																	   && x.MeisaiInfo.SHIAGE_MEISAI_NO != element.MeisaiInfo.SHIAGE_MEISAI_NO
																	   && x.MeisaiInfo.TYPE_BETSU_FLG != element.MeisaiInfo.TYPE_BETSU_FLG
																	   && x.MeisaiInfo.MEISAI_NARABI_JUN == element.MeisaiInfo.MEISAI_NARABI_JUN
																	   && x.MeisaiInfo.BUI_SHIAGE_KEI != null
																	   && element.MeisaiInfo.BUI_SHIAGE_KEI != null);
				if (existsOneError)
				{
					switch (naigaiKbn)
					{
						case 1 :
							chkerr = L010_ERROR_CD.D90070.ToString();
							break;
						case 2 :
							chkerr = L010_ERROR_CD.D91070.ToString();
							break;
						case 3 :
							chkerr = L010_ERROR_CD.D95070.ToString();
							break;
					}
					proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
					proofErrInfWk.Add(proofErrInfObject);
				}

				//集計先部位区分が存在の場合、明細内に存在かチェック
				if (element.ShiageInfo.SHUKEISAKI_BUI_CD_KBN != null)
				{
					// The aggregation target must equal the BUI_CD_KBN of some row's ShiageInfo in
					// the full list. The row itself counts, so a row that names its own BUI_CD_KBN
					// passes.
					bool existsSIBuiKbn = filteredShiageLandaniaList.Any(x => element.ShiageInfo != null && x.ShiageInfo != null
																	 && x.ShiageInfo.BUI_CD_KBN == element.ShiageInfo.SHUKEISAKI_BUI_CD_KBN);

					if (!existsSIBuiKbn)
					{
						switch (naigaiKbn)
						{
							case 1 :
								chkerr = L010_ERROR_CD.D90015.ToString();
								break;
							case 2 :
								chkerr = L010_ERROR_CD.D91015.ToString();
								break;
							case 3 :
								chkerr = L010_ERROR_CD.D95015.ToString();
								break;
						}

						proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
						proofErrInfWk.Add(proofErrInfObject);
					}
				}

				//符号入力チェック
				if (naigaiKbn != 3)
				{
					// Minus-code rules apply only for naigaiKbn 1 and 2, which is why the switches
					// below have no case 3; this block covers rows that name a minus part code.
					if (element.MeisaiInfo.MINUS_BUI_CD_KBN != null)
					{
						//マイナス自社コードが入力されていません。
						if (!chkMinusShiageCd(element.MeisaiInfo.MINUS_SHIAGE_CD))
						{
							// chkMinusShiageCd rejected MINUS_SHIAGE_CD, so the matching checks in
							// the else branch are skipped for this row.
							switch (naigaiKbn)
							{
								case 1 :
									chkerr = L010_ERROR_CD.D90020.ToString();
									break;
								case 2 :
									chkerr = L010_ERROR_CD.D91020.ToString();
									break;
							}

							proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
							proofErrInfWk.Add(proofErrInfObject);
						}
						else
						{
							//'当社入力欄と当社自社コードの整合チェック
							bool existsMinusBuiCdKbn = filteredShiageLandaniaList.Any(x => x.ShiageInfo != null
																				  && x.ShiageInfo.BUI_CD_KBN == element.MeisaiInfo.MINUS_BUI_CD_KBN
																				  && trimAndZeroSuppress(x.ShiageInfo.SHIAGE_CD) == trimAndZeroSuppress(element.MeisaiInfo.MINUS_SHIAGE_CD));
							// The minus part code and minus code must together match some row's
							// BUI_CD_KBN and SHIAGE_CD in the full list, with both codes compared
							// after trimAndZeroSuppress.
							if (!existsMinusBuiCdKbn)
							{
								switch (naigaiKbn)
								{
									case 1 :
										chkerr = L010_ERROR_CD.D90023.ToString();
										break;
									case 2 :
										chkerr = L010_ERROR_CD.D91023.ToString();
										break;
								}
								proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
								proofErrInfWk.Add(proofErrInfObject);
							}

							//'当社コードと自社コードが等しかったらエラーを出力する。
							if (element.MeisaiInfo.MINUS_BUI_CD_KBN == element.ShiageInfo.BUI_CD_KBN
								&& trimAndZeroSuppress(element.MeisaiInfo.MINUS_SHIAGE_CD) == trimAndZeroSuppress(element.ShiageInfo.SHIAGE_CD))
							{
								// Reached when the minus pair equals the row's own part code and
								// code. Such a row passes the existence check above through
								// itself, so only this error is raised.
								switch (naigaiKbn)
								{
									case 1 :
										chkerr = L010_ERROR_CD.D90024.ToString();
										break;
									case 2 :
										chkerr = L010_ERROR_CD.D91024.ToString();
										break;
								}
								proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
								proofErrInfWk.Add(proofErrInfObject);
							}
						}

						//'部位区分記入「無し」ならエラー表示
						if (element.MeisaiInfo.BUI_CD_KBN == null)
						{
							// Raised whether or not MINUS_SHIAGE_CD passed chkMinusShiageCd. The
							// same D9x021 code is also used for an EDA_NO of 2 or more below.
							switch (naigaiKbn)
							{
								case 1 :
									chkerr = L010_ERROR_CD.D90021.ToString();
									break;
								case 2 :
									chkerr = L010_ERROR_CD.D91021.ToString();
									break;
							}

							proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
							proofErrInfWk.Add(proofErrInfObject);
						}

						if (string.IsNullOrWhiteSpace(element.MeisaiInfo.SHIAGE_CD))
						{
							switch (naigaiKbn)
							{
								case 1 :
									chkerr = L010_ERROR_CD.D90022.ToString();
									break;
								case 2 :
									chkerr = L010_ERROR_CD.D91022.ToString();
									break;
							}

							proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
							proofErrInfWk.Add(proofErrInfObject);
						}

						// A branch number of 2 or more is an error here. When MINUS_SHIAGE_CD also
						// passes chkMinusShiageCd, the same check runs again in the next block, so
						// the row can receive this error twice.
						if (element.MeisaiInfo.EDA_NO >= 2)
						{
							switch (naigaiKbn)
							{
								case 1 :
									chkerr = L010_ERROR_CD.D90021.ToString();
									break;
								case 2 :
									chkerr = L010_ERROR_CD.D91021.ToString();
									break;
							}

							proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
							proofErrInfWk.Add(proofErrInfObject);
						}
					}

					// Runs apart from the block above whenever chkMinusShiageCd accepts
					// MINUS_SHIAGE_CD. It then requires the minus part code, the row's part code
					// and its code to be present.
					if (chkMinusShiageCd(element.MeisaiInfo.MINUS_SHIAGE_CD))
					{
						if (element.MeisaiInfo.MINUS_BUI_CD_KBN == null)
						{
							switch (naigaiKbn)
							{
								case 1 :
									chkerr = L010_ERROR_CD.D90025.ToString();
									break;
								case 2 :
									chkerr = L010_ERROR_CD.D91025.ToString();
									break;
							}
							proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
							proofErrInfWk.Add(proofErrInfObject);
						}

						if (element.MeisaiInfo.BUI_CD_KBN == null)
						{
							switch (naigaiKbn)
							{
								case 1 :
									chkerr = L010_ERROR_CD.D90027.ToString();
									break;
								case 2 :
									chkerr = L010_ERROR_CD.D91027.ToString();
									break;
							}
							proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
							proofErrInfWk.Add(proofErrInfObject);
						}

						if (string.IsNullOrWhiteSpace(element.MeisaiInfo.SHIAGE_CD))
						{
							switch (naigaiKbn)
							{
								case 1 :
									chkerr = L010_ERROR_CD.D90026.ToString();
									break;
								case 2 :
									chkerr = L010_ERROR_CD.D91026.ToString();
									break;
							}
							proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
							proofErrInfWk.Add(proofErrInfObject);
						}

						if (element.MeisaiInfo.EDA_NO >= 2)
						{
							switch (naigaiKbn)
							{
								case 1 :
									chkerr = L010_ERROR_CD.D90021.ToString();
									break;
								case 2 :
									chkerr = L010_ERROR_CD.D91021.ToString();
									break;
							}
							proofErrInfObject = CheckCommon.makeErroInf(element.MeisaiInfo.GYO_NO, chkerr, L010_DATA_ID.D9.ToString(), element.MeisaiInfo.TYPE_BETSU_FLG, element.MeisaiInfo.SHIAGE_HEYA_NO, element.MeisaiInfo.SHIAGE_MEISAI_NO, null, naigaiKbn.ToString(), systemID, shiageRoom.HEYA_NO.ToString(), shiageRoom.HEYA_NM, naigaiKbn);
							proofErrInfWk.Add(proofErrInfObject);
						}
					}
				}
			}
			// Distinct uses UdtProofErrorInf's equality, so repeated errors merge only if that
			// type compares by value. The createErrorKey entries are part of this result too.
			return proofErrInfWk.Distinct().ToList();
		}
	}
}

/*
 * Builds the per-part, per-room summary rows for text output from a deep copy of the instance list
 * buiHeyaShukeiList. Leading zeros are optionally trimmed from finish codes, and the rows are
 * narrowed by deferred Where filters taken from the arguments and from the instance fields
 * wsKamokubetsuOption, shiageKbnOutputFlag and shiageKbnCd. Rows that share a finish key with a
 * combined row (GOSEI_FLG true) then take that row's SAIMOKU. Last, the rows are ordered by the
 * chosen sort mode, and most modes mark the non-leading rows of combined groups with
 * BASHO_NM_CD_KBN 2.
 */
namespace K_FN_CLIENT.View
{
	using System;
	using System.Linq;
	using System.Data;
	using System.Collections;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Interop;
	using System.Windows.Threading;
	using System.ComponentModel;
	using System.Collections.Generic;
	//インポート追加
	using System.IO.Compression;

	using KCl = RALVELOR;
	using KCM = SOLRADOR;
	using COM_C = SOLREMEX.Constant.FnCommonConstant;
	using COM_D = SOLREMEX.DataObject;

	public partial class R100_001_CompassStandardTextOutput
	{
			/// <summary>
		/// 物件別部屋別集計リスト抽出関数
		/// </summary>
		/// <param name="landania"></param>
		/// <param name="naigai"></param>
		/// <param name="categoryKbn"></param>
		/// <param name="sort"></param>
		/// <param name="isConCurrent"></param>
		/// <returns></returns>
		private IEnumerable<COM_D.UserDataType.UdtBuiBetsuHeyaShukeiInf> getBuibetsuHeyabetsuData(LANDANIA_KBN landania, COM_C.NAIGAI_KBN? naigai, int? categoryKbn, SORT_FLAG sort, string typeCd, string brimenixCd, int? heyaNo, int? daibuiCdKbn, string kamokuCd, int? shukeiCdKbn, bool isConCurrent = true)
		{
			// Starts from a copy of buiHeyaShukeiList; every later step reshapes this sequence or
			// edits the rows it yields.
			IEnumerable<COM_D.UserDataType.UdtBuiBetsuHeyaShukeiInf> result = null;

			//20150824 ブロック化データからリスト用データをコピーする
			result = ZENRARIA.Utility.CommonUtility.DeepCopy<IEnumerable<COM_D.UserDataType.UdtBuiBetsuHeyaShukeiInf>>(buiHeyaShukeiList);
			//仕上CD入力オプションが2の場合、仕上CDの先頭の０を削除
			if (wsKamokubetsuOption.ShiageSortJun == 2)
			{
				// With ShiageSortJun 2, leading zeros are dropped before any filtering, so the
				// grouping and sort keys below compare trimmed codes: "007" and "07" both become
				// "7" and fall into one group, and "000" becomes an empty string.
				foreach (var list in result)
				{
					// A null code is turned into an empty string first, so TrimStart is never
					// called on null.
					list.SHIAGE_LIST_SHIAGE_CD = (list.SHIAGE_LIST_SHIAGE_CD ?? string.Empty).TrimStart(new[] { '0' });
				}
			}

			// When isConCurrent is true (the default), three kinds each widen to a pair of stored
			// values; when it is false, only HONTAI widens, so MAWARI and MOKUZAI then match just
			// their own numeric value.
			if (isConCurrent)
			{
				//絞込み指定の場合
				switch (landania)
				{
					// Example: HONTAI keeps rows whose LANDANIA_KBN is 2 or 6, MAWARI keeps 3 or
					// 7, and MOKUZAI keeps 4 or 5.
					case LANDANIA_KBN.HONTAI:
						result = result.Where(a => a.LANDANIA_KBN == 2 || a.LANDANIA_KBN == 6);
						break;
					case LANDANIA_KBN.MAWARI:
						result = result.Where(a => a.LANDANIA_KBN == 3 || a.LANDANIA_KBN == 7);
						break;
					case LANDANIA_KBN.MOKUZAI:
						result = result.Where(a => a.LANDANIA_KBN == 4 || a.LANDANIA_KBN == 5);
						break;
					default:
						// Any other kind compares the stored value with the enum's integer value.
						result = result.Where(a => a.LANDANIA_KBN == (int)landania);
						break;
				}
			}else{
				//表示指定の場合
				if (landania == LANDANIA_KBN.HONTAI)
					result = result.Where(a => a.LANDANIA_KBN == 2 || a.LANDANIA_KBN == 6);
				else
					result = result.Where(a => a.LANDANIA_KBN == (int)landania);
			}
			// Each filter below applies only when its argument is given. Where is deferred, so
			// nothing runs until the sequence is enumerated, and each later enumeration reruns the
			// whole chain.
			if (naigai.HasValue)
			{
				result = result.Where(a => a.NAIGAI_KBN == (int)naigai.Value);
			}

			// A category of 0 is treated like null and disables this filter.
			if (categoryKbn.HasValue && categoryKbn.Value != 0)
			{
				result = result.Where(a => a.CATEGORY_KBN == categoryKbn);
			}

			// A blank or whitespace-only code disables this filter and the next one; a given code
			// must match exactly.
			if (string.IsNullOrWhiteSpace(typeCd) == false)
			{
				result = result.Where(a => a.TYPE_CD == typeCd);
			}

			if (string.IsNullOrWhiteSpace(brimenixCd) == false)
			{
				result = result.Where(a => a.BRIMENIX_CD == brimenixCd);
			}

			if (heyaNo.HasValue)
			{
				result = result.Where(a => a.HEYA_NO == heyaNo);
			}

			if (daibuiCdKbn.HasValue)
			{
				result = result.Where(a => a.DAI_BUI_CD_KBN == daibuiCdKbn);
			}

			//グループ固有設定　仕上リストに出力しない仕上画面 if = true
			if(this.shiageKbnOutputFlag)
			{
				// shiageKbnCd is read when the sequence is enumerated, not when this line runs.
				result = result.Where(a => a.SHIAGE_KBN == this.shiageKbnCd);
			}

			//GOSEI_FLGでTRUEのデータを発見した時にそれのSHIAGE_CD
			foreach (var tmp in result.Where(x => x.GOSEI_FLG == true))
			{
				// For each combined row, every row with the same part code and finish code, the
				// combined row included, takes its SAIMOKU. When two combined rows share a key,
				// the one enumerated later wins.
				var sf = tmp;
				//部材記号、仕上CDが同じ
				foreach (var ii in result.Where(x => x.SHIAGE_LIST_BUI_CD_KBN == sf.SHIAGE_LIST_BUI_CD_KBN
					&& x.SHIAGE_LIST_SHIAGE_CD == sf.SHIAGE_LIST_SHIAGE_CD))
				{
					ii.SAIMOKU = sf.SAIMOKU;
				}
			}

			//並び順の設定
			switch (sort)
			{
				//部位記号→仕上記号→長さ
				case SORT_FLAG.SORT00:
					// Rows with equal part and finish codes become adjacent and are ordered by
					// EDA_NO, so the first row of each group below is the one with the lowest
					// EDA_NO.
					result = result.OrderBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
						   .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
						   .ThenBy(a => a.EDA_NO);

					// The marking pass runs only if some row is combined. It is repeated in each
					// grouping mode, and only the group key differs.
					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						// GroupBy keeps groups in order of first appearance and keeps rows in
						// sorted order within each group, so First() is the leading row of the
						// sort.
						foreach (var g in result.GroupBy(a => new { a.SHIAGE_LIST_BUI_CD_KBN, a.SHIAGE_LIST_SHIAGE_CD }))
						{
							bool first = false;
							//結合あるデータか
							if (g.First().GOSEI_FLG != null && g.First().GOSEI_FLG == true)
							{
								// Only groups led by a combined row are marked; a group whose
								// combined rows come after an uncombined leader is left as it is.
								first = true;
								foreach (var d in g)
								{
									// Example: a group of three rows with EDA_NO 1, 2 and 3, led
									// by a combined row, leaves row 1 unchanged and sets
									// BASHO_NM_CD_KBN to 2 on rows 2 and 3.
									if (!first)
									{
										d.BASHO_NM_CD_KBN = 2;
									}
									else
									{
										first = false;
									}
								}
							}
						}
					}
					break;
				//会→棟→仕上記号→長さ
				case SORT_FLAG.SORT01:
					result = result.OrderBy(a => a.BRIMENIX_CD).ThenBy(a => a.HEYA_NO)
						   .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
						   .ThenBy(a => a.EDA_NO);

					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						// The groups here use the first three sort keys, so each group's leader is
						// its row with the lowest EDA_NO.
						foreach (var g in result.GroupBy(a => new { a.BRIMENIX_CD, a.HEYA_NO, a.SHIAGE_LIST_SHIAGE_CD }))
						{
							bool first = false;
							//結合あるデータか
							if (g.First().GOSEI_FLG != null && g.First().GOSEI_FLG == true)
							{
								first = true;
								foreach (var d in g)
								{
									if (!first)
									{
										d.BASHO_NM_CD_KBN = 2;
									}
									else
									{
										first = false;
									}
								}
							}
						}
					}
					break;
				//品名区分→管理下限1
				case SORT_FLAG.SORT02:

					// This mode, like SORT03, SORT05 and SORT06, skips the marking pass and only
					// logs to the console when combined rows exist.
					result = result.OrderBy(a => a.TATEGU_KIGO_CD);//奇しくも品名区分＝製品区分
					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						System.Console.WriteLine("getBuibetsuHeyabetsuData(SORT02)...合成あり、結合ありデータあり");
					}
					break;
				//記号別
				// KAMOKU_CD_KBN
				// SHUKEI_CD_KBN
				// SHIAGE_NM_JODAN
				// SHIAGE_NM_GEDAN
				case SORT_FLAG.SORT03:

					result = result.OrderBy(a => a.KAMOKU_CD_KBN)
						.ThenBy(a => a.SHUKEI_CD_KBN)
						.ThenBy(a => a.SHIAGE_NM_JODAN)
						.ThenBy(a => a.SHIAGE_NM_GEDAN);
					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						System.Console.WriteLine("getBuibetsuHeyabetsuData(SORT03)...合成あり、結合ありデータあり");
					}
					break;
				case SORT_FLAG.SORT04:

					// The group key is the first five sort keys, so EDA_NO again picks the leader.
					result = result.OrderBy(a => a.CATEGORY_KBN)//棟体分類
						.ThenBy(a => a.BRIMENIX_CD)
						.ThenBy(a => a.HEYA_NO)
						.ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
						.ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
						.ThenBy(a => a.EDA_NO);

					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						foreach (var g in result.GroupBy(a =>
							new
							{
								a.CATEGORY_KBN,
								a.BRIMENIX_CD,
								a.HEYA_NO,
								a.SHIAGE_LIST_BUI_CD_KBN,
								a.SHIAGE_LIST_SHIAGE_CD,
							})
							)
						{
							bool first = false;
							//結合あるデータか
							if (g.First().GOSEI_FLG != null && g.First().GOSEI_FLG == true)
							{
								first = true;
								foreach (var d in g)
								{
									if (!first)
									{
										d.BASHO_NM_CD_KBN = 2;
									}
									else
									{
										first = false;
									}
								}
							}
						}
					}
					break;
				//長さ
				case SORT_FLAG.SORT05:

					// The SAIMOKU values were overwritten by the combined-row pass, so rows that
					// took a combined row's SAIMOKU sort by that value, not by their own.
					result = result.OrderBy(a => a.SAIMOKU);
					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						System.Console.WriteLine("getBuibetsuHeyabetsuData(SORT05)...合成あり、結合ありデータあり");
					}
					break;
				//記号別
				// KAMOKU_CD_KBN
				case SORT_FLAG.SORT06:

					result = result.OrderBy(a => a.KAMOKU_CD_KBN);
					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						System.Console.WriteLine("getBuibetsuHeyabetsuData(SORT06)...合成あり、結合ありデータあり");					}
					break;
				//棟番号 
				// 部材記号
				// 仕上CD
				case SORT_FLAG.SORT07:

					// SORT07 and SORT10 use the same group key (TYPE_CD, HEYA_NO, part code and
					// finish code); SORT10 only adds DAI_BUI_CD_KBN as a final tiebreak.
					result = result.OrderBy(a => a.TYPE_CD)
						.ThenBy(a => a.HEYA_NO)
						.ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
						.ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
						.ThenBy(a => a.EDA_NO);
					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						foreach (var g in result.GroupBy(a =>
							new
							{
								a.TYPE_CD,
								a.HEYA_NO,
								a.SHIAGE_LIST_BUI_CD_KBN,
								a.SHIAGE_LIST_SHIAGE_CD,
							})
							)
						{
							bool first = false;
							//結合あるデータか
							if (g.First().GOSEI_FLG != null && g.First().GOSEI_FLG == true)
							{
								first = true;
								foreach (var d in g)
								{
									if (!first)
									{
										d.BASHO_NM_CD_KBN = 2;
									}
									else
									{
										first = false;
									}
								}
							}
						}
					}
					break;
				//棟番号ごとの大部位
				case SORT_FLAG.SORT08:
					// The group key leaves out EDA_NO and DAI_BUI_CD_KBN, so the leader is the row
					// with the lowest EDA_NO, then the lowest DAI_BUI_CD_KBN.
					result = result.OrderBy(a => a.CATEGORY_KBN)//棟体分類
						.ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
						.ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
						.ThenBy(a => a.EDA_NO)
						.ThenBy(a => a.DAI_BUI_CD_KBN);

					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						foreach (var g in result.GroupBy(a =>
							new
							{
								a.CATEGORY_KBN,
								a.SHIAGE_LIST_BUI_CD_KBN,
								a.SHIAGE_LIST_SHIAGE_CD,
							})
							)
						{
							bool first = false;
							//結合あるデータか
							if (g.First().GOSEI_FLG != null && g.First().GOSEI_FLG == true)
							{
								first = true;
								foreach (var d in g)
								{
									if (!first)
									{
										d.BASHO_NM_CD_KBN = 2;
									}
									else
									{
										first = false;
									}
								}
							}
						}
					}
					break;
				//仕上記号
				case SORT_FLAG.SORT09:

					// This mode matches SORT08 without the category key in either the sort or the
					// group.
					result = result.OrderBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
						.ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
						.ThenBy(a => a.EDA_NO)
						.ThenBy(a => a.DAI_BUI_CD_KBN);
					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						foreach (var g in result.GroupBy(a =>
							new
							{
								a.SHIAGE_LIST_BUI_CD_KBN,
								a.SHIAGE_LIST_SHIAGE_CD,
							})
							)
						{
							bool first = false;
							//結合あるデータか
							if (g.First().GOSEI_FLG != null && g.First().GOSEI_FLG == true)
							{
								first = true;
								foreach (var d in g)
								{
									if (!first)
									{
										d.BASHO_NM_CD_KBN = 2;
									}
									else
									{
										first = false;
									}
								}
							}
						}
					}
					break;
				//決着順 
				// 棟体分類
				// 棟番号
				// 部材記号
				// 仕上CD
				case SORT_FLAG.SORT10:

					result = result.OrderBy(a => a.TYPE_CD)
						.ThenBy(a => a.HEYA_NO)
						.ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
						.ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
						.ThenBy(a => a.EDA_NO)
						.ThenBy(a => a.DAI_BUI_CD_KBN);
					if (result.Where(a => a.GOSEI_FLG == true).Any())
					{
						foreach (var g in result.GroupBy(a =>
							new
							{
								a.TYPE_CD,
								a.HEYA_NO,
								a.SHIAGE_LIST_BUI_CD_KBN,
								a.SHIAGE_LIST_SHIAGE_CD,
							})
							)
						{
							bool first = false;
							//結合あるデータか
							if (g.First().GOSEI_FLG != null && g.First().GOSEI_FLG == true)
							{
								first = true;
								foreach (var d in g)
								{
									if (!first)
									{
										d.BASHO_NM_CD_KBN = 2;
									}
									else
									{
										first = false;
									}
								}
							}
						}
					}
					break;
				// An unlisted sort mode returns the filtered rows in their copied order, with no
				// marking.
				default:
					break;
			}
			// The returned sequence is deferred, so a caller that enumerates it more than once
			// reruns every filter and the sort.
			return result;
		}


	}
}

/*
 * Builds the accessory rows of the O_建具拾２ table and chooses which room data to generate.
 * createTateguMawariData takes each tategu key with its serial number, joins the opening entries
 * of _sectionList to their material specs on buzaiCd, keeps kinds 2 to 6 and writes one
 * fixed-width row per accessory, numbered from 1 within each key. All rows are inserted in a
 * single call at the end, and any exception is logged rather than thrown. createHeyaData uses the
 * _heyaLandania flag to choose one pair of calls: wall-face coordinates then wide-range finish
 * data, or room finish expansion then BIM tategu data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using GALBELOR.Utility;
using GALBELOR.DataObject;

using MELVALIA.DataBase;
using MELVALIA.Base;

namespace MELVALIA
{
	/// <summary>
	/// 出力ファンクリクラス (IFCデータのみ)
	/// </summary>
	public partial class OutputIfcDataInFN : OutputBase
	{
		#region 建具データ生成処理

		/// <summary>
		/// 建具データ生成処理
		/// </summary>
		/// <param name="tateguHontaiDic">部位図建具Id―Key辞書</param>
		private void createTateguMawariData(Dictionary<string, int> tateguHontaiDic)
		{
			try
			{
				// An empty dictionary returns before any connection is opened, so nothing is
				// inserted.
				if (tateguHontaiDic.Count == 0) return;

				// Rows are added to this loaded table, and the insert runs only after every key is
				// processed, so an exception part way through leaves no rows inserted by this run.
				using (DataBaseAccess dataBaseAccess = new DataBaseAccess(createConnectionString(_bukkenName)))
				using (DataTable dataTable = dataBaseAccess.getDataTableAll("O_建具拾２"))
				{
					List<string> tateguHontai = new List<string>(tateguHontaiDic.Keys);

					foreach (var key in tateguHontai)
					{
						// 付属を順番に出力
						int edabanCounter = 0;
						// The sort parses tateguKaikoSubNo as an integer, so "10" comes after "2",
						// and equal numbers fall back to the kind string. The filter keeps only
						// this key's entries of kinds 2 to 6, so any other kind never produces a
						// row.
						var tateguDatas = _sectionList.lTateguKaiko
															.Join(_sectionList.lBuzaiShiyo,
																			t => t.buzaiCd,
																			b => b.buzaiCd,
																			(t, b) => new { t, b })
															.OrderBy(b => NumericUtility.ParseInt(b.t.tateguKaikoSubNo))
															.ThenBy(b => b.t.tateguKaikoKbn)
															.Where(b => b.t.tateguKaikoNo == key && (b.t.tateguKaikoKbn == "2"
																																	|| b.t.tateguKaikoKbn == "3"
																																	|| b.t.tateguKaikoKbn == "4"
																																	|| b.t.tateguKaikoKbn == "5"
																																	|| b.t.tateguKaikoKbn == "6"))
															.Select(b => new { b.t, b.b });

						foreach (var tateguData in tateguDatas)
						{
							DataRow dataRow = dataTable.NewRow();

							dataRow["区分"] = "C1";
							dataRow["連番"] = tateguHontaiDic[key];
							// The counter is reset for each key and pre-incremented. For example,
							// a key mapped to 7 with three matches gives 連番 7 and 枝番 1, 2 and 3.
							dataRow["枝番"] = ++edabanCounter;

							// Only the first accessory of a key carries the converted symbol;
							// later rows get the same eight-character width filled with spaces.
							if (edabanCounter.Equals(1))
							{
								dataRow["建具記号"] = string.Format("{0,-8}", StringUtility.ConvertKigo(tateguData.t.kigo, string.Empty));
							}
							else
							{
								dataRow["建具記号"] = string.Format("{0,-8}", string.Empty);
							}

							// Unused text fields are kept at fixed width by alignment formatting,
							// so {0,2} of an empty string yields two spaces; other unused fields
							// are set to DBNull instead.
							dataRow["タイプ１"] = string.Format("{0,2}", string.Empty);
							dataRow["タイプ２"] = string.Format("{0,2}", string.Empty);
							dataRow["仕上区分コード"] = DBNull.Value;
							dataRow["階コード1"] = DBNull.Value;
							dataRow["階コード2"] = DBNull.Value;
							dataRow["本体科目コード"] = string.Format("{0,3}", string.Empty);
							dataRow["本体場所名称コード"] = DBNull.Value;
							dataRow["本体材料名称コード"] = string.Format("{0,6}", string.Empty);
							dataRow["本体規格名称コード"] = string.Format("{0,6}", string.Empty);
							dataRow["本体集計コード"] = string.Format("{0,2}", string.Empty);
							dataRow["建具形状"] = string.Format("{0,1}", string.Empty);
							dataRow["本体巾"] = string.Format("{0,6}", string.Empty);
							dataRow["本体高さ"] = string.Format("{0,6}", string.Empty);
							dataRow["本体増減巾"] = string.Format("{0,6}", string.Empty);
							dataRow["本体増減高さ"] = string.Format("{0,6}", string.Empty);
							dataRow["内外"] = string.Format("{0,1}", string.Empty);
							dataRow["本体個所"] = string.Format("{0,3}", string.Empty);
							dataRow["巾木指示"] = string.Format("{0,1}", string.Empty);

							// 置換・付属考慮1行：半角全角文字混在64
							string buzai = StringUtility.PadRightB(tateguData.b.hinmei1.Replace('■', ','), 32)
														+ StringUtility.LeftB(tateguData.b.hinmei2.Replace('■', ' '), 32);

							// buzai joins the first name part, with ■ replaced by a comma and
							// padded to 32, with the second part, with ■ replaced by a space and
							// cut to 32. Trailing spaces are trimmed so the padding does not enter
							// the lookup.
							dataRow["附属科目コード"] = getGakushuMstKamokuCode_Tategu(buzai.TrimEnd());

							// Each kind maps to 材料区分 one lower, and its unit is fetched by that
							// code. Kinds 2 and 3 get the formula W*H, kinds 4 and 5 get (W+H)*2,
							// and kind 6 gets a constant 1. With W=900 and H=2000, kind 4's
							// formula gives (900+2000)*2 = 5800.
							switch (tateguData.t.tateguKaikoKbn)
							{
								case "2":
									dataRow["材料区分"] = "1";
									dataRow["単位"] = getTateguTani("1");
									dataRow["附属計算式"] = "W*H";
									break;

								case "3":
									dataRow["材料区分"] = "2";
									dataRow["単位"] = getTateguTani("2");
									dataRow["附属計算式"] = "W*H";
									break;

								case "4":
									dataRow["材料区分"] = "3";
									dataRow["単位"] = getTateguTani("3");
									dataRow["附属計算式"] = "(W+H)*2";
									break;

								case "5":
									dataRow["材料区分"] = "4";
									dataRow["単位"] = getTateguTani("4");
									dataRow["附属計算式"] = "(W+H)*2";
									break;

								case "6":
									dataRow["材料区分"] = "5";
									dataRow["単位"] = getTateguTani("5");
									dataRow["附属計算式"] = "1";
									break;

								default:
									dataRow["附属計算式"] = string.Empty;
									break;
							}

							dataRow["附属材料名称コード"] = string.Format("{0,6}", string.Empty);
							dataRow["附属規格名称コード"] = string.Format("{0,6}", string.Empty);
							dataRow["指示係数"] = string.Format("{0,1}", string.Empty);
							dataRow["材料形状"] = string.Format("{0,1}", string.Empty);
							dataRow["符号"] = string.Format("{0,1}", string.Empty);
							dataRow["附属巾"] = string.Format("{0,6}", string.Empty);
							dataRow["附属高さ"] = string.Format("{0,6}", string.Empty);
							dataRow["附属個所"] = string.Format("{0,3}", string.Empty);
							dataRow["附属集計コード"] = string.Format("{0,2}", string.Empty);
							dataRow["本体場所名称"] = DBNull.Value;
							dataRow["本体材料名称"] = string.Empty;
							dataRow["本体規格名称"] = string.Empty;
							dataRow["附属材料名称"] = buzai;
							// The spec name is built like buzai, except that ■ becomes a space in
							// both parts.
							dataRow["附属規格名称"] = StringUtility.PadRightB(tateguData.b.kikakuShiyo1.Replace('■', ' '), 32)
																	+ StringUtility.LeftB(tateguData.b.kikakuShiyo2.Replace('■', ' '), 32);
							dataRow["建具面積"] = DBNull.Value;
							dataRow["数量"] = string.Format("{0,20}", string.Empty);
							dataRow["細目"] = DBNull.Value;
							dataRow["細目枝番"] = DBNull.Value;
							dataRow["SEQNO"] = DBNull.Value;
							// キー１ and キー２ repeat the 連番 and 枝番 values of the same row.
							dataRow["キー１"] = tateguHontaiDic[key];
							dataRow["キー２"] = edabanCounter;
							dataRow["計算式"] = DBNull.Value;
							dataRow["倍数"] = DBNull.Value;
							dataRow["合計数量"] = DBNull.Value;
							dataRow["附属倍数"] = string.Empty;
							dataRow["附属合計数量"] = string.Empty;
							dataRow["表示計算式"] = string.Empty;

							dataTable.Rows.Add(dataRow);
						}
					}

					// データベースに挿入
					dataBaseAccess.insertDataTable("O_建具拾２", dataTable);
				}
			}
			catch (Exception e)
			{
				//---------------------------------------------------
				// データの作成に失敗しました。  [{0}]
				//---------------------------------------------------
				string errMsg = string.Format(MELVALIA.Properties.Resources.EA002_019, e.Message);
				// The error is only added to the message list with level "E", so the caller
				// carries on as if generation had finished.
				LogUtility.AddMsgList("E", errMsg);
			}
		}

		#endregion

		#region 室データ生成処理

		/// <summary>
		/// 室データ生成処理
		/// </summary>
		private void createHeyaData()
		{
			// 部屋が広範囲の場合
			if (_heyaLandania)
			{
				// 面の座標
				createKabeMenZahyo();

				// 仕上広範囲データ
				createShiageLandaniaData();
			}
			// 部屋が広範囲ではない場合
			else
			{
				// 仕上部屋展開
				createShiageHeyaTeikei();

				// 建具_BIM
				createTateguBimData();
			}
		}
		#endregion
	}
}

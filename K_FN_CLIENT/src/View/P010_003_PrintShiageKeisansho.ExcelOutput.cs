/*
 * Writes the finishing estimate report into an Excel workbook, one room record at a time. For each
 * room it picks the matching detail records and groups them by display order. When the spec option
 * is on, it adds extra spec rows from the finish-list data, then prints each row through
 * readMeisaiInf and outMeisaiInf, starting a new template block through pageBreak when needed. The
 * row counter, remaining-row count, code trackers and quantity totals are fields shared with those
 * methods, and every cell helper shifts rows to the current block via getOutRow. Progress and
 * cancel or pause are checked after each room.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;
using JalvoRia.ExcelCreator.Xlsx;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 積算書印刷
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
		#region 積算書印刷処理

		/// <summary>
		/// Excel出力処理
		/// </summary>
		/// <returns>結果ステータス</returns>
		private OUTPUT_REPORT_RESULT excelOutput()
        {
			// 積算明細情報を面積単位（異なるタイプを印字しない場合）でグルーピング処理
			IEnumerable<UdtShiageKeisanMeisaiInf> innerMeisaiInfList;
			foreach (UdtShiageKeisanHeyaInf heya in keisanHeyaInf)
			{
				wSuryo_GyokeiNashi = 0;

				// Both filters match NAIGAI_KBN, SHIAGE_KBN and SHIAGE_HEYA_NO; without type
				// separation they also match BRIMENIX_KOSEI_NO, with it TYPE_CD. ToArray fixes the
				// result so the later Count, GroupBy and Max lookups do not rerun the query.
				if (typeBetsuFlg == false)
				{
					innerMeisaiInfList = keisanMeisaiInf.Where(x => x.NAIGAI_KBN == heya.NAIGAI_KBN &&
																	x.SHIAGE_KBN == heya.SHIAGE_KBN &&
																	x.BRIMENIX_KOSEI_NO == heya.BRIMENIX_KOSEI_NO &&
																	x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO).ToArray();
				}
				else
				{
					innerMeisaiInfList = keisanMeisaiInf.Where(x => x.NAIGAI_KBN == heya.NAIGAI_KBN &&
																	x.SHIAGE_KBN == heya.SHIAGE_KBN && x.TYPE_CD == heya.TYPE_CD &&
																	x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO).ToArray();
				}
				wBuiCodeKbn = null;
				wShiageCode = null;
				// zanMeisaiSu counts rows still to print for this room: it rises by one per added
				// spec row and falls by one per written row, and the block-break test needs it
				// above zero.
				this.zanMeisaiSu = innerMeisaiInfList.Count();

				// With no details, pageBreak(true, heya) still prints an empty block for the room;
				// groupMeisai is then empty and the group loop is skipped.
				if (this.zanMeisaiSu == 0)
				{
					// 明細情報がない場合には、空の詳細印刷を行う。
					if (!pageBreak(true, heya))
					{
						return OUTPUT_REPORT_RESULT.FAIL_OPEN;
					}
				}

				// firstFlg lasts for the whole room: it stays true until the first row is written,
				// which triggers the opening pageBreak(true) once and suppresses the code-change
				// blank row before it.
				bool firstFlg = true;
				var groupMeisai = innerMeisaiInfList.GroupBy(x => x.MEISAI_NARABI_JUN).ToArray();
				foreach (var item in groupMeisai)
				{
					henkanKeisu = default(decimal?);
					var tempMeisai = new List<UdtShiageKeisanMeisaiInf>();
					var tempInfo = new List<UdtShiageKeisanMeisaiInf>();

					// 【作業対象】で=単品の場合の仕上詳細名称格納用リスト表示順の管理
					int narabiJun = 1;
					// For each detail, tempInfo gets its own names and then its spec rows. The
					// first tempInfo entry is then turned into a representative row. For one
					// detail with two extra specs, tempInfo becomes [detail, spec2, spec3]; the
					// detail becomes row 1 and [spec2, spec3] are left for the loop at 139.
					foreach (var mei in item)
					{
						// 単品情報格納用Class作成
						var buhinWKInf = new UdtShiageKeisanMeisaiInf()
						{
							SHIAGE_NM = mei.SHIAGE_NM,
							KIKAKU_NM = mei.KIKAKU_NM,
							HENKAN_KEISU = mei.HENKAN_KEISU,
							BASHO_NM = mei.BASHO_NM,
						};
						tempInfo.Add(buhinWKInf);

						// Specs are looked up only when KikakuOutFlg is true and finish-list data
						// exists. The list code with whitespace trimmed is compared to the detail
						// code with leading zeros removed, so "0012" matches "12 ".
						if (this.shiageKeisanOption.KikakuOutFlg == true && shiageListInf != null)
						{
							// 対象の仕上リスト情報を取得
							var taishoShiageList = shiageListInf.Where(x => x.BUI_CD_KBN == mei.BUI_CD_KBN &&
																		    x.SHIAGE_CD.Trim() == mei.SHIAGE_CD.TrimStart('0') &&
																			x.EDA_NO == mei.EDA_NO).FirstOrDefault();
							// 仕上リスト規格情報取得
							if (taishoShiageList != null)
							{
								// Specs are sorted ascending by NARABI_JUN, and each one's upper
								// and lower texts are joined into one KIKAKU_NM.
								var inf = this.shiageListKikakuInf.Where(x => x.SHIAGE_LIST_NO == taishoShiageList.SHIAGE_LIST_NO &&
																			   x.NARABI_JUN > 1);
								// 2行目の規格以降のレコードを取得
								var kikakuInfList = inf.OrderBy(x => x.NARABI_JUN).ToArray();

								// 仕上名称、規格の編集
								foreach (var kikakuInf in kikakuInfList)
								{
									var kikakuWKInf = new UdtShiageKeisanMeisaiInf()
									{
										KIKAKU_NM = kikakuInf.KIKAKU_NM_JODAN + kikakuInf.KIKAKU_NM_GEDAN
									};
									tempInfo.Add(kikakuWKInf);
									this.zanMeisaiSu++;
								}
							}

						}

						// 仕上名称、規格が設定されている場合、格納リストに追加
						if (tempInfo.Any())
						{
							// The representative row keeps the detail's key fields but takes its
							// name, spec, coefficient and place from the first tempInfo entry.
							var meiTemp = new UdtShiageKeisanMeisaiInf();
							// 代表行は積算明細情報を使用
							meiTemp = ZENRARIA.Utility.CommonUtility.DeepCopy(mei);
							meiTemp.SHIAGE_NM = tempInfo[0].SHIAGE_NM;
							meiTemp.KIKAKU_NM = tempInfo[0].KIKAKU_NM;
							meiTemp.HENKAN_KEISU = tempInfo[0].HENKAN_KEISU;
							meiTemp.BASHO_NM = tempInfo[0].BASHO_NM;
							// From the second row of a group on, the unit name is blanked, and the
							// place name too when BashoMeishoOut is 1, so each prints only once
							// per group.
							if (tempMeisai.Any())
							{
								if (this.shiageKeisanOption.BashoMeishoOut == 1)
								{
									meiTemp.BASHO_NM = null;
								}
								meiTemp.TANI_NM = null;
							}
								
							meiTemp.LIST_NARABI_JUN = narabiJun++;
							tempMeisai.Add(meiTemp);
							tempInfo.RemoveAt(0);
						}
					}

					// 作業用積算明細を埋める
					var meisai = new UdtShiageKeisanMeisaiInf();
					meisai = ZENRARIA.Utility.CommonUtility.DeepCopy(tempMeisai.FirstOrDefault());
					// Leftover entries become extra rows with the group's key fields and
					// consecutive LIST_NARABI_JUN values. The check looks at all remaining
					// entries, so an empty entry still becomes a row while a later one has a name
					// or spec.
					while (tempInfo.Any())
					{
						var tem1 = tempInfo.Where(x => !string.IsNullOrEmpty(x.SHIAGE_NM)).ToArray();
						if (tem1.Any() == false)
						{
							var tem2 = tempInfo.Where(x => !string.IsNullOrEmpty(x.KIKAKU_NM)).ToArray();
							if (tem2.Any() == false)
							{
								break;
							}
						}

						var tempMeisaiInf = new UdtShiageKeisanMeisaiInf()
						{
							TYPE_BETSU_FLG = meisai.TYPE_BETSU_FLG,
							SHIAGE_SEQ = meisai.SHIAGE_SEQ,
							SHIAGE_KBN = meisai.SHIAGE_KBN,
							BRIMENIX_CD_S = meisai.BRIMENIX_CD_S,
							BRIMENIX_CD_E = meisai.BRIMENIX_CD_E,
							TYPE_CD = meisai.TYPE_CD,
							HEYA_NO = meisai.HEYA_NO,
							BUI_CD_KBN = meisai.BUI_CD_KBN,
							BUI_NM = meisai.BUI_NM,
							SHIAGE_CD = meisai.SHIAGE_CD,
							BRIMENIX_KOSEI_NO = meisai.BRIMENIX_KOSEI_NO,
							NAIGAI_KBN = meisai.NAIGAI_KBN,
							SHIAGE_HEYA_NO = meisai.SHIAGE_HEYA_NO,
							MEISAI_NARABI_JUN = meisai.MEISAI_NARABI_JUN,
							SHIAGE_NM = tempInfo[0].SHIAGE_NM,
							KIKAKU_NM = tempInfo[0].KIKAKU_NM,
							HENKAN_KEISU = tempInfo[0].HENKAN_KEISU,
							BASHO_NM = tempInfo[0].BASHO_NM,
							LIST_NARABI_JUN = narabiJun++,
						};
						tempMeisai.Add(tempMeisaiInf);
						tempInfo.RemoveAt(0);
					}


					bool isKoui = false;
					bool? yohitsuFlg = null;

					// If any row in the group has the data flag, henkanKeisu takes that first
					// flagged row's HENKAN_KEISU, and row 0 is flagged.
					if (tempMeisai.Any(x => x.SHIRYO_UMU_FLG == true))
					{
						// 【作業対象】で=単品の場合の資料ありフラグを行表示ごとに確認し、最初に見つかったフラグを取得
						henkanKeisu = tempMeisai.FirstOrDefault(x => x.SHIRYO_UMU_FLG == true).HENKAN_KEISU;

						// 取得した資料ありフラグを行表示ごとに立てる
						if (tempMeisai.Any())
						{
							tempMeisai[0].SHIRYO_UMU_FLG = true;
						}
					}

					// 資料有無フラグを設定し、明細を出力
					foreach (UdtShiageKeisanMeisaiInf mei in tempMeisai)
					{
						// yohitsuFlg takes row 0's flag, with null treated as false, and applies
						// it to every row in the group. Because row 0 was flagged above whenever
						// any row was flagged, the rows become all true or all false.
						yohitsuFlg = yohitsuFlg ?? mei.SHIRYO_UMU_FLG ?? false;
						mei.SHIRYO_UMU_FLG = yohitsuFlg;

						// 【資料】同異行判定
						int? maxShiya = mei.MEISAI_NARABI_JUN;
						int? maxList = (
							innerMeisaiInfList.Where(x =>
								x.BUI_CD_KBN == mei.BUI_CD_KBN &&
								x.SHIAGE_CD == mei.SHIAGE_CD &&
								x.MEISAI_NARABI_JUN == maxShiya)
							.Select(x => x.LIST_NARABI_JUN)
							.Max()
						);

						if (maxShiya == mei.MEISAI_NARABI_JUN && maxList == mei.LIST_NARABI_JUN)
						{
							isKoui = true;
						}
						else
						{
							isKoui = false;
						}

						// 部分コードを見て次の行と仕上コードを見比べ、異なる場合は詳細行を跨げないので改行させる
						if (mei.BUI_CD_KBN != wBuiCodeKbn)
						{
							wShiageCode = null;
						}
						// After the first written row, a finish-code change leaves one blank row
						// and restarts the no-total quantity.
						if (mei.SHIAGE_CD != wShiageCode && firstFlg == false)
						{
							currentRow++;
							wSuryo_GyokeiNashi = 0;
						}

						// 出力する行数が足りなくて印字できない訳なら、順次改ブロック
						if (currentRow >= 49 && zanMeisaiSu > 0)
						{
							if (!pageBreak(false, heya))
							{
								return OUTPUT_REPORT_RESULT.FAIL_OPEN;
							}
						}

						// 明細情報の読込
						readMeisaiInf(mei);

						// 初印字の場合は改ブロック
						if (firstFlg)
						{
							if (!pageBreak(true, heya))
							{
								return OUTPUT_REPORT_RESULT.FAIL_OPEN;
							}
							firstFlg = false;
						}

						// 明細情報の出力
						var result = outMeisaiInf(heya, mei, isKoui, innerMeisaiInfList);
						if (result != OUTPUT_REPORT_RESULT.SUCCESS)
						{
							return result;
						}

						zanMeisaiSu--;
						currentRow++;
					}

					// 作業用積算明細クリア
					tempMeisai.Clear();
					tempInfo.Clear();

					// 仕上コードクリア
					wShiageCode = null;

					// 総数量クリア
					this.wSuryo_GyokeiNashi = 0;
				}

				// The totals block is written only when ShiryoSuryoOutFlg is on and the room is
				// type-separated or has NAIGAI_KBN other than 1 and 3; otherwise the five totals
				// are zeroed so they do not carry into the next room.
				if ((heya.TYPE_BETSU_FLG == true || (heya.NAIGAI_KBN != 1 && heya.NAIGAI_KBN != 3)) &&
					this.shiageKeisanOption.ShiryoSuryoOutFlg == true)
				{
					outFooter(); // 総数量ブロックの出力
				}
				else
				{
					// 総数量クリア
					gokeiSuryoYuka = 0;
					gokeiSuryoHabaki = 0;
					gokeiSuryoMawarifuchi = 0;
					gokeiSuryoTenjo = 0;
					gokeiSuryoKabe = 0;
				}

				// 形状部詳細データ出力
				if (heya.SHOT_NO > 0 && this.shiageKeisanOption.SankakuKonkyoOutFlg == true)
				{
					// 出力したい形状部詳細データがあるか確認
					if (shotKonkyoInf.Where(x => x.SHOT_NO == heya.SHOT_NO).Any())
					{
						if (outShotMensekiKonkyo(heya) == false)
						{
							return OUTPUT_REPORT_RESULT.FAIL_OPEN;
						}
					}
				}

				updateProgress();
				// A cancel stops after the current room and returns SUCCESS; isPrintCancel, set in
				// cancelEnd, is what marks it as cancelled.
				if (this.cancelEnd())
				{
					return OUTPUT_REPORT_RESULT.SUCCESS;
				}
			}

			return OUTPUT_REPORT_RESULT.SUCCESS;
		}

		/// <summary>
		/// 積算書印刷サブメソッド①
		/// </summary>
		/// <returns>true:キャンセル実行 false:キャンセルではない</returns>
		private bool cancelEnd()
        {
            // A cancel request wins over a pause. While suspendThread is set, WaitOne blocks this
            // thread until resetEvent is signalled, and then false is returned.
            if (tokenSource != null && tokenSource.IsCancellationRequested)
            {
                isPrintCancel = true;
                return true;
            }

            if (resetEvent != null && suspendThread)
            {
                resetEvent.WaitOne();
            }
            return false;
        }

        /// <summary>
        /// セルに値をセットする
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="value">値</param>
        private void setCellStr(int column, int row, string value)
        {
            // テンプレートを複数ブロック使用している場合は、セルの行を調整
            int cellRow = getOutRow(row);
			excelCreater.Pos(column, cellRow).Str = value;
            if (column == 1)
            {
                // In column 1, text of six or more characters shrinks to fit; null counts as
                // length zero.
                if ((value ?? string.Empty).Length >= 6)
                {
                    Cell targetCell = excelCreater.Pos(column, cellRow);
                    targetCell.Attr.ShrinkToFit = true;
                }
            }
        }

        /// <summary>
        /// セルに値をセットする
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="val">値</param>
        private void setCellNum(int column, int row, decimal? val)
        {
            // テンプレートを複数ブロック使用している場合は、セルの行を調整
            int cellRow = getOutRow(row);
			excelCreater.Pos(column, cellRow).Value = val;
        }

        /// <summary>
        /// セルに数値と表示形式をセットする
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="val">値</param>
        /// <param name="format">表示形式</param>
        private void setCellNum_Format(int column, int row, decimal? val, string format)
        {
            // テンプレートを複数ブロック使用している場合は、セルの行を調整
            int cellRow = getOutRow(row);
			// The format is set on the cell together with the value, so the number displays with
			// that format.
			excelCreater.Pos(column, cellRow).Attr.Format = format;
			excelCreater.Pos(column, cellRow).Value = val;
        }


        /// <summary>
        /// テンプレートを複数ブロック使用している場合は、セルの行を調整
        /// </summary>
        /// <param name="row">入力したい行</param>
        /// <returns>出力する行</returns>
        private int getOutRow(int row)
        {
            // Callers give rows relative to the current template block. With
            // copyTemplateBlockCount 1 the row is unchanged; with 3, row 5 maps to 5 + 2 ×
            // A_PAGE_ROW_COUNT.
            return row + ((copyTemplateBlockCount - 1) * A_PAGE_ROW_COUNT);
		}

        /// <summary>
        /// セル配置を水平方向に設定する
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="direction">データの配置</param>
        private void setCellHorizontalAlignment(int column, int row, JalvoRia.ExcelCreator.HorizontalAlignment direction)
        {
            // テンプレートを複数ブロック使用している場合は、セルの行を調整
            int cellRow = getOutRow(row);
            excelCreater.Pos(column, cellRow).Attr.HorizontalAlignment = direction;
        }

        /// <summary>
        /// 罫線を設定する
        /// </summary>
        /// <param name="column_s">範囲の列開始</param>
        /// <param name="row_s">範囲の行開始</param>
        /// <param name="column_e">範囲の列終了</param>
        /// <param name="row_e">範囲の行終了</param>
        /// <param name="pos">罫線の位置</param>
        /// <param name="style">罫線のスタイル</param>
        private void setBorder(int column_s, int row_s, int column_e, int row_e, BORDER_POS pos, JalvoRia.ExcelCreator.BorderStyle style = JalvoRia.ExcelCreator.BorderStyle.Thin)
        {
            // テンプレートを複数ブロック使用している場合は、セルの行を調整
            int cellRow_s = getOutRow(row_s);
            int cellRow_e = getOutRow(row_e);
            // The range is addressed as one area, so the chosen side gets one line along the whole
            // range in borderColor; a pos outside the four cases sets no border.
            Cell cellmelge = excelCreater.Pos(column_s, cellRow_s, column_e, cellRow_e);
            switch (pos)
            {
                case BORDER_POS.TOP:
                    cellmelge.Attr.LineTop(style, borderColor);
                    break;
                case BORDER_POS.BOTTOM:
                    cellmelge.Attr.LineBottom(style, borderColor);
                    break;
                case BORDER_POS.LEFT:
                    cellmelge.Attr.LineLeft(style, borderColor);
                    break;
                case BORDER_POS.RIGHT:
                    cellmelge.Attr.LineRight(style, borderColor);
                    break;
            }
        }

        #endregion ExcelCreatter関数
    }
}

/*
 * Applies one pasted tab-separated line to a VmTateguHontaiMergeInf record, copies record lists
 * into sandbox snapshots, deletes selected mawari rows and refills blank rows, and overwrites
 * mawari rows with copied data. The paste method reads each cell against the grid template's
 * column names. While doing so it builds three flags: doShukei, isInfChanged and changePattern.
 * Only after all cells are applied does it reset type-dependent data, clear dimensions the pattern
 * type does not use, and optionally run calcTateguHontaiOne. Mawari deletion sits between
 * mawariRedoUndoBufferReserve and mawariRedoUndoBufferCollect, so undo captures the state before
 * and after the removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using System.Threading.Tasks;
using K_FN_CLIENT.Resource;
using SOLREMEX.CheckCalc;
using System.Windows;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region Private Methods

        /// <summary>
        /// 縦具本体へのペースト
        /// </summary>
        /// <param name="item"></param>
        /// <param name="tsvLine"></param>
        /// <param name="targetFields"></param>
        /// <param name="tsvCellCount"></param>
        /// <param name="doCalc"></param>
        private void setSquareLinePasteTateguHontai(VmTateguHontaiMergeInf item, IList<string> tsvLine, IList<string> targetFields, int tsvCellCount, bool doCalc)
        {
            // 現在値保持
            int? currentPatternType = item.HontaiInfo.TATEGU_KEIJO_TYPE_CD;
            // beforePatternType keeps the type as it was before any cell is applied, while
            // currentPatternType follows pasted pattern codes; both go to
            // setShuchoFromTateguKeijoChanged after the loop, e.g. type 5 on the record and 13
            // pasted gives before 5, current 13.
            int? beforePatternType = currentPatternType;

            // 集計を実行するか
            bool doShukei = false;

            // 建具形状種別が設定された
            bool changePattern = false;

            // チェック計算に影響を及ぼす情報が変更された
            bool isInfChanged = false;

            // 表示対象フィールドでループ
            for (int i = 0; i < tsvCellCount; i++)
            {
                // targetFields and tsvLine are indexed together up to tsvCellCount, so both must
                // hold at least that many entries or the indexer throws.
                var col = targetFields[i];
                var cell = tsvLine[i];
                // A null cell becomes an empty string so later parsing, comparisons and the Length
                // check on the担当者 column never see null.
                if (cell == null) cell = string.Empty;

                #region 建具記号

                // Each column is tested with its own if, so the loop checks every template name
                // for every cell; the symbol is cut to the column's byte limit first and stored
                // only when it matches the format, otherwise TATEGU_KIGO_CD keeps its old value.
                if (col == this.tateguHontaiGrid.template.TateguKigoColumnName)
                {
                    // バイト数で切り捨て
                    cell = CopyAndPasteUtility.CutByteStrings(cell, this.tateguHontaiGrid.GetInputtableMaxLength(col));

                    // 建具記号フォーマットに一致する場合設定
                    if (TateguLandaniaModeler.IsMatchTateguKigoFormat(cell))
                    {
                        item.HontaiInfo.TATEGU_KIGO_CD = cell;
                    }
                }

                #endregion //建具記号

                #region 形状

                if (col == this.tateguHontaiGrid.template.TateguKeijoColumnName)
                {
                    // 整数変換に成功したか
                    int? patternCode = null;
                    // The type is stored only when the cell parses and the code exists in
                    // TateguPattern; otherwise the old type stays and changePattern remains false,
                    // so no dimension clearing happens after the loop.
                    if (CopyAndPasteUtility.ParseIntegerValue(cell, ref patternCode, 0, true))
                    {
                        // 建具形状リスト内にコードがあるか
                        if (this.vmTateguLandania.TateguPattern.Where(x => x.Code == patternCode).Any())
                        {
                            // 形状種別が変更されたか
                            if (item.HontaiInfo.TATEGU_KEIJO_TYPE_CD != patternCode)
                            {
                                // doShukei is raised only for a different code, but changePattern
                                // below is set even when the same code is pasted again, so the
                                // dimension clearing after the loop still runs in that case.
                                doShukei = true;
                            }

                            // The H, A and HB blocks read TATEGU_KEIJO_TYPE_CD as it stands when
                            // their cell is reached, so a type pasted in this line governs them
                            // only if the pattern column comes earlier in targetFields.
                            item.HontaiInfo.TATEGU_KEIJO_TYPE_CD = patternCode;
                            currentPatternType = patternCode;
                            changePattern = true;
                        }
                    }
                }

                #endregion //形状

                #region W

                if (col == this.tateguHontaiGrid.template.TateguWColumnName)
                {
                    // 整数変換に成功したか
                    int? width = null;
                    if (CopyAndPasteUtility.ParseIntegerValue(cell, ref width, 6, true))
                    {
                        // The old width is kept so that both a new number and a null result count
                        // as a change, e.g. HABA 900 parsed to 1200 or to null sets doShukei and
                        // isInfChanged, while pasting 900 again sets neither.
                        var beforeValue = item.HontaiInfo.HABA;
                        if(width != null)
                        {
                            item.HontaiInfo.HABA = width;
                        }
                        else
                        {
                            item.HontaiInfo.HABA = null;
                        }

                        if(beforeValue != item.HontaiInfo.HABA)
                        {
                            doShukei = true;
                            isInfChanged = true;
                        }
                    }
                }

                #endregion //W

                #region H

                if (col == this.tateguHontaiGrid.template.TateguHColumnName)
                {
                    // Heights are ignored for type 13, judged by the type on the record at this
                    // point, including one pasted earlier in the same line.
                    if (item.HontaiInfo.TATEGU_KEIJO_TYPE_CD != 13)
                    {
                        // 整数変換に成功したか
                        int? height = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(cell, ref height, 6, true))
                        {
                            var beforeValue = item.HontaiInfo.TAKASA;
                            if (height != null)
                            {
                                item.HontaiInfo.TAKASA = height;
                            }
                            else
                            {
                                item.HontaiInfo.TAKASA = null;
                            }

                            if (beforeValue != item.HontaiInfo.TAKASA)
                            {
                                doShukei = true;
                                isInfChanged = true;
                            }
                        }
                    }
                }

                #endregion //H

                #region A寸法

                if (col == this.tateguHontaiGrid.template.TateguAColumnName)
                {
                    // A is accepted only for types 1 to 12; with no type set, the lifted
                    // comparisons on a null int? are both false, so the cell is skipped.
                    if(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD >= 1 && item.HontaiInfo.TATEGU_KEIJO_TYPE_CD <= 12)
                    {
                        // 整数変換に成功したか
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(cell, ref value, 6, true))
                        {
                            var beforeValue = item.HontaiInfo.ZOGEN_HABA;
                            if (value != null)
                            {
                                item.HontaiInfo.ZOGEN_HABA = value;
                            }
                            else
                            {
                                item.HontaiInfo.ZOGEN_HABA = null;
                            }

                            if (beforeValue != item.HontaiInfo.ZOGEN_HABA)
                            {
                                doShukei = true;
                                isInfChanged = true;
                            }
                        }
                    }
                }

                #endregion //A

                #region HB

                if (col == this.tateguHontaiGrid.template.TateguHBColumnName)
                {
                    // HB follows the same 1 to 12 type range as A and raises the same two flags
                    // when ZOGEN_TAKASA actually changes.
                    if (item.HontaiInfo.TATEGU_KEIJO_TYPE_CD >= 1 && item.HontaiInfo.TATEGU_KEIJO_TYPE_CD <= 12)
                    {
                        // 整数変換に成功したか
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(cell, ref value, 6, true))
                        {
                            var beforeValue = item.HontaiInfo.ZOGEN_TAKASA;
                            if (value != null)
                            {
                                item.HontaiInfo.ZOGEN_TAKASA = value;
                            }
                            else
                            {
                                item.HontaiInfo.ZOGEN_TAKASA = null;
                            }

                            if (beforeValue != item.HontaiInfo.ZOGEN_TAKASA)
                            {
                                doShukei = true;
                                isInfChanged = true;
                            }
                        }
                    }
                }

                #endregion //HB

                #region 仕上区分

                if (col == this.tateguHontaiGrid.template.TateguShiageKubunBColumnName)
                {
                    // 設定リスト内にあるか
                    UdtShiageKbnSeteiInf target = null;
                    int shiageKbn = 0;
                    // A numeric cell is matched against the SHIAGE_KBN code and any other text
                    // against SHIAGE_KBN_NM, so "3" looks up code 3 and never a name "3"; no match
                    // leaves SHIAGE_KBN unchanged, and this column raises no flag.
                    if (int.TryParse(cell, out shiageKbn))
                    {
                        // 数値の場合コード一致検索
                        target = this.vmTateguLandania.ShiageKubunList.Where(x => x.SHIAGE_KBN == shiageKbn).FirstOrDefault();
                    }
                    else
                    {
                        // 値名から検索
                        target = this.vmTateguLandania.ShiageKubunList.Where(x => x.SHIAGE_KBN_NM == cell).FirstOrDefault();
                    }

                    if (target != null)
                    {
                        item.HontaiInfo.SHIAGE_KBN = target.SHIAGE_KBN;
                    }
                }

                #endregion //仕上区分

                #region 街

                if (col == this.tateguHontaiGrid.template.TateguBrimenixColumnName)
                {
                    // Because cell is never null here, an empty cell skips the trim and is stored
                    // as an empty BRIMENIX_CD_S, clearing it; the null check only keeps the old
                    // code if TrimBrimenixCode returns null.
                    if (!string.IsNullOrEmpty(cell))
                    {
                        cell = ItemEditorUtility.TrimBrimenixCode(cell);
                    }

                    if (cell != null)
                    {
                        item.HontaiInfo.BRIMENIX_CD_S = cell;
                    }
                }

                #endregion //街

                #region タイプ

                if (col == this.tateguHontaiGrid.template.TateguTypeColumnName)
                {
                    // The type code follows the same rule as the previous column: an empty cell
                    // clears TYPE_CD, and non-empty text is passed through TrimTypeCode before it
                    // is stored.
                    if (!string.IsNullOrEmpty(cell))
                    {
                        cell = ItemEditorUtility.TrimTypeCode(cell);
                    }

                    if (cell != null)
                    {
                        item.HontaiInfo.TYPE_CD = cell;
                    }
                }

                #endregion //タイプ

                #region 内外

                if (col == this.tateguHontaiGrid.template.TateguNaigaiColumnName)
                {
                    // 設定リスト内にあるか
                    UdtMstHanyoNmInf target = this.vmTateguLandania.NakgaiKubunList.Where(x => x.HANYO_NM == cell).FirstOrDefault();

                    if (target != null)
                    {
                        item.HontaiInfo.NAIGAI_KBN = target.HANYO_MEISHO_KBN;
                    }
                }

                #endregion //内外

                #region 加勝

                if (col == this.tateguHontaiGrid.template.TateguKashoColumnName)
                {
                    // 整数に変換できるか
                    int? num = null;
                    if (CopyAndPasteUtility.ParseIntegerValue(cell, ref num, 3, false))
                    {
                        // The old KASHO is compared before it is overwritten, so both flags are
                        // raised only when the parsed value differs from the stored one.
                        if (item.HontaiInfo.KASHO != num)
                        {
                            doShukei = true;
                            isInfChanged = true;
                        }
                        item.HontaiInfo.KASHO = num;
                    }
                }

                #endregion //加勝

                #region 仕上名称(上)

                if (col == this.tateguHontaiGrid.template.TateguShiageMeishoUpperColumnName)
                {
                    // The upper finish name is cut to ShiageJodanLength bytes; the lower one is
                    // cut only when ShiageGedanLength is above zero, otherwise it is stored as
                    // empty whatever was pasted, and neither raises a flag.
                    item.HontaiInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(cell, this.vmTateguLandania.ShiageJodanLength);
                }

                #endregion //仕上名称(上)

                #region 仕上名称(下)

                if (col == this.tateguHontaiGrid.template.TateguShiageMeishoLowerColumnName)
                {
                    item.HontaiInfo.SHIAGE_NM_GEDAN = (this.vmTateguLandania.ShiageGedanLength > 0) ? CopyAndPasteUtility.CutByteStrings(cell, this.vmTateguLandania.ShiageGedanLength) : string.Empty;
                }

                #endregion //仕上名称(下)

                #region 規格名称(上)

                if (col == this.tateguHontaiGrid.template.TateguKikakuMeishoUpperColumnName)
                {
                    // Only the first entry of KikakuList receives the 規格 names, so the list must
                    // hold at least one entry; the lower name is blanked when KikakuGedanLength is
                    // zero or less.
                    item.KikakuList[0].KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(cell, this.vmTateguLandania.KikakuJodanLength);
                }

                #endregion //規格名称(上)

                #region 規格名称(下)

                if (col == this.tateguHontaiGrid.template.TateguKikakuMeishoLowerColumnName)
                {
                    item.KikakuList[0].KIKAKU_NM_GEDAN = (this.vmTateguLandania.KikakuGedanLength > 0) ? CopyAndPasteUtility.CutByteStrings(cell, this.vmTateguLandania.KikakuGedanLength) : string.Empty;
                }

                #endregion //規格名称(下)

                #region 科目

                if (col == this.tateguHontaiGrid.template.TateguKamokuColumnName)
                {
                    // 整数変換するか
                    int? value = null;
                    // Subject and summary codes take their digit limit from the grid's inputtable
                    // length for the column, and neither code raises doShukei or isInfChanged.
                    if (CopyAndPasteUtility.ParseIntegerValue(cell, ref value, this.tateguHontaiGrid.GetInputtableMaxLength(col), true))
                    {
                        // 科目区分として設定
                        item.HontaiInfo.KAMOKU_CD_KBN = value;
                    }
                }

                #endregion //科目

                #region 集計コード

                if (col == this.tateguHontaiGrid.template.TateguShukeiCodeColumnName)
                {
                    // 整数変換するか
                    int? value = null;
                    if (CopyAndPasteUtility.ParseIntegerValue(cell, ref value, this.tateguHontaiGrid.GetInputtableMaxLength(col), true))
                    {
                        item.HontaiInfo.SHUKEI_CD_KBN = value;
                    }
                }

                #endregion //集計コード

                #region 幅引消

                if (col == this.tateguHontaiGrid.template.TateguHabakiKetsujoColumnName)
                {
                    // Only text that bool.TryParse accepts, such as "True" or "false" in any case,
                    // changes HABAKI_KETSUJO_FLG; empty or other text keeps the flag, and a change
                    // raises doShukei but not isInfChanged.
                    bool flag = false;
                    if (!string.IsNullOrEmpty(cell))
                    {
                        if (bool.TryParse(cell, out flag))
                        {
                            if(item.HontaiInfo.HABAKI_KETSUJO_FLG != flag)
                            {
                                doShukei = true;
                            }

                            item.HontaiInfo.HABAKI_KETSUJO_FLG = flag;
                        }
                    }
                }
                #endregion //幅引消

                #region オプション算出式

                if (col == this.tateguHontaiGrid.template.TateguOptionalKeisanShikiColumnName)
                {
                    // バイト数分切り捨て
                    cell = CopyAndPasteUtility.CutByteStrings(cell, this.tateguHontaiGrid.GetInputtableMaxLength(col));

                    // リテラルフォーマットに一致するか
                    if (TateguLandaniaModeler.IsMatchHontaiFormulaFormat(cell))
                    {
                        // リテラル生成
                        string formatedFormula = ItemEditorUtility.RevFormulaLiteral(cell, this.tateguHontaiGrid.GetInputtableMaxLength(col));

                        // 値が変更されたか
                        if (item.HontaiInfo.KEISAN_SHIKI != formatedFormula)
                        {
                            doShukei = true;
                        }

                        item.HontaiInfo.KEISAN_SHIKI = formatedFormula;
                    }
                }

                #endregion //オプション算出式

                #region 備考

                if (col == this.tateguHontaiGrid.template.TateguBikoColumnName)
                {
                    item.HontaiInfo.BIKO = CopyAndPasteUtility.CutByteStrings(cell, this.tateguHontaiGrid.GetInputtableMaxLength(col));
                }

                #endregion //備考

                #region 担当者

                if (col == this.tateguHontaiGrid.template.TateguTanshoshaColumnName)
                {
                    // The担当者 name is cut by character count with Substring, unlike the other text
                    // columns, which are cut by byte count.
                    if (cell.Length > this.tateguHontaiGrid.GetInputtableMaxLength(col))
                    {
                        cell = cell.Substring(0, this.tateguHontaiGrid.GetInputtableMaxLength(col));
                    }

                    item.HontaiInfo.TANTOSHA_NM = cell;
                }

                #endregion //担当者
            }

            // 形状種別変更に応じた集計に影響を及ぼす情報の初期化
            if (setShuchoFromTateguKeijoChanged(item, beforePatternType, currentPatternType, null))
            {
                isInfChanged = true;
            }

            // 形状種別に応じて不要な寸法情報の値をクリア
            if(changePattern)
            {
                switch (TateguLandaniaModeler.TateguKeijoCategorize(currentPatternType))
                {
                    case F010_TATEGUKEIJO_CATEGORY.Normal:
                        if (item.HontaiInfo.ZOGEN_HABA != null || item.HontaiInfo.ZOGEN_TAKASA != null)
                        {
                            doShukei = true;
                            isInfChanged = true;
                        }
                        item.HontaiInfo.ZOGEN_HABA = null;
                        item.HontaiInfo.ZOGEN_TAKASA = null;
                        break;

                    case F010_TATEGUKEIJO_CATEGORY.WidthOnly:
                        if (item.HontaiInfo.TAKASA != null || item.HontaiInfo.ZOGEN_HABA != null || item.HontaiInfo.ZOGEN_TAKASA != null)
                        {
                            doShukei = true;
                            isInfChanged = true;
                        }
                        item.HontaiInfo.TAKASA = null;
                        item.HontaiInfo.ZOGEN_HABA = null;
                        item.HontaiInfo.ZOGEN_TAKASA = null;
                        break;
                }
            }

            // 簡易計算実行
            if (doCalc)
            {
                // Recalculation needs both doCalc and doShukei, so a line that changes only text
                // such as BIKO never recalculates; isInfChanged tells calcTateguHontaiOne whether
                // check-relevant data changed.
                if (doShukei)
                {
                    this.calcTateguHontaiOne(item, isInfChanged, true);
                }
            }
        }

        /// <summary>
        /// 指定レコードからサンドボックスデータを生成する
        /// </summary>
        /// <param name="targets">比較対象のデータ一覧</param>
        /// <param name="editingItem">現在のセルの簡易編集値</param>
        /// <returns>サンドボックスデータ</returns>
        private IList<VmTateguHontaiMergeInf> makeSandBoxData(IList<VmTateguHontaiMergeInf> targets, VmTateguHontaiMergeInf currentItem, ref VmTateguHontaiMergeInf editingItem)
        {
            // editingItem is reset first, so it stays null when currentItem is not found in
            // targets or targets is empty; the result keeps the order of targets, one
            // MakeSnapshotTateguHontai clone per entry.
            editingItem = null;

            IList<VmTateguHontaiMergeInf> result = new List<VmTateguHontaiMergeInf>();

            foreach (var i in targets)
            {
                var clone = TateguLandaniaModeler.MakeSnapshotTateguHontai(i, true);
                result.Add(clone);

                // The record is found with ==, and the clone made from it is handed back as the
                // editing item, so later edits go to the sandbox copy rather than the listed
                // record.
                if (currentItem == i)
                {
                    editingItem = clone;
                }
            }

            return result;
        }

        /// <summary>
        /// 廻りレコードの削除
        /// </summary>
        private void deleteTateguMawariRecord()
        {
            // 現在選択しているレコードを取得
            var content = this.tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();

            // 選択しているレコードが存在するか
            if (content.Any())
            {
                // Any answer but Yes returns before mawariRedoUndoBufferReserve, so a cancelled
                // delete leaves no undo entry.
                if (MessageBox.Show(this, Message.QD010_010, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    // No
                    return;
                }

                // 操作の取り消し用にバッファリング
                mawariRedoUndoBufferReserve();

                #region 選択しているレコードを削除

                // The selection was collected into content beforehand, so removing its items from
                // MawariData does not disturb this loop.
                foreach (var i in content)
                {
                    this.vmTateguLandania.MawariData.Remove(i);
                }

                #endregion //選択しているレコードを削除

                #region 不足している空白レコードの挿入

                // The count of blank mawari records still in MawariData after removal is
                // subtracted from the per-body setting, e.g. a setting of 5 with 2 blanks left
                // asks AddBlankMawariMerge for 3 more.
                var removedRecordCount = this.vmTateguLandania.MawariData.Where(x => TateguLandaniaModeler.IsBlankMawariMergeInf(x, false)).Count();
                var blankLinesPerHontai = Settings.Default.TATEGU_MAWARI_BLANK_LINES;
                var selectedHontaiInfo = this.tateguHontaiGrid.MultiRow.CollectSelectionData<VmTateguHontaiMergeInf>().FirstOrDefault();
                // Blank rows are added only under the key of the first selected body record; with
                // no body selected, no blank rows are added.
                if (selectedHontaiInfo != null)
                {
                    var selectedHontaiKey = TateguLandaniaModeler.ConvertHontaiInfToKey(selectedHontaiInfo.HontaiInfo);

                    TateguLandaniaModeler.AddBlankMawariMerge(selectedHontaiKey, this.vmTateguLandania.MawariData, blankLinesPerHontai - removedRecordCount);
                }

                #endregion //不足している空白レコードの挿入

                // カレントセルを先頭へ
                this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();

                // 取消し用バッファリング
                mawariRedoUndoBufferCollect(false);

                // 編集を開始
                this.tateguMawariGrid.MultiRow.BeginEdit(true);
            }
        }

        /// <summary>
        /// 廻りレコード情報の更新
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool updateTateguMawariRowCopyData(IList<VmTateguMawariMergeInf> content)
        {
            // false is returned when the mawari grid has no selection or the body grid has no
            // active record; otherwise true is returned even if no row was updated.
            if (this.tateguMawariGrid.SelectedRowCount == 0 && this.tateguMawariGrid.SelectedCellCount == 0)
            {
                // 何も選択していない
                return false;
            }

            var currentHontaiInf = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            if (currentHontaiInf == null)
            {
                return false;
            }

            bool isRow = false;
            // A row selection takes priority over a cell selection, and copying starts at the
            // lowest selected index either way.
            if (this.tateguMawariGrid.SelectedRowCount >= 1)
            {
                isRow = true;
            }

            int contentItemCounter = 0;

            int minIndex = 0;

            // 選択範囲の先頭行を取得
            if (isRow)
            {
                minIndex = this.tateguMawariGrid.SelectedRows.Cast<Row>().Select(x => x.Index).Min();
            }
            else
            {
                minIndex = this.tateguMawariGrid.SelectedCells.Cast<Cell>().Select(x => x.RowIndex).Min();
            }

            // Rows from minIndex to the end receive content items in order; rows not bound to
            // VmTateguMawariMergeInf are skipped without using an item, and the loop stops when
            // content runs out, e.g. minIndex 3 with two items fills the next two bound rows.
            for (int i = minIndex; i < this.tateguMawariGrid.RowCount; i++)
            {
                var gridRow = this.tateguMawariGrid.MultiRow.Rows[i];
                if (gridRow is Row)
                {
                    // 行のデータモデルがVmTateguMawariMergeInfか
                    var row = gridRow.DataBoundItem as VmTateguMawariMergeInf;
                    if (row != null)
                    {
                        if (contentItemCounter >= content.Count)
                        {
                            break;
                        }

                        var rowCopyData = content[contentItemCounter];
                        contentItemCounter++;

                        // 更新後のデータが反映されているので、更新前廻り情報のキーを上書きする
                        rowCopyData.MawariInfo.UPDATE_CD = row.MawariInfo.UPDATE_CD;
                        rowCopyData.MawariInfo.TYPE_BETSU_FLG = row.MawariInfo.TYPE_BETSU_FLG;
                        rowCopyData.MawariInfo.TATEGU_HONTAI_NO = row.MawariInfo.TATEGU_HONTAI_NO;
                        rowCopyData.MawariInfo.TATEGU_MAWARI_EDA_NO = row.MawariInfo.TATEGU_MAWARI_EDA_NO;
                        // バイト数で切り捨て
                        rowCopyData.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(rowCopyData.MawariInfo.SHIAGE_NM_JODAN, this.vmTateguLandania.ShiageJodanLength);
                        rowCopyData.MawariInfo.SHIAGE_NM_GEDAN = (this.vmTateguLandania.ShiageGedanLength > 0) ? CopyAndPasteUtility.CutByteStrings(rowCopyData.MawariInfo.SHIAGE_NM_GEDAN, this.vmTateguLandania.ShiageGedanLength) : string.Empty;
                        // Finish names are cut to the same byte limits used when pasting, and
                        // GYO_NO is cleared before the copied MawariInfo replaces the row's.
                        rowCopyData.MawariInfo.GYO_NO = null;       // 仕上に改行情報は無いので行No使わない
                        row.MawariInfo = rowCopyData.MawariInfo;

                        // 規格 data gets the same key copy and byte trimming as the finish data
                        // before it replaces the row's KikakuInfo.
                        rowCopyData.KikakuInfo.UPDATE_CD = row.KikakuInfo.UPDATE_CD;
                        rowCopyData.KikakuInfo.TYPE_BETSU_FLG = row.KikakuInfo.TYPE_BETSU_FLG;
                        rowCopyData.KikakuInfo.TATEGU_HONTAI_NO = row.KikakuInfo.TATEGU_HONTAI_NO;
                        rowCopyData.KikakuInfo.TATEGU_MAWARI_EDA_NO = row.KikakuInfo.TATEGU_MAWARI_EDA_NO;
                        // バイト数で切り捨て
                        rowCopyData.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(rowCopyData.KikakuInfo.KIKAKU_NM_JODAN, this.vmTateguLandania.KikakuJodanLength);
                        rowCopyData.KikakuInfo.KIKAKU_NM_GEDAN = (this.vmTateguLandania.KikakuGedanLength > 0) ? CopyAndPasteUtility.CutByteStrings(rowCopyData.KikakuInfo.KIKAKU_NM_GEDAN, this.vmTateguLandania.KikakuGedanLength) : string.Empty;
                        row.KikakuInfo = rowCopyData.KikakuInfo;

                        // 行は再チェック
                        Tategu.CalcTateguMawari(row, currentHontaiInf.HontaiInfo);
                    }
                }
            }


            return true;
        }

        #endregion
    }
}

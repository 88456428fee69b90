/*
 * Handles the room list grid (a WPF DataGrid) and the update-code bookkeeping that decides what
 * the finish list (a MultiRow grid) and the room list save. Edits and pastes in the room grid
 * write into each row's HeyaInf and set its UPDATE_CD. "!" marks a changed count, and
 * setUpdateCdHeyaList then leaves that row alone; "U" marks changed fixed fields. updateHeyaKasho
 * collects rows through getWriteHeyaList, sends their matching tateInf rows to the service, clears
 * the codes and reloads the grid. Several checks use the same rules: a negative SHIAGE_MEISAI_NO
 * means a group row, and columns at or after firstDynamicColIndex are dynamic. Helper code covers
 * keyboard shortcuts, focus state, label text, unit-code formatting and horizontal scroll sync.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using RALVELOR;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建物別集計クラス
    /// </summary>
    public partial class M010_001_BuibetsuShukei
    {
        #region イベント処理

        #region 部屋リストグリッド

        /// <summary>
        /// 部屋リストグリッドの貼り付け処理
        /// </summary>
        private void heyaListGrid_ClipboardPasting()
        {
            // Reads the clipboard text through the shared utility; everything below works on this
            // single string.
            string clipboard = CopyAndPasteUtility.LoadClipboard();

            // A null or empty clipboard pastes nothing and leaves the grid and every record
            // untouched.
            if (string.IsNullOrEmpty(clipboard))
            {
                return;
            }

            // タブ区切りテキストを変換
            var pasteItems = CopyAndPasteUtility.ConvertToTsvGrid(clipboard);

            // 貼り付け先のセルを取得
            var firstCell =
                heyaListDataGrid.GetIndexedCells(null).FirstOrDefault();
            var items = heyaListDataGrid.CurrentItem;
            var columns = heyaListDataGrid.Columns;

            // The pasted block is anchored at the current cell. For example, a 2-row by 3-column
            // block pasted at row 5, column 2 targets rows 5–6 and columns 2–4.
            int rowIndex = heyaListDataGrid.Items.IndexOf(heyaListDataGrid.CurrentItem);
            int cellIndex = heyaListDataGrid.Columns.IndexOf(heyaListDataGrid.CurrentColumn);
            // Each pasted value is handled on its own, so a rejected value only skips its own cell
            // and the rest of the block still applies.
            for (int rowCount = 0; rowCount < pasteItems.Count; rowCount++)
            {
                for (int colCount = 0; colCount < pasteItems[rowCount].Count; colCount++)
                {
                    // Values that fall past the last row or the last column are dropped without
                    // any message, so a block larger than the remaining grid is clipped.
                    if (rowIndex + rowCount < heyaListDataGrid.Items.Count && colCount + cellIndex < columns.Count)
                    {
                        DataGridColumn heyaListColumns = columns[colCount + cellIndex];
                        VmBuibetsuHeyaList record = heyaListDataGrid.Items[rowIndex + rowCount] as VmBuibetsuHeyaList;

                        #region 表示対象のセルか

                        // 階列、動的なセルの場合はスルー
                        if (Equals(heyaListColumns, brimenixMeisai) || firstDynamicColIndex <= heyaListColumns.DisplayIndex)
                        {
                            // The floor column and every dynamic column are never written by
                            // paste. This continue only skips the current value, not the rest of
                            // the row.
                            continue;
                        }

                        // グループ行は更新を行わない
                        if (0 > record.HeyaInf.SHIAGE_MEISAI_NO)
                        {
                            // A negative SHIAGE_MEISAI_NO marks a group row.
                            // heyaListDataGrid_BeginningEdit and isSuryoRibbonEnabled use the same
                            // test to block edits.
                            continue;
                        }

                        #endregion 表示対象のセルか

                        #region 短文処理

                        // Per-column length limit used to cut pasted text: 3 for the count, 4 for
                        // the room number and 24 for the room name. Any other column keeps 0,
                        // which is passed to SplitString as is.
                        int tanbunTextCount = 0;
                        if (Equals(heyaListColumns, kashoMeisai))
                        {
                            tanbunTextCount = 3;
                        }
                        else if (Equals(heyaListColumns, heyaNoMeisai))
                        {
                            tanbunTextCount = 4;
                        }
                        else if (Equals(heyaListColumns, heyaNmMeisai))
                        {
                            tanbunTextCount = 24;
                        }
                        var Tenrbun = CommonUtility.SplitString(pasteItems[rowCount][colCount], tanbunTextCount);
                        // When SplitString returns more than one piece, only the first piece is
                        // kept, so over-long text is shortened rather than rejected.
                        if (Tenrbun.Count() > 1)
                        {
                            pasteItems[rowCount][colCount] = Tenrbun[0];
                        }

                        #endregion 短文処理

                        #region 各値設定

                        // 戸数
                        if (Equals(heyaListColumns, kashoMeisai))
                        {
                            // Text that is not an integer leaves the count unchanged. The count
                            // column never reaches setUpdateCdHeyaList below, so nothing else
                            // happens for that cell.
                            if (int.TryParse(pasteItems[rowCount][colCount], out int kosu))
                            {
                                // A pasted 0 is stored as 1, so pasting "0" gives KASHO = 1.
                                // Negative numbers are not adjusted here.
                                if (kosu == 0)
                                {
                                    kosu = 1;
                                }
                                // The new count is compared with BEFORE_HENKO_KASHO, the value
                                // before any change, not with the current KASHO. Only a real
                                // difference sets "!" and the new count.
                                if (kosu != record.HeyaInf.BEFORE_HENKO_KASHO)
                                {
                                    // The "!" code makes setUpdateCdHeyaList return early for this
                                    // row, so later edits of other columns do not overwrite it.
                                    record.HeyaInf.UPDATE_CD = "!";
                                    record.HeyaInf.KASHO = kosu;
                                }
                            }
                        }

                        // 部屋№
                        else if (Equals(heyaListColumns, heyaNoMeisai))
                        {
                            // A room number that is not an integer skips the cell entirely,
                            // including the update-code step.
                            if (!int.TryParse(pasteItems[rowCount][colCount], out int heyaNo))
                            {
                                continue;
                            }

                            // The old number is kept so it can be restored. HeyaNoCheck shows its
                            // own warning, so each rejected cell produces one message box during
                            // the paste.
                            int? before = record.HeyaInf.HEYA_NO;
                            record.HeyaInf.HEYA_NO = heyaNo;
                            // The int converts implicitly to the decimal? parameter. A duplicate
                            // within the same floor code fails the check.
                            if (!HeyaNoCheck(record, heyaNo))
                            {
                                record.HeyaInf.HEYA_NO = before;
                                continue;
                            }
                        }

                        // 部屋名
                        else if (Equals(heyaListColumns, heyaNmMeisai))
                        {
                            // The room name is stored after the length cut above, and an empty
                            // string is accepted.
                            record.HeyaInf.HEYA_NM = pasteItems[rowCount][colCount];
                        }

                        #endregion 各値設定

                        #region 更新コード設定

                        // 戸数以外
                        if (!Equals(heyaListColumns, kashoMeisai))
                        {
                            // The count column is left out here because it was already marked "!"
                            // above, and setUpdateCdHeyaList would return early for it anyway.
                            setUpdateCdHeyaList(heyaListColumns, record);
                        }

                        #endregion 更新コード設定
                    }
                }
            }
            // 表示列幅更新
            heyaListDataGrid.UpdateLayout();
        }

        /// <summary>
        /// 部屋リストグリッドで貼り付け処理が失敗した際の処理
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントデータ</param>
        private void heyaListGrid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            // エラーポップアップ表示抑止
            e.DisplayErrorMessage = false;
        }

        #endregion 部屋リストグリッド

        #endregion イベント処理

        #region メソッド

        #region 部屋数反映処理

        /// <summary>
        /// 部屋数反映処理
        /// </summary>
        /// <remarks>
        /// 箇所を変更した部屋（更新コード"!"）の数量行に箇所を反映する
        /// </remarks>
        /// <returns>1:反映した、0:反映対象なし、-1:失敗</returns>
        private async Task<int> updateHeyaKasho()
        {
            // 箇所を変更した部屋の数量行
            var kashoList = this.getWriteHeyaList(UPDATECODE_KASHO).ToList();
            // Nothing to reflect: returns 0 without calling the service.
            if (kashoList.Count == 0)
            {
                return 0;
            }

            // The request carries the client's DB connection, the selected project name and the
            // tate rows built by getWriteHeyaList.
            var param = new SOLREMEX.DataObject.WebService.WsBuibetsuTateInf
            {
                DBConnection = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.DBConnection,
                BukenName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                MoveTateList = kashoList
            };
            // Awaited POST to the service; the rest of the method runs only after the response
            // arrives.
            var response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/UpdateHeyaKasho", param);
            string status = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            // Any status other than the OK value shows EZ999_004 and returns -1. The room codes
            // stay set, and the tate rows already changed by getWriteHeyaList keep their new
            // values.
            if (PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.M010_UPDATE_HEYA_KASHO>(status) != ServiceStatusConstant.M010_UPDATE_HEYA_KASHO.M010_UPDATE_HEYA_KASHO_OK)
            {
                MessageBox.Show(Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return -1;
            }

            // 反映済みの部屋の更新コードを戻して再表示する
            foreach (VmBuibetsuHeyaList heyaRecord in vmBuibetsuShukei.BuibetsuHeyaList.Where(A => A.HeyaInf.UPDATE_CD == UPDATECODE_KASHO))
            {
                // Clearing the code after success means a second call finds no rows and returns 0.
                heyaRecord.HeyaInf.UPDATE_CD = null;
            }
            // Reloads the grid data after the codes are cleared; modifyFlg is set only on this
            // success path.
            await this.getDataSetGrid(false, true);
            this.modifyFlg = true;

            return 1;
        }

        #endregion 部屋数反映処理

        #region 明細書き込み処理

        #endregion 明細書き込み処理

        #region 文言書式チェック

        /// <summary>
        /// 下地文言のセルかの判定
        /// </summary>
        /// <param name="cell">判定対象のセル</param>
        /// <param name="index">下地文言のインデックス</param>
        /// <param name="isKikakuitem">規格文言項目かどうか</param>
        /// <returns>true:下地文言のセル、false:それ以外</returns>
        private bool judgeShitajizaiField(GrapeCity.Win.MultiRow.Cell cell, ref int index, ref bool isKikakuitem)
        {
            // 下地文言のセルの場合
            if (cell.CellIndex >= shiageListGrid.Template.ShitajiShiageNm1.CellIndex && shiageListGrid.Template.ShitajiKikakuCell39.CellIndex >= cell.CellIndex)
            {
                // デザイナに定義したセルのインデックスで指定しているので、shitajizaiに対応する位置で補正
                int tmpIndex = cell.CellIndex - shiageListGrid.Template.ShitajiShiageNm1.CellIndex;
                // Name and spec cells alternate from ShitajiShiageNm1 onward. Offset 0 gives index
                // 0 (name), offset 1 gives index 0 (spec), and offset 5 gives index 2 (spec). The
                // ref arguments are changed only when true is returned.
                index = tmpIndex / 2;
                isKikakuitem = (tmpIndex % 2 == 1);
                return true;
            }
            return false;
        }

        #endregion 文言書式チェック

        #region setUpdateCd

        /// <summary>
        /// 上げ一覧のセルに対する、更新コード設定
        /// </summary>
        /// <param name="cell">セル</param>
        /// <param name="vmBuibetsuShiageList">上げ一覧ビューモデル</param>
        /// <param name="codeClearFlg">コードクリアフラグ（初期値false）</param>
        public void setUpdateCdShiageList(GrapeCity.Win.MultiRow.Cell cell, VmBuibetsuShiageList vmBuibetsuShiageList, bool codeClearFlg = false)
        {
            // The code fields are recomputed only when the edited cell is one of these six
            // template cells.
            if (cell.Name == shiageListGrid.Template.BashoCell.Name
                || cell.Name == shiageListGrid.Template.ShiageNmJodanCell.Name
                || cell.Name == shiageListGrid.Template.ShiageNmGedanCell.Name
                || cell.Name == shiageListGrid.Template.KikakuNmJodanCell.Name
                || cell.Name == shiageListGrid.Template.KikakuNmGedanCell.Name
                || cell.Name == shiageListGrid.Template.TaniCell.Name
                )
            {
                // Compared against the SaveShuShiageInf snapshot, so changing a value back to its
                // saved value clears UPDATE_CD to null.
                if (vmBuibetsuShiageList.ShuShiageInf.BASHO_NM != vmBuibetsuShiageList.SaveShuShiageInf.BASHO_NM
                    || vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_JODAN != vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_NM_JODAN
                    || vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_GEDAN != vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_NM_GEDAN
                    || vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_JODAN != vmBuibetsuShiageList.SaveShuShiageInf.KIKAKU_NM_JODAN
                    || vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_GEDAN != vmBuibetsuShiageList.SaveShuShiageInf.KIKAKU_NM_GEDAN
                    || vmBuibetsuShiageList.ShuShiageInf.TANI_CD != vmBuibetsuShiageList.SaveShuShiageInf.TANI_CD)
                {
                    // どれかひとつでも変更があったらUに
                    vmBuibetsuShiageList.ShuShiageInf.UPDATE_CD = "U";
                }
                else
                {
                    vmBuibetsuShiageList.ShuShiageInf.UPDATE_CD = null;
                }

                // 場所以下を変更したらコード流用フラグをクリア
                if (vmBuibetsuShiageList.ShuShiageInf.BASHO_NM != vmBuibetsuShiageList.SaveShuShiageInf.BASHO_NM)
                {
                    // When codeClearFlg is true, the code-reuse kinds are kept even though the
                    // text changed.
                    if (!codeClearFlg)
                    {
                        vmBuibetsuShiageList.ShuShiageInf.BASHO_NM_CD_KBN = null;
                    }
                }
                // Changing either the upper or lower finish name clears both finish-name code
                // kinds together.
                if (vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_JODAN != vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_NM_JODAN
                    || vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_GEDAN != vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_NM_GEDAN)
                {
                    if (!codeClearFlg)
                    {
                        vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_CD_KBN_KAMOKU = null;
                        vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_CD_KBN_SHIAGE = null;
                    }
                }
                // Same rule for the spec name: changing either line clears both spec code kinds.
                if (vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_JODAN != vmBuibetsuShiageList.SaveShuShiageInf.KIKAKU_NM_JODAN
                    || vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_GEDAN != vmBuibetsuShiageList.SaveShuShiageInf.KIKAKU_NM_GEDAN)
                {
                    if (!codeClearFlg)
                    {
                        vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_CD_KBN_KAMOKU = null;
                        vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_CD_KBN_KIKAKU = null;
                    }
                }
            }

            // The index is read only when judgeShitajizaiField returns true, so -1 is never used
            // as a list index.
            int index = -1;
            bool isKikakuitem = false;
            // 下地文言の場合（保存直前に実際に下地文言があるかチェックする）
            if (judgeShitajizaiField(cell, ref index, ref isKikakuitem))
            {
                // Both texts blank means the base-material entry is empty. Its code moves "I"→"Z",
                // and null, empty or "U"→"D"; "D" and "Z" stay as they are.
                if (string.IsNullOrWhiteSpace(vmBuibetsuShiageList.Shitajizai[index].SHIAGE_NM) && string.IsNullOrWhiteSpace(vmBuibetsuShiageList.Shitajizai[index].KIKAKU_NM))
                {
                    if ("I" == vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD)
                    {
                        // 新規データがもともと存在しないデータだった場合、更新を無視するため「Z：無視」設定
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD = "Z";
                    }
                    // This runs after the "I"→"Z" step, so a new entry that was just set to "Z"
                    // does not fall through to "D".
                    if (string.IsNullOrEmpty(vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD)|| "U" == vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD)
                    {
                        // 更新対象データが下地文言が空だった場合、削除対象なので「Ｄ：削除」設定
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD = "D";
                    }
                }
                else
                {

                    // Non-blank text moves null, empty or "D"→"U" and "Z"→"I". Emptying and
                    // refilling a new entry returns it to "I"; an existing entry returns to "U",
                    // even if its text matches what was saved.
                    if (string.IsNullOrEmpty(vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD) || "D" == vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD = "U";
                    }
                    if ("Z" == vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD = "I";
                    }
                }
            }

            // Set for every cell, including cells that change no code above.
            vmBuibetsuShiageList.IsUpdate = true;
        }

        /// <summary>
        /// 部屋リストのセルに対する、更新コード設定
        /// </summary>
        /// <param name="cell">セル</param>
        /// <param name="vmBuibetsuHeyaList">部屋一覧ビューモデル</param>
        /// <param name="codeClearFlg">コードクリアフラグ（初期値false）</param>
        public void setUpdateCdHeyaList(DataGridColumn cell, VmBuibetsuHeyaList vmBuibetsuHeyaList, bool codeClearFlg = false)
        {
            // A row whose count was changed keeps "!" until updateHeyaKasho clears it, so
            // fixed-column edits cannot replace that code with "U" or null.
            if (vmBuibetsuHeyaList.HeyaInf.UPDATE_CD == "!")
            {
                return;
            }

            // 固定部の場合のみ更新コードの判定を行う
            if (cell.DisplayIndex < firstDynamicColIndex)
            {
                if (cell == heyaNmMeisai)
                {
                    // Editing the name drops its code kind. If the saved row had one, the
                    // comparison below now differs and the row becomes "U" even when the text
                    // matches.
                    vmBuibetsuHeyaList.HeyaInf.HEYA_NM_CD_KBN = null;
                }

                // Reset first, then recompute, so a row changed back to all saved values ends with
                // a null code.
                vmBuibetsuHeyaList.HeyaInf.UPDATE_CD = null;
                if (vmBuibetsuHeyaList.HeyaInf.HEYA_NO != vmBuibetsuHeyaList.SaveHeyaInf.HEYA_NO
                || vmBuibetsuHeyaList.HeyaInf.HEYA_NM_CD_KBN != vmBuibetsuHeyaList.SaveHeyaInf.HEYA_NM_CD_KBN || vmBuibetsuHeyaList.HeyaInf.HEYA_NM != vmBuibetsuHeyaList.SaveHeyaInf.HEYA_NM)
                {
                    // １つでも変更があったらUに
                    vmBuibetsuHeyaList.HeyaInf.UPDATE_CD = "U";
                }
            }
        }

        /// <summary>
        /// 明細書込対象の部屋情報
        /// </summary>
        /// <param name="updateCd">更新コード</param>
        /// <returns>書込対象のタテ情報</returns>
        private IEnumerable<UdtBuiShukeiTateInf> getWriteHeyaList(string updateCd)
        {
            // 指定した更新コードの全データ
            var userDataType = vmBuibetsuShukei.BuibetsuHeyaList.Where(A => A.HeyaInf.UPDATE_CD == updateCd).Select(
                A => A.HeyaInf);
            IList<UdtBuiShukeiTateInf> list = new List<UdtBuiShukeiTateInf>();
            // The Where query is lazy and is evaluated again by the foreach below. An empty match
            // returns an empty list.
            if (userDataType.Count() > 0)
            {
                foreach (var heyaRec in userDataType)
                {
                    // Tate rows are matched on type flag, inside/outside kind, finish kind, floor
                    // code and the room number before the change. This way, a renumbered room
                    // still finds its existing rows.
                    var tateList = tateInf.Where(
                    A => A.TYPE_BETSU_FLG == heyaRec.TYPE_BETSU_FLG && A.NAIGAI_KBN == heyaRec.NAIGAI_KBN
                        && A.SHIAGE_KBN == heyaRec.SHIAGE_KBN && A.BRIMENIX_CD == heyaRec.BRIMENIX_CD
                        && A.HEYA_NO == heyaRec.BEFORE_HENKO_HEYA_NO);

                    foreach (var tate in tateList)
                    {
                        // These are the tateInf objects themselves, so the shared tateInf
                        // collection is changed in place as well as being returned.
                        tate.UPDATE_CD = "I";
                        tate.HEYA_NO = heyaRec.HEYA_NO;
                        tate.HEYA_NM_CD_KBN = heyaRec.HEYA_NM_CD_KBN;
                        tate.HEYA_NM = heyaRec.HEYA_NM;
                        tate.KASHO = heyaRec.KASHO;
                        list.Add(tate);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// 表にかかる操作のボタンをEnabled属性にする
        /// </summary>
        private void headerButtonIsEnabled(bool mode)
        {
            // Hidden keeps the room grid's layout space while invisible; the finish grid uses its
            // WinForms Visible flag.
            showingFlg = mode;
            shiageListGrid.Visible = mode;
            heyaListDataGrid.Visibility = mode ? Visibility.Visible : Visibility.Hidden;
            gbHeaderOrder.IsEnabled = mode;
            gbHeaderBuiList.IsEnabled = mode;
            cbHeaderBuiList.IsEnabled = mode;
            gbHeaderDisplayType.IsEnabled = mode;
        }

        #endregion setUpdateCd

        #region 部屋№チェック処理

        /// <summary>
        /// 部屋№チェック処理
        /// </summary>
        /// <param name="item">対象となる部屋</param>
        /// <param name="heyaNo">部屋№</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool HeyaNoCheck(VmBuibetsuHeyaList item, decimal? heyaNo)
        {
            // A missing number shows EM010_017 and fails before any duplicate search.
            if (!heyaNo.HasValue)
            {
                MessageBox.Show(Message.EM010_017, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 同一階内の部屋№
            int checkCount = vmBuibetsuShukei.BuibetsuHeyaList.Except(new[] { item }).Select(A => A.HeyaInf).Count(
                A => A.BRIMENIX_CD == item.HeyaInf.BRIMENIX_CD && A.HEYA_NO == heyaNo);
            if (1 <= checkCount)
            {
                // This warning uses the screen name as its caption; the null-number warning above
                // uses the window Title.
                MessageBox.Show(Message.EM010_024, Display.WIN_M010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            return true;
        }

        #endregion 部屋№チェック処理

        #region 入力可能な状態かの判定

        /// <summary>
        /// 数量と平米欄の貼り付け可能な状態であるか
        /// </summary>
        /// <returns>true:可能、false:不可</returns>
        private bool isSuryoRibbonEnabled()
        {
            // 一覧情報タブの状態以外
            if (M010_LOGICAL_FOCUS.M010_LISTFOCUS != vmBuibetsuShukei.LogicalFocus)
            {
                // Paste into quantity and area cells is allowed only while the room list holds the
                // logical focus. winFormsHostShiageList_GotFocus switches it to cell focus.
                return false;
            }

            // 部屋リストグリッドにセルがない場合
            if (!heyaListDataGrid.GetIndexedCells(null).Any())
            {
                return false;
            }

            // 選択列がない場合
            if (heyaListDataGrid.CurrentColumn == null)
            {
                return false;
            }

            // 部屋リストグリッドの動的な部分以外のセルの場合
            if (heyaListDataGrid.CurrentColumn.DisplayIndex < firstDynamicColIndex)
            {
                // Only dynamic columns accept this paste, which is the opposite of the clipboard
                // paste above, where dynamic columns are skipped.
                return false;
            }

            // グループ行の場合
            VmBuibetsuHeyaList data = heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
            // A null current item passes this test, and the method returns true.
            if (data != null && 0 > data.HeyaInf.SHIAGE_MEISAI_NO)
            {
                return false;
            }

            return true;
        }

        #endregion 入力可能な状態かの判定

        #region 階数ラベル名称設定処理

        /// <summary>
        /// 階数ラベル名称設定処理
        /// </summary>
        private void setBrimenixLabel()
        {
            // 拾いモードでない場合
            if (false == vmBuibetsuShukei.SwitchLandaniaMode)
            {
                // 階指示フラグ
                if (false == commonOptionInfo.COM_BRIMENIX_SHIJI_FLG)
                {
                    // Outside pick mode the header is blank unless the common floor-instruction
                    // flag is on; in pick mode it is always the type label.
                    this.brimenixMeisai.Header = string.Empty;
                }
                else
                {
                    this.brimenixMeisai.Header = Display.TXT_BRIMENIX;
                }
            }
            else
            {
                // それ以外は「タイプ」
                this.brimenixMeisai.Header = Display.TXT_TYPE;
            }
        }

        #endregion 階数ラベル名称設定処理

        #region 単位コード整形

        /// <summary>
        /// 単位コードのフォーマットを整形
        /// </summary>
        /// <param name="value">単位コード</param>
        /// <returns>フォーマット後の値</returns>
        private string formatTaniCode(string value)
        {
            // Null or empty input gives an empty string, while invalid input further down gives
            // null, so callers can tell the two cases apart.
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // 2桁に整形
            string tmp = value;
            // Pads on the left or cuts to two characters. For example, "5" gives "05", "123" gives
            // "12", and "a1" fails the digit check and gives null.
            if (value.Length < 2)
                tmp = value.PadLeft(2, '0');
            if (tmp.Length > 2)
                tmp = tmp.Substring(0, 2);

            // 数字でない場合は失敗処理
            if (tmp[0] < '0' || '9' < tmp[0] || tmp[1] < '0' || '9' < tmp[1])
                return null;

            return tmp;
        }

        #endregion 単位コード整形

        #region リボン編集ボタン
        /// <summary>
        /// 編集ボタンの処理
        /// </summary>
        /// <param name="e">キーイベント</param>
        /// <returns>true:成功、false:失敗</returns>
        private bool onEditOperationKeyDown(KeyEventArgs e)
        {

            // Only Control on its own matches; Ctrl+Shift or Ctrl+Alt combinations fall through
            // and return false.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                ICommand command = null;
                switch (e.Key)
                {
                    case Key.C:
                        command = vmBuibetsuShukei.EditCommandCopy;
                        break;
                    case Key.X:
                        command = vmBuibetsuShukei.EditCommandCut;
                        break;
                    case Key.K:
                        command = vmBuibetsuShukei.EditCommandClear;
                        break;
                    case Key.V:
                        command = vmBuibetsuShukei.EditCommandPaste;
                        break;
                    // Ctrl+W leaves the command null, so the key is not handled here and reaches
                    // the grid.
                    case Key.W:
                        break;
                }

                // コマンドがあれば実行
                if (command != null)
                {
                    // The key is marked handled even when CanExecute is false, so the grid's own
                    // copy, cut or paste does not run for these keys.
                    if (command.CanExecute(null))
                        command.Execute(null);

                    e.Handled = true;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 部屋リストグリッド
        /// <summary>
        /// 部屋リストグリッドのPreviewKeyDown
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">キーイベント</param>
        private void heyaListGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //編集ボタンを押したなら
            if (onEditOperationKeyDown(e)) return;
        }

        #endregion

        #region ウィンドウフォーム関係
        /// <summary>
        /// 上げリストグリッドが選択されたことを検知
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void winFormsHostShiageList_GotFocus(object sender, RoutedEventArgs e)
        {
            // Moving focus to the finish list makes isSuryoRibbonEnabled return false until the
            // room list regains focus.
            vmBuibetsuShukei.LogicalFocus = M010_LOGICAL_FOCUS.M010_CELLFOCUS;
        }

        /// <summary>
        /// 部屋リストグリッドの読み込み
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void winFormsHostHeyaList_Loaded(object sender, RoutedEventArgs e)
        {
            // Loading and focusing the room list host both set list focus, which is the state
            // isSuryoRibbonEnabled requires.
            vmBuibetsuShukei.LogicalFocus = M010_LOGICAL_FOCUS.M010_LISTFOCUS;
        }

        /// <summary>
        /// 部屋リストグリッドが選択されたことを検知
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void winFormsHostHeyaList_GotFocus(object sender, RoutedEventArgs e)
        {
            vmBuibetsuShukei.LogicalFocus = M010_LOGICAL_FOCUS.M010_LISTFOCUS;
        }
        #endregion

        #region 出力順セル表示切替

        /// <summary>
        /// 出力順セル表示切替関連の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベントデータ</param>
        private void shiageListGrid_Load(object sender, EventArgs e)
        {
            // 表示初期状態を見えなくする
            shiageListGrid.ChangeOutPutOrderCellVisibility(false, vmBuibetsuShukei, true);
        }

        #endregion

        #region 横軸番号列

        /// <summary>
        /// セル名から横軸番号を取得
        /// </summary>
        /// <param name="name">対象列のCell名</param>
        /// <returns>取得した横軸番号</returns>
        private int getYokojikuNo(string name)
        {
            // Trim removes any 'S' or 'u' characters from both ends, so "Su12" gives 12. Any other
            // leftover text makes int.Parse throw.
            return int.Parse(name.Trim("Su".ToCharArray()));
        }

        #endregion 横軸番号列
        #region ScrollSynchronized
        #region ScrollBar
        internal void SynchroScroll(J010_001_ShiageHyo.CALL_GRID_KBN type, System.Windows.Forms.ScrollEventArgs e)
        {
            // Only horizontal scrolls are mirrored; a vertical scroll of the other grid leaves the
            // room grid where it is.
            if (!handlingFromHeyaGrid && e.ScrollOrientation == System.Windows.Forms.ScrollOrientation.HorizontalScroll)
            {
                handlingFromListGrid = true;
                // Applies the other grid's new horizontal value directly as the room grid's
                // offset, then forces layout so the columns follow at once.
                heyaListGridScrollViewer.ScrollToHorizontalOffset(e.NewValue);
                heyaListDataGrid.UpdateLayout();
                handlingFromHeyaGrid = false;
            }
        }
        private int getNewScrollValue(int oldValue, int nextCellWidth)
        {
            // 何セル移動したか計算する
            decimal move = sourceMovingDistance / 141m;
            // Cell count moved is distance / 141, at least 1, rounded with Math.Round on a decimal
            // (ties go to the even number). For example, distance 300 gives 2.13, so 2 cells, and
            // 50 gives 1 cell.
            int runCellCunt = (int)Math.Round(move < 1 ? 1 : move);

            // 移動方向を方向をプラスかマイナスかで渡されているので、掛け算で計算
            // 移動距離は、使用者が調整するので全てのセルは、同一幅であることを前提とする。
            int runValue = oldValue + (nextCellWidth * runCellCunt * (isMovePositive ? 1 : -1));
            return runValue;
        }
        /// <summary>
        /// Scroll-sync state shared with the rest of the class; getNewScrollValue reads
        /// sourceMovingDistance and isMovePositive from here.
        /// </summary>
        public bool ScrollByEvent { get; set; }

        public int NewValue { get; set; }

        public int sourceMovingDistance { get; set; }

        public J010_001_ShiageHyo.CALL_GRID_KBN syncroType { get; set; }

        public bool IsKeyDownEvent { get; set; }

        public bool isMovePositive { get; set; }

        public SOLREMEX.Constant.FnCommonConstant.MOVE_CELL_KEY_ASSIGN MoveAsign { get; set; }

        public int nextCellWidth { get; set; }
        #endregion

        /// <summary>
        /// ダブルクリックから開く（グループと部屋情報）
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">マウスボタンイベント</param>
        private void DataGridWindow_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // ダブルクリック時にマウスが下にあるオブジェクト情報を取得
            // マウスが下にあるオブジェクトのFrameworkElementが取れない場合は無視する
            FrameworkElement mouseFrameworkElement = e.MouseDevice.DirectlyOver as FrameworkElement;
            if (mouseFrameworkElement != null)
            {
                // マウスが直下にあるcell情報を取得
                var cell = mouseFrameworkElement.Parent as DataGridCell ?? mouseFrameworkElement.TemplatedParent as DataGridCell;
                if (cell != null && cell.Column != null)
                {
                    var colIndex = this.heyaListDataGrid.Columns.IndexOf(cell.Column);

                    // Only dynamic columns open the detail; double-clicking the room number, name
                    // or count does nothing here.
                    if (-1 < colIndex && colIndex >= firstDynamicColIndex)
                    {
                        // If the cell's DataContext is not a room row, null is passed on.
                        var heya = cell.DataContext as VmBuibetsuHeyaList;
                        this.heyaListGrid_MouseDoubleClick(heya);
                    }
                }
            }
        }

        /// <summary>
        /// 部屋№、部屋名がグループ行では編集不可とする
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void heyaListDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            VmBuibetsuHeyaList data = e.Row.Item as VmBuibetsuHeyaList;
            // Group rows, where SHIAGE_MEISAI_NO is negative, cannot edit the number, name or
            // count columns. Dynamic columns are not blocked here.
            if (data.HeyaInf.SHIAGE_MEISAI_NO < 0)
            {
                if (e.Column == heyaNoMeisai || e.Column == heyaNmMeisai || e.Column == kashoMeisai)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion
        #endregion

        #region プロパティ

        /// <summary>同期スクロールで移動指示を受けている</summary>
        private bool handlingFromHeyaGrid { get; set; }

        /// <summary>同期スクロールで移動指示を受けている</summary>
        private bool handlingFromListGrid { get; set; }

        /// <summary>建物別集計タイプ選択で変更指示を受けている</summary>
        private bool changeFromBuiCombChanged { get; set; }

        #endregion

        #region BuibetsuShukei Load&Dipose

        /// <summary>
        /// 物件情報エリア読込
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void bukenInfArea_Loaded(object sender, RoutedEventArgs e)
        {
            if (paramProcessMenu != null)
            {
                // A new project-info view is built from the menu's summary model on each load, and
                // only when a menu parameter exists.
                D010_003_BukenInfo fBukenInfo = new D010_003_BukenInfo(paramProcessMenu.vmGaiyo);
                bukenInfArea.Content = fBukenInfo;
            }
        }

        #endregion

        #region 共通情報
        /// <summary>
        /// マスター参照押下時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void menuHeyaMasterReference_Click(object sender, RoutedEventArgs e)
        {
            // Passes a null parameter to the master-reference command.
            this.KickCommandMasterReference_Execute(null);
        }
        #endregion

        #region 共通部屋分類
        /// <summary>
        /// 上げ部屋編集押下時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void menuHeyaEditShiageHeya_Click(object sender, RoutedEventArgs e)
        {
            // Passes a null parameter to the finish-room edit command.
            this.EditShiageRoomCommand_Execute(null);
        }
        #endregion

        #region 共通部屋情報
        /// <summary>
        /// 共通部屋情報のDataGridのMouseDownのコントロールキーが押された場合の処理
        /// Control+Aを押すとすべてのセルが選択状態になるのを防止する
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void heyaListDataGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Runs in the preview stage, before the DataGrid handles the press, so a Ctrl+left
            // click starts from an empty selection instead of adding to the current one.
            if (ModifierKeys.Control == Keyboard.Modifiers && MouseButtonState.Pressed == e.LeftButton)
            {
                this.heyaListDataGrid.UnselectAllCells();
            }
        }
        #endregion
    }
}

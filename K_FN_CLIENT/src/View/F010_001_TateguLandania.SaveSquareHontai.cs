/*
 * Handles two grid actions of this partial window class: saving a sandbox of edited body rows, and
 * clearing the selected fields across the selected rows. onBtnSave first validates the sandbox. It
 * then copies the edited row's values back into the live current item. Next it gives every
 * remaining row, and each of its KikakuList entries, an I, U or D update code and, where needed, a
 * negative provisional number. Finally it passes the sandbox to writeEditData and reloads.
 * onBtnSqushBlur builds a sandbox from the grid selection with makeSandBoxData, blanks the
 * selected cell fields in each copy, and hands the result to updateTateguHontaiSquareData.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;

using GrapeCity.Win.MultiRow;
using System.Data.Common;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using BRATEFEN.Utility;
using GrapeCity.Win.Editors;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : IReceivableFromParent
    {
        // 保存ボタン押下
        private async Task<bool> onBtnSave(IList<VmTateguHontaiMergeInf> sandBoxData, VmTateguHontaiMergeInf editingItem, int? currentRecord, VmTateguHontaiMergeInf currentItem)
        {
            // Controls stay disabled for the whole save. The finally block refreshes the grid and
            // re-enables them on every exit, including the early false returns after a message box
            // and any exception.
            try
            {
                // 機能はじめ
                switchEnabled(false);

                // 横枠連動部材取得
                var mawariHinbanList = sandBoxData.Where(x => x.HontaiCopy != null).Select(x => x.HontaiCopy).ToList();
                // Only rows that carry a HontaiCopy contribute to the linked-part read; if no row
                // has one, the read is skipped entirely.
                if (mawariHinbanList.Count > 0)
                {
                    // 情報設定
                    if (!(await this.readMawariEditingLinkedHontai(mawariHinbanList)))
                    {
                        // A failed read stops the save before any validation runs or any sandbox
                        // row is changed.
                        this.showMessageBox(Resource.Message.IF010_026, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return false;
                    }
                }

                // バリデーションチェック
                if (!this.vmTateguLandania.IsEditModeAll)
                {
                    // 管理名称
                    foreach (var record in sandBoxData)
                    {
                        // 未入力の追加行は除く
                        if (record.HontaiInfo.UPDATE_CD != "Z" || !TateguLandaniaModeler.IsNoInputValueHontaiMergeInf(record))
                        {
                            // 管理名称(躯体記号)必須チェック
                            if (string.IsNullOrEmpty(record.HontaiInfo.TATEGU_KIGO_CD))
                            {
                                // An empty or null code stops the whole save at the first
                                // offending row, and later rows are not checked.
                                this.showMessageBox(Resource.Message.IF010_027, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                return false;
                            }

                            // 小文字許可しない

                            if (record.HontaiInfo.TATEGU_KIGO_CD.Length == 2)
                            {
                                var array = record.HontaiInfo.TATEGU_KIGO_CD.ToCharArray();
                                // Only codes of exactly two characters are checked, and only when
                                // both are ASCII a to z: "ab" is rejected, while "aB", "a1" or
                                // "abc" pass.
                                if ('a' <= array[0] && array[0] <= 'z' && 'a' <= array[1] && array[1] <= 'z')
                                {
                                    this.showMessageBox(Resource.Message.IF010_029, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                    return false;
                                }
                            }

                            // ｢階CD｣と｢タイプCD｣の同時入力は不可

                            if (!string.IsNullOrEmpty(record.HontaiInfo.BRIMENIX_CD_S))
                            {
                                // Having both fields set on the same row is rejected; either one
                                // alone, or neither, is allowed.
                                if (!string.IsNullOrEmpty(record.HontaiInfo.TYPE_CD))
                                {
                                    this.showMessageBox(Resource.Message.IF010_028, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                    return false;
                                }
                            }
                        }
                    }
                }

                // 現在行の管理名称のみ四角発動
                var sandBoxItem = sandBoxData.Where(x => ReferenceEquals(x, editingItem)).FirstOrDefault();
                // editingItem is matched by reference, so a distinct row with equal values does
                // not count. When found, its values are written into currentItem and the sandbox
                // entry is removed, so the loop below does not process it a second time.
                if (sandBoxItem != null)
                {
                    // 退避
                    currentItem.HontaiInfo.TATEGU_KIGO_CD = sandBoxItem.HontaiInfo.TATEGU_KIGO_CD;
                    currentItem.HontaiInfo.TATEGU_KEIJO_TYPE_CD = sandBoxItem.HontaiInfo.TATEGU_KEIJO_TYPE_CD;
                    currentItem.HontaiInfo.HABA = sandBoxItem.HontaiInfo.HABA;
                    currentItem.HontaiInfo.TAKASA = sandBoxItem.HontaiInfo.TAKASA;
                    currentItem.HontaiInfo.ZOGEN_HABA = sandBoxItem.HontaiInfo.ZOGEN_HABA;
                    currentItem.HontaiInfo.ZOGEN_TAKASA = sandBoxItem.HontaiInfo.ZOGEN_TAKASA;
                    currentItem.HontaiInfo.SHIAGE_KBN = sandBoxItem.HontaiInfo.SHIAGE_KBN;
                    currentItem.HontaiInfo.BRIMENIX_CD_S = sandBoxItem.HontaiInfo.BRIMENIX_CD_S;
                    currentItem.HontaiInfo.TYPE_CD = sandBoxItem.HontaiInfo.TYPE_CD;
                    currentItem.HontaiInfo.NAIGAI_KBN = sandBoxItem.HontaiInfo.NAIGAI_KBN;
                    currentItem.HontaiInfo.KASHO = sandBoxItem.HontaiInfo.KASHO;
                    currentItem.HontaiInfo.SHIAGE_NM_JODAN = sandBoxItem.HontaiInfo.SHIAGE_NM_JODAN;
                    currentItem.HontaiInfo.SHIAGE_NM_GEDAN = sandBoxItem.HontaiInfo.SHIAGE_NM_GEDAN;
                    // Only the first KikakuList entry is carried over, and both lists need at
                    // least one entry or this index throws.
                    currentItem.KikakuList[0].KIKAKU_NM_JODAN = sandBoxItem.KikakuList[0].KIKAKU_NM_JODAN;
                    currentItem.KikakuList[0].KIKAKU_NM_GEDAN = sandBoxItem.KikakuList[0].KIKAKU_NM_GEDAN;
                    currentItem.HontaiInfo.KAMOKU_CD_KBN = sandBoxItem.HontaiInfo.KAMOKU_CD_KBN;
                    currentItem.HontaiInfo.SHUKEI_CD_KBN = sandBoxItem.HontaiInfo.SHUKEI_CD_KBN;
                    currentItem.HontaiInfo.HABAKI_KETSUJO_FLG = sandBoxItem.HontaiInfo.HABAKI_KETSUJO_FLG;
                    currentItem.HontaiInfo.KEISAN_SHIKI = sandBoxItem.HontaiInfo.KEISAN_SHIKI;
                    currentItem.HontaiInfo.BIKO = sandBoxItem.HontaiInfo.BIKO;
                    currentItem.HontaiInfo.TANTOSHA_NM = sandBoxItem.HontaiInfo.TANTOSHA_NM;
                    // 再計算
                    this.calcTateguHontaiOne(currentItem, true, true);
                    // サンドボックスから除外
                    sandBoxData.Remove(sandBoxItem);
                }

                WRITE_EIDT_DATA_RESULT result;

                // 変更された行は更新対象データとして扱います。
                var kariTateguHontaiNo = -1;
                // Each remaining sandbox row is rewritten in place: trimmed, recalculated if
                // needed, given an update code, and its KikakuList replaced by the changes to
                // write. Provisional numbers count down from -1, so three non-U rows get -1, -2
                // and -3.
                foreach (var item in sandBoxData)
                {
                    // 規格が複数行あり先頭行が未入力なら、先頭行を KikakuList から削除する
                    if (item.KikakuList.Count > 1 && String.IsNullOrEmpty(item.KikakuList[0].KIKAKU_NM_JODAN) && String.IsNullOrEmpty(item.KikakuList[0].KIKAKU_NM_GEDAN))
                    {
                        // KikakuListの先頭を削除
                        item.KikakuList.RemoveAt(0);

                        // 先頭項目を削除したことによって、行間の並び順の値が合わなくなるので、振りなおす。
                        int newNarabiJun = 1;
                        // Renumbering keeps NARABI_JUN contiguous from 1: with entries numbered 1,
                        // 2, 3 and the empty first one removed, the other two become 1 and 2.
                        foreach (var kikakuData in item.KikakuList)
                        {
                            kikakuData.NARABI_JUN = newNarabiJun;
                            newNarabiJun++;
                        }
                    }

                    // 計算対象項目が変更されていない行は再計算しない
                    if (item.HontaiCopy == null
                        || item.HontaiInfo.TATEGU_KEIJO_TYPE_CD != item.HontaiCopy.TATEGU_KEIJO_TYPE_CD
                        || item.HontaiInfo.HABA != item.HontaiCopy.HABA
                        || item.HontaiInfo.TAKASA != item.HontaiCopy.TAKASA
                        || item.HontaiInfo.ZOGEN_HABA != item.HontaiCopy.ZOGEN_HABA
                        || item.HontaiInfo.ZOGEN_TAKASA != item.HontaiCopy.ZOGEN_TAKASA
                        || item.HontaiInfo.KASHO != item.HontaiCopy.KASHO
                        || item.HontaiInfo.HABAKI_KETSUJO_FLG != item.HontaiCopy.HABAKI_KETSUJO_FLG
                        || item.HontaiInfo.KEISAN_SHIKI != item.HontaiCopy.KEISAN_SHIKI
                        || item.HontaiInfo.HYOJI_KEISAN_SHIKI != item.HontaiCopy.HYOJI_KEISAN_SHIKI
                        )
                    {
                        // A recalculation runs when there is no HontaiCopy to compare against or
                        // when any listed calculation input differs from it; rows where only other
                        // fields changed keep their computed values.
                        this.calcTateguHontaiOne(item, false, true);
                    }

                    // タイプ別Flgを更新前に保持
                    var TypeBetsuFlg = item.HontaiInfo.TYPE_BETSU_FLG;

                    //情報クリア
                    TateguLandaniaModeler.AdjustHontaiInfo(item.HontaiInfo, this.commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN);

                    // UPDATE_CDが"Z"の行はUPDATE_CDを"I"に変更
                    if (item.HontaiInfo.UPDATE_CD == "Z")
                    {
                        // Rows marked Z become inserts whatever their type flag.
                        item.HontaiInfo.UPDATE_CD = "I";
                    }
                    else
                    {
                        // For other rows, the type flag read before AdjustHontaiInfo decides the
                        // code: unchanged gives U and changed gives D. A D row then also takes the
                        // provisional numbering and has all its Kikaku entries inserted below.
                        item.HontaiInfo.UPDATE_CD = TypeBetsuFlg == item.HontaiInfo.TYPE_BETSU_FLG ? "U" : "D";
                    }

                    // 更新対象では無いので仮番号を振る
                    if (item.HontaiInfo.UPDATE_CD != "U")
                    {
                        // With TATEGU_HONTAI_NO cleared, the Kikaku entries built below refer to
                        // this row through the negative KARI number instead.
                        item.HontaiInfo.TATEGU_HONTAI_NO = null;
                        item.HontaiInfo.KARI_TATEGU_HONTAI_NO = kariTateguHontaiNo;
                        kariTateguHontaiNo--;
                    }

                    // 確定後配列作成
                    var newKikakuList = new ObservableCollection<UdtTateguHontaiKikakuInf>();

                    // 更新以外ならすべて新規として追加
                    if (item.HontaiInfo.UPDATE_CD != "U")
                    {
                        // 規格追加分
                        foreach (var kikaku in item.KikakuList)
                        {
                            // 変更データ規格
                            var newKikaku = CommonUtility.DeepCopy(kikaku);
                            newKikaku.UPDATE_CD = "I";
                            newKikaku.TYPE_BETSU_FLG = item.HontaiInfo.TYPE_BETSU_FLG;
                            newKikaku.TATEGU_HONTAI_NO = null;
                            newKikaku.EDA_NO = null;
                            newKikaku.KARI_TATEGU_HONTAI_NO = item.HontaiInfo.KARI_TATEGU_HONTAI_NO;

                            // 配列に追加
                            newKikakuList.Add(newKikaku);
                        }
                    }
                    else
                    {
                        // 規格削除分
                        if (item.KikakuCare != null)
                        {
                            // KikakuCare pairs each pre-edit entry, KikakuCopy, with the object
                            // being edited, KikakuData. Each pair yields at most one change
                            // record, and unchanged pairs yield none.
                            foreach (var kikakuCare in item.KikakuCare)
                            {
                                // Contains against the current list detects removed entries. The
                                // deletion record is built from KikakuCopy, the pre-edit values.
                                if (!item.KikakuList.Contains(kikakuCare.KikakuData))
                                {
                                    // 変更データ規格
                                    var deleteKikaku = CommonUtility.DeepCopy(kikakuCare.KikakuCopy);
                                    deleteKikaku.UPDATE_CD = "D";
                                    deleteKikaku.KARI_TATEGU_HONTAI_NO = null;

                                    // 配列に追加
                                    newKikakuList.Add(deleteKikaku);
                                }
                                else if (kikakuCare.KikakuData.KIKAKU_NM_JODAN != kikakuCare.KikakuCopy.KIKAKU_NM_JODAN
                                    || kikakuCare.KikakuData.KIKAKU_NM_GEDAN != kikakuCare.KikakuCopy.KIKAKU_NM_GEDAN
                                    || kikakuCare.KikakuData.NARABI_JUN != kikakuCare.KikakuCopy.NARABI_JUN)
                                {
                                    // 変更データ規格
                                    var updateKikaku = CommonUtility.DeepCopy(kikakuCare.KikakuData);
                                    // An update is emitted only when the upper name, the lower
                                    // name or NARABI_JUN differs, so the renumbering above can
                                    // produce updates by itself.
                                    updateKikaku.UPDATE_CD = "U";
                                    updateKikaku.KARI_TATEGU_HONTAI_NO = null;

                                    // 配列に追加
                                    newKikakuList.Add(updateKikaku);
                                }
                            }
                        }

                        // 規格追加分
                        foreach (var kikaku in item.KikakuList.Where(x => x.UPDATE_CD == "Z"))
                        {
                            // 変更データ規格
                            var newKikaku = CommonUtility.DeepCopy(kikaku);
                            // Entries still marked Z in a U row are new. They are inserted under
                            // the row's existing TATEGU_HONTAI_NO rather than a provisional
                            // number.
                            newKikaku.UPDATE_CD = "I";
                            newKikaku.TATEGU_HONTAI_NO = item.HontaiInfo.TATEGU_HONTAI_NO;
                            newKikaku.KARI_TATEGU_HONTAI_NO = null;

                            // 配列に追加
                            newKikakuList.Add(newKikaku);
                        }
                    }

                    // 確定用配列に代入
                    item.KikakuList = newKikakuList;

                    // 保持しているデータを破棄
                    item.KikakuCare = null;
                }

                // At this point each KikakuList holds only change records, and the whole sandbox
                // is written in one call; SUCCESS and ZERO_DATA are both treated as success.
                var result2 = await this.writeEditData(currentRecord, WRITE_EDIT_DATA_REASON.ON_HONTAI_SQUARE, sandBoxData);
                result = result2;

                // ここからリザルトのチェック

                // 書込成功
                if (result == WRITE_EIDT_DATA_RESULT.SUCCESS || result == WRITE_EIDT_DATA_RESULT.ZERO_DATA)
                {
                    // 再読込
                    if (!await this.refreshTateguHontaiData())
                    {
                        // If the write succeeds but the reload fails, the result of
                        // atEditDataReadFail becomes the return value.
                        return await this.atEditDataReadFail();
                    }
                    else
                    {
                        // true is returned only after both the write and the reload succeed.
                        return true;
                    }
                }
                else
                {
                    // 編集情報書込失敗
                    return await this.atEditDataWriteFail(currentRecord, result);
                }
            }
            finally
            {
                // グリッド更新
                tateguHontaiGrid.RefreshDataSource(false);
                // 機能終わり
                switchEnabled(true);
            }
        }

        /// <summary>横枠から選択行の四角データを生成</summary>
        private async Task<bool> onBtnSqushBlur()
        {
            // 編集対象データ（現在行）
            VmTateguHontaiMergeInf currentHontaiInfo;

            // 現在行
            if (this.tateguHontaiGrid.CurrentCell == null) return false;
            int? rowIndex = this.tateguHontaiGrid.CurrentCell.RowIndex;
            // The bound item must be a VmTateguHontaiMergeInf; any other bound object ends the
            // action with false.
            currentHontaiInfo = this.tateguHontaiGrid.MultiRow.Rows[rowIndex.Value].DataBoundItem as VmTateguHontaiMergeInf;
            if (currentHontaiInfo == null) return false;

            // 横枠名称チェック
            var copyData = this.tateguHontaiGrid.CollectSelectionData<VmTateguHontaiMergeInf>().Where(x => (x.HontaiCopy != null || ReferenceEquals(x, currentHontaiInfo))).ToList();
            // Selected rows qualify when they have a HontaiCopy or are the current row itself,
            // compared by reference. If none qualify, nothing is cleared or saved.
            if (copyData.Count == 0)
            {
                // 処理をスキップ
                return false;
            }

            // 横枠連動部材の模擬テーブル情報・更新前情報を作る
            VmTateguHontaiMergeInf updateInfo = null;
            // makeSandBoxData returns the working copies and sets updateInfo through the ref
            // argument, which is passed on to the update call below.
            var mawariSandBoxData = this.makeSandBoxData(copyData, currentHontaiInfo, ref updateInfo);

            // 周り四角に載る項目リストを作って配列にする
            var targetFields = this.tateguHontaiGrid.MultiRow.Rows[rowIndex.Value].Cells.Where(x => x.Selected && x.Visible).Select(x => x.Name).ToList();

            // 保持データの中身を全部消す
            foreach (var mawari in mawariSandBoxData)
            {
                // Field names come only from the selected, visible cells of the current row, but
                // they are cleared in every sandbox row, so the same columns are blanked across
                // the whole selection.
                this.setSquareLineClearTateguHontai(mawari, targetFields, false);
            }

            // 更新
            return await this.updateTateguHontaiSquareData(mawariSandBoxData, updateInfo, rowIndex, currentHontaiInfo);
        }
    }
}

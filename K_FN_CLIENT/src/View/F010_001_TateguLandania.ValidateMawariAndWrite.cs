/*
 * Validates the mawari grid before a write, reports the result with a message and a cell to return
 * to, and passes write, tag-update and saimoku-clear requests on to async implementation methods.
 * validationMawariData checks the rows in order and returns the first failure, handing back a
 * target cell through its ref parameter. The atMawariValidateError methods take that result and
 * cell, then select the row, move focus and restart editing. saveEditData writes the active hontai
 * record and then reselects the current row, leaving failures to atEditDataWriteFail.
 * replaceAfterWrited puts the written rows back into the cached requestHontaiResult and
 * requestMawariResult and into the view model collections, keeping the earlier CalcResult values.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using GrapeCity.Win.MultiRow;
using System.Text;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.ObjectModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 間割入力の事前チェック
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        private VALIDATE_MAWARI_RESULT validationMawariData( int? record, ref Cell moveToCell)
        {
            // レコードインデックスから規格情報取得
            var hontai = this.tateguHontaiGrid.MultiRow.Rows[record.Value].DataBoundItem as VmTateguHontaiMergeInf;

            // なぜだ？
            if (hontai == null)
            {
                // record.Value and Rows[...] are read first, so record must hold a valid hontai
                // row index. A row with no VmTateguHontaiMergeInf bound to it stops the check
                // here, and moveToCell keeps whatever value the caller passed in.
                return VALIDATE_MAWARI_RESULT.NOT_FOUND_DATA;
            }

            // 編集終了出来ねー？
            bool? isEditEnd = this.tateguMawariGrid.MultiRow.EndEdit();
            // EndEdit returns bool?, and only an explicit false counts as failure; null passes.
            // The mawari grid's current cell is handed back so the caller can return the user to
            // the edit that could not be committed.
            if (isEditEnd != null && isEditEnd == false)
            {
                moveToCell = this.tateguMawariGrid.CurrentCell;
                return VALIDATE_MAWARI_RESULT.END_EDIT_FAIL;
            }

            // 対象のインデックス位置を調査する関数
            var targetIndex = new Func<VmTateguMawariMergeInf, int>((VmTateguMawariMergeInf target) =>
            {
                // Scans MawariData with == and returns the item's position, or -1 when it is
                // absent. For example, a target that is the third item gives 2. The result is used
                // as a grid row index, so the callers bounds-check it against RowCount before
                // using it.
                int i = 0;
                foreach (var mawari in this.vmTateguLandania.MawariData)
                {
                    if (mawari == target)
                    {
                        return i;
                    }
                    ++i;
                }
                return -1;
            });

            // 行削除をしていないマージデータを作って
            var mawariMerge = TateguLandaniaModeler.FilterAlivedMawariMerge(this.tateguMawariGrid.MultiRow.Rows.Select(x => x.DataBoundItem as VmTateguMawariMergeInf).ToArray());

            // 先頭行だけ入力を与えていないデータになってたら脊髄反射的にアラートを上げる
            if (TateguLandaniaModeler.IsDecomposableMawariMerge(mawariMerge) == false)
            {
                // 企画名の開始もしくは終端行のデータに変更する
                var firstData = mawariMerge.First();
                // moveToCell is cleared only when the first merged row maps to a valid grid row.
                // Otherwise the caller's cell is kept. Both paths return KIKAKU_ROW_START.
                var firstIndex = targetIndex(firstData);
                if (-1 < firstIndex && firstIndex < this.tateguMawariGrid.MultiRow.RowCount)
                {
                    moveToCell = null;
                }
                return VALIDATE_MAWARI_RESULT.KIKAKU_ROW_START;
            }

            // Keeps only rows where at least one of these sixteen fields is non-null, so rows with
            // no input at all are never checked. The Where is lazy and runs inside the foreach
            // below.
            var invalidData = mawariMerge.Where(x =>
            {
                if (x.SHIAGE_NM_CD_KBN_KAMOKU != null) { return true; }
                if (x.SHIAGE_NM_CD_KBN_SHIAGE != null) { return true; }
                if (x.SHIAGE_NM_JODAN != null) { return true; }
                if (x.SHIAGE_NM_GEDAN != null) { return true; }
                if (x.KIKAKU_NM_CD_KBN_KAMOKU != null) { return true; }
                if (x.KIKAKU_NM_CD_KBN_KIKAKU != null) { return true; }
                if (x.KIKAKU_NM_JODAN != null) { return true; }
                if (x.KIKAKU_NM_GEDAN != null) { return true; }
                if (x.TANI_CD != null) { return true; }
                if (x.SHUKEI_CD_KBN != null) { return true; }
                if (x.KEISAN_SHIKI != null) { return true; }
                if (x.TATEGU_BAISU != null) { return true; }
                if (x.SU != null) { return true; }
                if (x.KASHO != null) { return true; }
                if (x.GOKEI_SU != null) { return true; }
                if (x.MEMO != null) { return true; }
                return false;
            });

            // 無かったら無かったで正常ですよ
            foreach (var item in invalidData)
            {
                // 空白データなら終了
                if (TateguLandaniaModeler.IsBlankMawariMergeInf(item, true)) { continue; }

                // The flag is set only when KAMOKU_CD_KBN is null and one of three things holds:
                // BUNRUI_KBN is null, no MawariBunruiList entry matches BUNRUI_KBN, or the
                // matching entry has no KamokuCodeKbn. A row that already has a KAMOKU_CD_KBN
                // passes.
                bool kamokuCodeNull = false;

                // 科目コードが空だけどなぜだ？
                if (item.MawariInfo.KAMOKU_CD_KBN == null)
                {
                    // 原因は分類か？
                    if (item.MawariInfo.BUNRUI_KBN == null)
                    {
                        // 分類を入力していないだけ
                        kamokuCodeNull = true;
                    }
                    else
                    {
                        // 科目マスタから分類で絞り込んで取りこぼしてるのか
                        var find = this.vmTateguLandania.MawariBunruiList.Where(x => x.HANYO_MEISHO_KBN == item.MawariInfo.BUNRUI_KBN).FirstOrDefault();
                        // Only the first entry whose HANYO_MEISHO_KBN matches is used; any later
                        // duplicates are ignored.
                        if (find == null || find.KamokuCodeKbn == null)
                        {
                            // 誤った分類が入力されている
                            kamokuCodeNull = true;
                        }
                    }
                }

                if (kamokuCodeNull)
                {
                    var invalidDataIndex = targetIndex(item);
                    if (-1 < invalidDataIndex && invalidDataIndex < this.tateguMawariGrid.MultiRow.RowCount)
                    {
                        // The target is moved to the offending row's kamoku code cell only when
                        // the cursor is already in that column. In any other column moveToCell is
                        // cleared.
                        var cell = this.tateguMawariGrid.CurrentCell;
                        if (cell.Name == this.tateguMawariGrid.template.mawariKamokuKodoColumnName)
                        {
                            var row = this.tateguMawariGrid.MultiRow.Rows[invalidDataIndex];
                            moveToCell = row.Cells.Where(x => x.Name == this.tateguMawariGrid.template.mawariKamokuKodoColumnName).FirstOrDefault();
                        }
                        else
                        {
                            moveToCell = null; // 違うカラムにカーソルがあるのでシーク条件を解除
                        }
                    }
                    // Returns on the first failing row in grid order, so later rows are not
                    // checked in this call.
                    return VALIDATE_MAWARI_RESULT.KAMOKU_CODE_NULL;
                }
            }

            // Also reached when no row passed the filter above.
            return VALIDATE_MAWARI_RESULT.NO_ERROR;
        }
        
        //間割入力の事前チェック
        private void atMawariValidateError(VALIDATE_MAWARI_RESULT result, Cell moveToCell)
        {
            // msg stays null for NO_ERROR or any unlisted result, and then no message box is
            // shown. NOT_FOUND_DATA and END_EDIT_FAIL use the Exclamation icon; the other results
            // keep Asterisk.
            string msg = null;
            MessageBoxImage img = MessageBoxImage.Asterisk;
            switch (result)
            {
                case VALIDATE_MAWARI_RESULT.NOT_FOUND_DATA:
                    msg = K_FN_CLIENT.Resource.Message.EF010_007;
                    img = MessageBoxImage.Exclamation;
                    break;
                case VALIDATE_MAWARI_RESULT.END_EDIT_FAIL:
                    msg = K_FN_CLIENT.Resource.Message.EF010_008;
                    img = MessageBoxImage.Exclamation;
                    break;
                case VALIDATE_MAWARI_RESULT.KIKAKU_ROW_START:
                    msg = K_FN_CLIENT.Resource.Message.IF010_006;
                    break;
                case VALIDATE_MAWARI_RESULT.KAMOKU_CODE_NULL:
                    msg = K_FN_CLIENT.Resource.Message.IF010_030;
                    break;
            }

            if(moveToCell != null)
            {
                // The row is selected by the cell's RowIndex in the mawari grid, which is the grid
                // the validation cell came from.
                this.tateguMawariGrid.MultiRow.Rows[moveToCell.RowIndex].Selected = true;
            }

            this.logicalFocusChanged = false;

            // Focus is moved to the mawari grid only when no logical focus is set. A HONTAI or
            // MAWARI logical focus is left as it is.
            if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.NONE)
            {
                this.focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
            }

            if (msg != null)
            {
                this.showMessageBox(msg, MessageBoxButton.OK, img);
            }

            // BeginEdit is called after the message box call, and only when a target cell was
            // given, so editing resumes at that cell.
            if(moveToCell != null)
            {
                this.tateguMawariGrid.MultiRow.BeginEdit(true);
            }
        }

        //間割入力の事前チェック
        private void atMawariValidateError2(VALIDATE_MAWARI_RESULT result, Cell moveToCell)
        {
            // Performs the same selection, focus and edit steps as atMawariValidateError, but the
            // result is not read and no message is shown.
            if (moveToCell != null)
            {
                this.tateguMawariGrid.MultiRow.Rows[moveToCell.RowIndex].Selected = true;
            }

            this.logicalFocusChanged = false;

            if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.NONE)
            {
                this.focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
            }

            if (moveToCell != null)
            {
                this.tateguMawariGrid.MultiRow.BeginEdit(true);
            }
        }

        //間割入力の事前チェック
        public void atMawariValidateErrorMessage(int result, Cell moveToCell)
        {
            string msg = null;
            MessageBoxImage img = MessageBoxImage.Asterisk;
            switch (result)
            {
                // The int codes 1 to 4 choose the same messages and icons as NOT_FOUND_DATA,
                // END_EDIT_FAIL, KIKAKU_ROW_START and KAMOKU_CODE_NULL in atMawariValidateError.
                // Any other value shows no message.
                case 1:
                    msg = K_FN_CLIENT.Resource.Message.EF010_007;
                    img = MessageBoxImage.Exclamation;
                    break;
                case 2:
                    msg = K_FN_CLIENT.Resource.Message.EF010_008;
                    img = MessageBoxImage.Exclamation;
                    break;
                case 3:
                    msg = K_FN_CLIENT.Resource.Message.IF010_006;
                    break;
                case 4:
                    msg = K_FN_CLIENT.Resource.Message.IF010_030;
                    break;
            }

            if (moveToCell != null)
            {
                // This selects the row in the hontai grid, while the focus and BeginEdit calls
                // below act on the mawari grid.
                this.tateguHontaiGrid.MultiRow.Rows[moveToCell.RowIndex].Selected = true;
            }

            this.logicalFocusChanged = false;

            if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.NONE)
            {
                this.focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
            }

            if (msg != null)
            {
                this.showMessageBox(msg, MessageBoxButton.OK, img);
            }

            if (moveToCell != null)
            {
                this.tateguMawariGrid.MultiRow.BeginEdit(true);
            }
        }

        
        // 編集データの書き込み
        private async Task<WRITE_EIDT_DATA_RESULT> writeEditData(int? record, WRITE_EDIT_DATA_REASON reason, IList<VmTateguHontaiMergeInf> squarePastes = null)
        {
            // squarePastes is copied into a List; when it is null, null is passed on through ?.
            return await this.writeTateguDataFromHontai(record, reason, squarePastes?.ToList());
        }
        
        // packHontaiMerge、packMawariMerge、packMawariHeaderと同じ処理
        private void replaceAfterWrited(VmTateguHontaiMergeInf hontaiData, UdtTateguHontaiKeyInf key, UdtTateguHontaiInf hontai, IEnumerable<UdtTateguHontaiKikakuInf> hontaiKikaku, bool replaceMawari, WsQueryTateguWriteResult result, IList<bool?> mawariCalcs)
        {
            // 本体編集が選択されている場合、本体情報テーブル・本体企画情報テーブルの情報を更新する
            if (this.vmTateguLandania.AllowEditHontai && hontai != null && hontaiKikaku.Any())
            {
                // 本体企画DataTable
                var indexOf = this.vmTateguLandania.HontaiData.IndexOf(hontaiData);
                // The cache is updated only while hontaiData is still in HontaiData; a row that
                // has been removed from it is skipped.
                if (-1 < indexOf)
                {
                    // 仮本体登録解除
                    hontai.UPDATE_CD = null;
                    // The written hontai is stored with UPDATE_CD and KARI_TATEGU_HONTAI_NO
                    // cleared, which unmarks it as a provisional hontai.
                    hontai.KARI_TATEGU_HONTAI_NO = null;

                    // 更新キーは既知で単純に上書き
                    var hontais = requestHontaiResult.HontaiList.ToList();
                    var hontaiKikakus = requestHontaiResult.HontaiKikakuList.ToList();

                    // When a HontaiCopy exists, that exact instance is removed. Every kikaku row
                    // with the same TYPE_BETSU_FLG and TATEGU_HONTAI_NO pair is removed as well.
                    // For example, a copy with pair (1, 10) removes every (1, 10) kikaku row and
                    // keeps (1, 11). The new rows are then appended.
                    if(hontaiData.HontaiCopy != null)
                    {
                        hontais = hontais
                            .Where(x => x != hontaiData.HontaiCopy)
                            .ToList();

                        hontaiKikakus = hontaiKikakus
                            .Where(x => x.TYPE_BETSU_FLG != hontaiData.HontaiCopy.TYPE_BETSU_FLG || x.TATEGU_HONTAI_NO != hontaiData.HontaiCopy.TATEGU_HONTAI_NO)
                            .ToList();
                    }                        

                    hontais.Add(hontai);
                    hontaiKikakus.AddRange(hontaiKikaku);

                    // 上書きされているインスタンスしか無いから不要っぽいけど不安なのでこのままで・・・
                    requestHontaiResult.HontaiList = hontais;
                    requestHontaiResult.HontaiKikakuList = hontaiKikakus;

                    var calcResult = this.vmTateguLandania.HontaiData[indexOf].CalcResult;
                    // The merge row is rebuilt from the written hontai and its kikaku rows, but
                    // the CalcResult read just above carries over from the row being replaced.
                    this.vmTateguLandania.HontaiData[indexOf] = TateguLandaniaModeler.MakeHontaiMerge(new List<UdtTateguHontaiInf>() { hontai }, hontaiKikaku, 0).First();
                    this.vmTateguLandania.HontaiData[indexOf].CalcResult = calcResult;

                    //マージデータ内で保有していた本体IDを更新する
                    hontaiData.HontaiInfo.TATEGU_HONTAI_NO = hontai.TATEGU_HONTAI_NO;
                }
            }

            if (this.vmTateguLandania.AllowEditMawari)
            {
                if (replaceMawari)
                {
                    // 間割DataTable
                    if (requestMawariResult == null)
                    {
                        // A new result object is created when no mawari query result has been
                        // cached yet.
                        requestMawariResult = new WsQueryTateguMawariResult();
                    }

                    // Only the mawari and kikaku rows whose TYPE_BETSU_FLG and TATEGU_HONTAI_NO
                    // match the written key are kept out of the write result.
                    var mawaris = result.MawariList.Where(x => x.TYPE_BETSU_FLG == key.TYPE_BETSU_FLG && x.TATEGU_HONTAI_NO == key.TATEGU_HONTAI_NO);
                    requestMawariResult.MawariList = mawaris.ToList();

                    var mawariKikakus = result.MawariKikakuList.Where(x => x.TYPE_BETSU_FLG == key.TYPE_BETSU_FLG && x.TATEGU_HONTAI_NO == key.TATEGU_HONTAI_NO);
                    requestMawariResult.MawariKikakuList = mawariKikakus.ToList();

                    // MawariData is replaced with a new collection, padded with the number of
                    // blank lines set in TATEGU_MAWARI_BLANK_LINES.
                    this.vmTateguLandania.MawariData = new ObservableCollection<VmTateguMawariMergeInf>(TateguLandaniaModeler.MakeMawariMerge(key, mawaris, mawariKikakus, K_FN_CLIENT.Properties.Settings.Default.TATEGU_MAWARI_BLANK_LINES));

                    // CalcResult values are copied by position and stop at whichever list is
                    // shorter. For example, 5 saved results and 3 rebuilt rows fill rows 0 to 2
                    // only.
                    for(int i = 0;i < mawariCalcs.Count;++i)
                    {
                        if (this.vmTateguLandania.MawariData.Count <= i)
                        {
                            break;
                        }
                        this.vmTateguLandania.MawariData[i].CalcResult = mawariCalcs[i];
                    }
                }
            }
        }

        /// <summary>
        /// 各グリッドの書き込み処理に対する集約・戻り値処理を行う
        /// </summary>
        private async Task<WsQueryTateguWriteResult> writeTateguData(
            IEnumerable<UdtTateguHontaiInf> hontai,
            IEnumerable<UdtTateguHontaiKikakuInf> hontaiKikaku,
            IEnumerable<UdtTateguMawariInf> mawari,
            IEnumerable<UdtTateguMawariKikakuInf> mawariKikaku,
            IEnumerable<UdtTateguHontaiNarabiJunInf> hontaiNarabi,
            IEnumerable<VmTateguHontaiMergeInf> hontaiSquare = null,
            bool isLearning = false,
            bool needWroteResult = false)
        {
            // Passes every argument through unchanged; this method adds no checks of its own.
            return await this._atWriteTateguDataImplAsync(hontai, hontaiKikaku, mawari, mawariKikaku, hontaiNarabi, hontaiSquare, isLearning, needWroteResult);
        }

        /// <summary>
        /// 編集終了時の処理
        /// </summary>
        /// <param name="logicalFocus"></param>
        /// <returns></returns>
        public async Task<bool> saveEditData(F010_LOGICAL_FOCUS logicalFocus)
        {
            // record may be null when no row is active, and it is passed to the write as it is.
            int? record = this.getActiveRecord(this.tateguHontaiGrid.MultiRow);

            var writeResult = await this.writeEditData(record, WRITE_EDIT_DATA_REASON.ON_CURRENT_SAVE);

            //もし書き込み中にフォーカスが変更された場合（論理フォーカスも含む）は、強制的に入力箇所にフォーカスを戻す
            var hontaiGridCell = this.tateguHontaiGrid.MultiRow.CurrentCell;
            var mawariGridCell = this.tateguMawariGrid.MultiRow.CurrentCell;
            // The hontai grid takes priority. A mawari row is selected only when the hontai grid
            // has no current cell.
            if (hontaiGridCell != null)
            {
                this.tateguHontaiGrid.MultiRow.Rows[hontaiGridCell.RowIndex].Selected = true;
            }
            else if (mawariGridCell != null)
            {
                this.tateguMawariGrid.MultiRow.Rows[mawariGridCell.RowIndex].Selected = true;
            }

            switch (writeResult)
            {
                case WRITE_EIDT_DATA_RESULT.SUCCESS:
                    // Only SUCCESS returns true directly. Every other result goes to
                    // atEditDataWriteFail.
                    return true;
                default:
                    if (await this.atEditDataWriteFail(record, writeResult) == true)
                    {
                        // When the failure handler returns true, editing ends on the grid that
                        // holds the logical focus and true is returned. With NONE, neither grid's
                        // edit is ended.
                        switch (this.vmTateguLandania.LogicalFocus)
                        {
                            case F010_LOGICAL_FOCUS.HONTAI:
                                this.tateguHontaiGrid.MultiRow.EndEdit();
                                break;
                            case F010_LOGICAL_FOCUS.MAWARI:
                                this.tateguMawariGrid.MultiRow.EndEdit();
                                break;
                        }
                        return true;
                    }
                    // Reached when atEditDataWriteFail does not return true, so the save is
                    // reported as not done.
                    return false;
            }
        }

        /// <summary>
        /// 本体タグの設定値を更新する
        /// </summary>
        private async Task<bool> updateTateguHontaiTagSetting(IEnumerable<UdtTateguHontaiKeyInf> updateKeys, int? value)
        {
            // Passes the keys and value straight through to the implementation.
            return await this._atUpdateFusenHontaiColorImplAsync(updateKeys, value);
        }

        private async Task<bool> clearTateguSaimoku(IEnumerable<UdtTateguSaimokuClearKeyInf> clears, int tateguKickKubun)
        {
            // An empty set returns false without calling the implementation. Count() enumerates
            // clears once here, and the call below may enumerate it again.
            if (clears.Count() == 0)
            {
                return false;
            }

            return await this._atUpdateDeleteTateguHontaiSaimokuImplAsync(clears, tateguKickKubun);
        }
        
    }
}

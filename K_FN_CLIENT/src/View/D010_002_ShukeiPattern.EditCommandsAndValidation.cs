/*
 * Implements the grid commands and the check-and-save steps for the aggregation-code rows bound to
 * vmShukeiPatternSettei.Gaiyo3KamokuInf, the collection shown in kamokubetsuGrid. The paste,
 * insert, delete and append commands all change that one collection, and the load path pads it
 * with blank rows so the grid shows at least 50. validateViewData checks the code columns that
 * apply to the selected aggregation type and, on the first bad value, shows a message and puts the
 * grid into edit mode on that cell. The write methods save only rows that hold at least one code,
 * and initComOption sets the pattern selector and the related group controls from the common
 * options.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using RALVELOR;
using SOLRADOR;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_002_ShukeiPattern.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_002_ShukeiPattern : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 貼付け処理を行い、行の場合は、選択行の下部に追加する。
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandPaste_Execute(Object parameter)
        {
            // Row data on the clipboard takes priority: it is inserted as rows, and text handling
            // is skipped entirely.
            if (hasClipboardRowData())
            {
                clipbaordToRecord(false);
                return;
            }
            // Without row data, the clipboard is treated as text; an empty or missing text ends
            // the paste with nothing changed.
            string copiedText = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(copiedText)) { return; }
            // The cell editor helper pastes the text if it accepts it; otherwise the grid's own
            // Paste command handles it.
            if (cellValueEditorHelper.CanPaste(copiedText))
            {
                cellValueEditorHelper.Paste(copiedText);
            }
            else
            {
                kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.Paste);
            }
        }

        /// <summary>
        /// 空行を挿入可能か？
        /// 一覧が編集モードならば可
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private Boolean EditCommandInsertBlankRow_CanExecute(Object parameter)
        {
            // Blank rows can be inserted only while the grid allows row editing.
            return isRowEditable();
        }

        /// <summary>
        /// 行を挿入
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandInsertBlankRow_Execute(Object parameter)
        {
            // The records are sorted by ascending Index and the first is taken, so this is the
            // topmost selected record, the one with the lowest index.
            Record maxSelectedIndexRecord = kamokubetsuGrid.SelectedItems.Records
                                                                    .Cast<Record>()
                                                                    .OrderBy(x => x.Index)
                                                                    .FirstOrDefault();
            // With no selected record there is no position to insert at.
            if (maxSelectedIndexRecord == null)
            {
                return;
            }
            // 選択している行データを取得
            IEnumerable<UdtGaiyo3KamokuInf> selectedData = kamokubetsuGrid.CollectSelectionData<UdtGaiyo3KamokuInf>();
            // If no data items can be collected from the selection, nothing is inserted.
            if (!selectedData.Any())
            {
                return;
            }
            // One blank row is inserted for each selected item, starting at the topmost selected
            // index and moving down. For example, with rows 3 and 5 selected, blanks go in at 3
            // and 4, and the old row 3 moves to 5.
            Int32 startIndex = maxSelectedIndexRecord.Index;
            Int32 count = selectedData.Count();
            for (Int32 i = 0; i < count; i++)
            {
                this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Insert(startIndex, makeBlankGaiyo3KamokuInf());
                startIndex++;
            }
        }

        /// <summary>
        /// 貼り付け可能か？
        /// 一覧が編集モードであり、クリップボードにデータが存在する場合は可
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private Boolean EditCommandInsertCopiedRows_CanExecute(Object parameter)
        {
            // Inserting copied rows needs both an editable grid and row data on the clipboard;
            // plain text alone is not enough.
            return isRowEditable() && hasClipboardRowData();
        }

        /// <summary>
        /// 行を貼り付け
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandInsertCopiedRows_Execute(Object parameter)
        {
            // Calls the same clipboard-to-record routine as the general paste command, but with
            // true instead of false.
            clipbaordToRecord(true);
        }

        /// <summary>
        /// 行を削除可能か？
        /// 一覧が編集モードならば可
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private Boolean EditCommandDeleteRows_CanExecute(Object parameter)
        {
            // Deleting rows also depends on isRowEditable, the same condition as inserting.
            return isRowEditable();
        }

        /// <summary>
        /// 行を削除する。
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandDeleteRows_Execute(Object parameter)
        {
            // The command passes true to deleteRows.
            deleteRows(true);
        }

        /// <summary>
        /// 行を追加可能か
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private Boolean EditCommandAppendRows_CanExecute(Object parameter)
        {
            // Unlike inserting and deleting, appending does not check isRowEditable and is always
            // enabled.
            return true;
        }

        /// <summary>
        /// 行を追加する
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandAppendRows_Execute(Object parameter)
        {
            // Each run adds exactly 50 blank rows to the end of the collection, however many rows
            // it already has.
            for(Int32 i=0; i < 50; i++)
            {
                this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Add(makeBlankGaiyo3KamokuInf());
            }
        }

        /// <summary>
        /// 科目データ作成可能か判定する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private Boolean MakeKamokuDataCommand_CanExecute(Object parameter)
        {
            // 特に操作時に監視する特別な条件は無い。
            return true;
        }


        /// <summary>
        /// 科目データ作成実行
        /// </summary>
        /// <param name="parameter"></param>
        private async void MakeKamokuDataCommand_Execute(Object parameter)
        {
            // VMのデータの取得
            IEnumerable<UdtGaiyo3KamokuInf> data = await getGaiyo3Kamoku();
            // データグリッド用のデータを作る
            vmShukeiPatternSettei.Gaiyo3KamokuInf = makeGridBindingData(data);
        }




        /// <summary>
        /// データ更新時の処理。
        /// </summary>
        private async Task<Boolean> updateMasterData()
        {
            // 処理結果の準備
            Boolean result = false;

            // The common options are loaded again here, not cached, and passed along with the rows
            // so the update can use them.
            UdtMstComOptionInf comOption = await DataLoader.GetComOptionInf();
            // Only the rows returned by queryWriteTargetGaiyo3KamokuInf are sent, so rows with no
            // codes are never written.
            result = await this.updateGaiyo3Kamoku(this.queryWriteTargetGaiyo3KamokuInf(), comOption);
            // The method returns the value from this data-time update, which replaces the result
            // of the row update stored on the line above.
            result = await this.UpdateBukenDataTime();

            return result;
        }


        /// <summary>
        /// グリッドの表示用に空データをあわせたデータをつくる
        /// </summary>
        /// <param name="gaiyo3KamokuInf">科目集計データ.</param>
        /// <returns>グリッド表示用の外枠３科目集計インフォメーション</returns>
        private ObservableCollection<UdtGaiyo3KamokuInf> makeGridBindingData(IEnumerable<UdtGaiyo3KamokuInf> gaiyo3KamokuInf)
        { 
            // 初期表示用のデータを取得
            var data = new ObservableCollection<UdtGaiyo3KamokuInf>(gaiyo3KamokuInf);

            // 50行データがなければ、作成する
            while (data.Count < 50)
            {
                // The collection is padded only up to 50. For example, 12 loaded rows get 38
                // blanks, and 60 loaded rows get none.
                data.Add(makeBlankGaiyo3KamokuInf());
            }

            // The grid gets a new ObservableCollection, so later inserts and appends change this
            // copy, not the sequence that was passed in.
            return data;
        }

        /// <summary>
        /// 共通オプション設定を初期化する
        /// </summary>
        /// <param name="comOption">共通オプション</param>
        private void initComOption(UdtMstComOptionInf comOption)
        {
            // The aggregation type stored in the common options, which may be null, becomes the
            // pattern selector's value.
            Int32? comKmkShuType = comOption.COM_KMK_SHU_TYPE_KBN;

            this.shukeiPattern.SelectedValue = comKmkShuType;

            // These defaults apply when the extra option flag is null or false: the group is
            // hidden, its check box is cleared, and the first radio option is selected.
            Visibility kaibestuGroupVisibility = Visibility.Hidden;
            Boolean kaibestuCheckIsChecked = false;
            Boolean kaibetsuShukeiIsChecked = true;
            Boolean kamokubetsuShukeiIsChecked = false;
            // A null flag counts as false, so the group stays hidden unless the option is
            // explicitly true.
            if (comOption.COM_BRIMENIX_SHIJI_FLG ?? false)
            { 
                kaibestuGroupVisibility = Visibility.Visible;
                kaibestuCheckIsChecked = comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG ?? false;
                // Only a type equal to BRIMENIX_KAMOKU_SHUKEI_TYPE.KAMOKU selects
                // kamokubetsuShukei. Any other value, including null, leaves kaibetsuShukei
                // selected.
                if(comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN == (Int32)BRIMENIX_KAMOKU_SHUKEI_TYPE.KAMOKU)
                {
                    kaibetsuShukeiIsChecked = false;
                    kamokubetsuShukeiIsChecked = true;
                }
            }
            // The controls are set only after every value has been worked out, so both radio
            // buttons are always written together.
            this.kaibestuGroup.Visibility = kaibestuGroupVisibility;
            this.kaibestuCheck.IsChecked = kaibestuCheckIsChecked;

            this.kaibetsuShukei.IsChecked = kaibetsuShukeiIsChecked;
            this.kamokubetsuShukei.IsChecked = kamokubetsuShukeiIsChecked;
        }


        /// <summary>
        /// 空白の科目情報を作成する
        /// </summary>
        /// <returns>新規の科目集計情報</returns>
        private UdtGaiyo3KamokuInf makeBlankGaiyo3KamokuInf()
        {
            // Blank rows come only from this method, so padding, inserting and appending all
            // create rows the same way.
            return new UdtGaiyo3KamokuInf();
        }


        /// <summary>
        /// 書き込み対象の科目集計情報を取得する。
        /// </summary>
        /// <returns>書き込み対象の科目情報</returns>
        private IList<UdtGaiyo3KamokuInf> queryWriteTargetGaiyo3KamokuInf()
        {
            // A row is written if any of its five code columns SHUKEI_CD_KBN_1 to 5 is not null.
            // The result is a list, so it is a snapshot of the rows at this moment.
            return this.vmShukeiPatternSettei.Gaiyo3KamokuInf
                // すべてのコードが空白ならば、データベースに保存しない。
                .Where(x => x.SHUKEI_CD_KBN_1 != null || x.SHUKEI_CD_KBN_2 != null || x.SHUKEI_CD_KBN_3 != null || x.SHUKEI_CD_KBN_4 != null || x.SHUKEI_CD_KBN_5 != null)
                .ToList();

        }

        /// <summary>
        /// データグリッド表示時のデータが正規かをチェックし
        /// エラーがあれば、エラー時の処理を実行する。
        /// </summary>
        /// <returns></returns>
        private Boolean validateViewData()
        {
            // 編集中のセルがあれば、編集モードを解除する
            Boolean? validateResult = kamokubetsuGrid.CollectEditingCell();
            // Committing the cell that is being edited comes first, so that value is included in
            // the checks. A false result stops validation, while null is treated as success.
            if (!(validateResult ?? true)) { return false; }

            // 科目集計タイプ
            SHUKEI_TYPE? shukeiType = this.getCurrentShukeiType();
            // With no aggregation type selected, validation fails without showing any message.
            if (shukeiType == null)
            {
                return false;
            }

            // Each type checks different code columns, depending on where the inner/outer and
            // finish codes sit. Types not listed here pass, because execution falls through to the
            // final return true.
            switch ((SHUKEI_TYPE)shukeiType)
            {
                // チェック対象外
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:
                    // This type skips every code check.
                    return true;
                // 以下、個別科目単位
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI:
                    // 内訳科目以下のエラーチェック
                    var validShukeiName1 = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => this.isInValidNaigaiShiageCode(x.SHUKEI_CD_KBN_4)).FirstOrDefault();
                    // Column 4 must hold either an inner/outer code or a finish code. The first
                    // row that fails is reported.
                    if (validShukeiName1 != null)
                    {
                        this.onInValid(validShukeiName1, this.kamokubetsuGridField_ShukeiCode4, Message.ID010_024);
                        return false;
                    }
                    break;
                // Column 4 is checked before column 5, so when both are wrong, only the column 4
                // error is shown.
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:
                    // 内訳科目以下のエラーチェック
                    var validShukeiName2 = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => this.isInValidNaigaiCode(x.SHUKEI_CD_KBN_4)).FirstOrDefault();
                    if (validShukeiName2 != null)
                    {
                        this.onInValid(validShukeiName2, this.kamokubetsuGridField_ShukeiCode4, Message.ID010_023);
                        return false;
                    }
                    // 内訳科目以下のエラーチェック
                    var validShukeiName3 = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => this.isInValidShiageKubunCode(x.SHUKEI_CD_KBN_5)).FirstOrDefault();
                    if (validShukeiName3 != null)
                    {
                        this.onInValid(validShukeiName3, this.kamokubetsuGridField_ShukeiCode5, Message.ID010_015);
                        return false;
                    }
                    break;
                // 小科目以下
                case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                    // 内訳科目以下のエラーチェック
                    var validShukeiName4 = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => this.isInValidNaigaiShiageCode(x.SHUKEI_CD_KBN_2)).FirstOrDefault();
                    if (validShukeiName4 != null)
                    {
                        this.onInValid(validShukeiName4, this.kamokubetsuGridField_ShukeiCode2, Message.ID010_024);
                        return false;
                    }
                    break;
                case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                    // 内訳科目以下のエラーチェック
                    var validShukeiName5 = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => this.isInValidNaigaiCode(x.SHUKEI_CD_KBN_2)).FirstOrDefault();
                    if (validShukeiName5 != null)
                    {
                        this.onInValid(validShukeiName5, this.kamokubetsuGridField_ShukeiCode2, Message.ID010_023);
                        return false;
                    }
                    // 内訳科目以下のエラーチェック
                    var validShukeiName6 = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => this.isInValidShiageKubunCode(x.SHUKEI_CD_KBN_3)).FirstOrDefault();
                    if (validShukeiName6 != null)
                    {
                        this.onInValid(validShukeiName6, this.kamokubetsuGridField_ShukeiCode3, Message.ID010_015);
                        return false;
                    }
                    break;
                case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                    // 内訳科目以下のエラーチェック
                    var validShukeiName7 = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => this.isInValidShiageKubunCode(x.SHUKEI_CD_KBN_2)).FirstOrDefault();
                    if (validShukeiName7 != null)
                    {
                        this.onInValid(validShukeiName7, this.kamokubetsuGridField_ShukeiCode2, Message.ID010_015);
                        return false;
                    }
                    // 内訳科目以下のエラーチェック
                    var validShukeiName8 = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => this.isInValidNaigaiCode(x.SHUKEI_CD_KBN_3)).FirstOrDefault();
                    if (validShukeiName8 != null)
                    {
                        this.onInValid(validShukeiName8, this.kamokubetsuGridField_ShukeiCode3, Message.ID010_023);
                        return false;
                    }
                    break;
            }
            // Reached after a case finds no bad row, or for any type the switch does not list.
            return true;
        }

        /// <summary>
        /// null でない、かつ、内外、内訳科目以下のコードでない
        /// 内訳科目ではなく内外科目以上も兼ねるため
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private Boolean isInValidNaigaiCode(Int32? code)
        {
            // Null counts as valid, and only 1 to 3 pass. For example, 0 and 4 are invalid, while
            // 2 is valid.
            return code != null && (code < 1 || 3 < code);
        }

        /// <summary>
        /// null でない、かつ、仕上げ区分でない
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private Boolean isInValidShiageKubunCode(Int32? code)
        {
            // Null counts as valid, and any value of 11 or more passes. For example, 10 is
            // invalid, while 11 is valid.
            return code != null && (code < 11);
        }

        /// <summary>
        /// 内外科目として有効で無い、かつ、仕上げ区分ではない
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private Boolean isInValidNaigaiShiageCode(Int32? code)
        {
            // A value is invalid only if it fails both checks. For example, 2 passes as
            // inner/outer, 15 passes as finish, and 5 fails because it is above 3 and below 11.
            return isInValidShiageKubunCode(code) && isInValidNaigaiCode(code);
        }

        /// <summary>
        /// バリデーションチェックがおかしかった時の振る舞い
        /// </summary>
        /// <param name="inValidElem"></param>
        /// <param name="field"></param>
        /// <param name="messageFormat"></param>
        private void onInValid(UdtGaiyo3KamokuInf inValidElem, Field field, String messageFormat)
        {
            // The index is the row's position in the bound collection. Adding 1 gives the row
            // number shown in the message, so the first row appears as 1.
            Int32 index = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.IndexOf(inValidElem);
            // The message format receives the 1-based row number as its only argument, and the box
            // is owned by this window.
            MessageBox.Show(this
                , String.Format(messageFormat, index + 1)
                , this.Title
                , MessageBoxButton.OK
                , MessageBoxImage.Asterisk
                );
            // If no grid record is found for the item, only the message is shown and the focus
            // does not move.
            DataRecord record = this.kamokubetsuGrid.GetRecordFromDataItem(inValidElem, false);
            if (record != null)
            {
                // The field passed in picks the failing column, so the user is put into edit mode
                // on the exact cell that caused the message.
                this.kamokubetsuGrid.ActiveCell = record.Cells[field];
                this.kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }
        }

        /// <summary>
        /// 入力した内容を登録マスタに追加・更新追加する。
        /// </summary>
        /// <returns></returns>
        private async Task<Boolean> writeViewData()
        {
            // 処理結果の準備
            Boolean result = false;

            // This follows the same steps as updateMasterData, but without the data-time update.
            // The returned value is the result of the row update itself.
            UdtMstComOptionInf comOption = await DataLoader.GetComOptionInf();
            result = await this.updateGaiyo3Kamoku(this.queryWriteTargetGaiyo3KamokuInf(), comOption);

            return result;
        }

    }
}

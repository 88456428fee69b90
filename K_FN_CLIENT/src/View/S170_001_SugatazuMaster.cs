/*
 * Code-behind for a window whose grid edits rows of VmSugatazuMawariMergeInf. When a cell edit
 * ends, the value is normalized and validated, and the name columns are refilled from lookup
 * lists. Column visibility and widths are read from comma-separated user or application setting
 * strings into a column-setting dictionary, which applyColumnConfig then copies onto the grid's
 * fields. Context-menu and menu items are enabled from the current selection and the clipboard
 * contents. State shared across handlers includes shoriMode, masterShubetsu, mawariEditStartValues
 * and the vmSugatazuSetting lookup data, and closing the window first runs the save in
 * writeSugatazuMasterInf.
 */
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S170_001_SugatazuMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region EVENT

        /// <summary>
        /// グリッドの編集後イベントです.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sugatazuDataInfoGrid_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            // Only edit mode goes on; in any other mode, the menu toggle and all normalization
            // below are skipped.
            if (shoriMode != SHORI_MODE.EDIT)
            {
                return;
            }

            // nullチェック
            if (sugatazuDataInfoGrid.ActiveCell == null)
            {
                return;
            }

            // 名称列を編集した場合はマスター参照を無効にする
            var fieldName = sugatazuDataInfoGrid.ActiveCell.Field.Name;
            // Each of the seven name columns disables the master-reference menu and sets
            // masterShubetsu to SHIAGE, while other columns leave both unchanged. This runs before
            // the changed-check, so even an edit that was cancelled or left the value the same
            // still disables the menu.
            switch (fieldName)
            {
                case "SHIAGE_NM_JODAN":
                    menuMasterReference.IsEnabled = false;
                    this.masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                    break;
                case "SHIAGE_NM_GEDAN":
                    menuMasterReference.IsEnabled = false;
                    this.masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                    break;
                case "KIKAKU_NM_JODAN":
                    menuMasterReference.IsEnabled = false;
                    this.masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                    break;
                case "KIKAKU_NM_GEDAN":
                    menuMasterReference.IsEnabled = false;
                    this.masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                    break;
                case "TANI_NM":
                    menuMasterReference.IsEnabled = false;
                    this.masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                    break;
                case "KAMOKU_NM":
                    menuMasterReference.IsEnabled = false;
                    this.masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                    break;
                case "SHUKEI_NM":
                    menuMasterReference.IsEnabled = false;
                    this.masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                    break;
            }

            // 未編集の場合は以降の処理をスキップ
            if (!(e.ChangesAccepted && e.Cell.IsDataChanged))
            {
                return;
            }

            // The upper and lower name columns never keep null: a cleared cell is stored as an
            // empty string instead.
            if (e.Cell.Field == this.shiageUp || e.Cell.Field == this.shiageDown ||
                e.Cell.Field == this.kikakuUp || e.Cell.Field == this.kikakuDown)
            {
                if (e.Cell.Value == null)
                {
                    e.Cell.Value = string.Empty; // null 代入時エラーが発生するのを回避
                }
            }

            if (e.Cell.Field == this.bunrui ||
                e.Cell.Field == this.kamokuCode ||
                e.Cell.Field == this.shukeiCode)
            {
                if (e.Cell.Value is string)  // ブランクの場合、stringとして GridCell に保存されるので、セルをブランクにする
                {
                    e.Cell.Value = null;
                }
                
            }

            // The cast to int? relies on the previous step, which turned a blank string into null.
            // A value with no matching HANYO_MEISHO_KBN in BunruiInf is cleared, so only listed
            // categories survive.
            if (e.Cell.Field == this.bunrui)
            {
                // categoryの入力値が区分一覧に合致しない場合、nullを入れる
                int? contentCategory = (int?)e.Cell.Value;
                if (!(from x in this.vmSugatazuSetting.BunruiInf
                      where x.HANYO_MEISHO_KBN == contentCategory
                      select x).Any())
                {
                    e.Cell.Value = null;
                }
            }

            // Both unit columns go through formatTaniCode, and a null result (non-digit input)
            // becomes an empty string. For example, "5" becomes "05", "123" becomes "12" and "a1"
            // becomes "". The cast assumes the cell holds a string or null.
            if (e.Cell.Field == this.taniCode || e.Cell.Field == this.tani)
            {
                var value = (string)e.Cell.Value;
                var formattedValue = this.formatTaniCode(value);
                if (formattedValue == null)
                {
                    formattedValue = string.Empty;
                }

                if (value != formattedValue)
                {
                    // 変更を通知するため同値の場合は代入しない
                    e.Cell.Value = formattedValue;
                }
            }

            // 対象の行データ
            VmSugatazuMawariMergeInf item = e.Cell.Record.DataItem as VmSugatazuMawariMergeInf;

            // The field's own MaxLength is passed along, so the unescaped formula is sized against
            // that column's constraint.
            if (e.Cell.Field == this.keisanShiki) // [計算式]列の場合
            {
                // スラッシュをアンエスケープ
                e.Cell.Value = ItemEditorUtility.RevFormulaLiteral(
                    (string)e.Cell.Value, e.Cell.Field.ValueConstraint.MaxLength);
            }

            // When the record's DataItem is not a VmSugatazuMawariMergeInf, item is null and no
            // name lookup happens.
            if (item != null)
            {
                // The edited column supplies its new value, and the other half of the pair comes
                // from the row's stored MawariInf. For example, setting the kamoku column to 3
                // while the row holds shiage code 7 looks up the pair (3, 7).
                if (e.Cell.Field == this.shiageCodeKamoku || e.Cell.Field == this.shiageCodeShiage)
                {
                    // [科目コード][仕上げコード]列の場合
                    int? kamokuCode = e.Cell.Field == this.shiageCodeKamoku ? (int?)e.Cell.Value : item.MawariInf.SHIAGE_NM_CD_KBN_KAMOKU;
                    int? shiageCode = e.Cell.Field == this.shiageCodeShiage ? (int?)e.Cell.Value : item.MawariInf.SHIAGE_NM_CD_KBN_SHIAGE;
                    this.setShiageNameFromCode(item, kamokuCode, shiageCode);
                }

                // Same pairing as above for the kikaku name: the new cell value plus the other
                // code stored in KikakuInf.
                if (e.Cell.Field == this.KikakuCodeKamoku || e.Cell.Field == this.KikakuCodeKikaku)
                {
                    // [科目コード][規格コード]列の場合
                    int? kamokuCode = e.Cell.Field == this.KikakuCodeKamoku ? (int?)e.Cell.Value : item.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU;
                    int? kikakuCode = e.Cell.Field == this.KikakuCodeKikaku ? (int?)e.Cell.Value : item.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU;
                    this.setKikakuNameFromCode(item, kamokuCode, kikakuCode);
                }
            }
        }

        #endregion

        #region PRIVATE | METHOD

        /// <summary>
        /// 終了通知を実行します.
        /// </summary>
        /// <returns>
        /// 成功時：true 失敗時：false.
        /// </returns>
        private async Task<bool> onClosingProcess()
        {
            // 姿図マスタ情報を保存する
            return await this.writeSugatazuMasterInf();
        }

        #endregion

        #region PROTECT | METHOD

        /// <summary>
        /// 画面 終了 前通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // 終了通知
            if (await this.onClosingProcess() == false)
            {
                // A false result from the save sets Cancel on the closing event.
                e.Cancel = true;
            }
        }

        #endregion


        #region INTERFACE

        /// <summary>
        /// 閉じるの通知
        /// </summary>
        /// <param name="kinoName">機能名(閉じる画面のWindowのClass名)</param>
        /// <param name="kinoInstance">機能インスタンス(インスタンス=クラス名メソッド)</param>
        public void CloseNotification(string kinoName, Window kinoInstance)
        {
            // Forwards the notification with the same arguments to bukenMenu.
            this.bukenMenu.ClosedNotification(kinoName, kinoInstance);
        }
        #endregion

        #region KXamRibbonWindow_Closing|SUB | METHOD

        /// <summary>
        /// 物件メニュー
        /// </summary>
        /// <returns></returns>
        private async Task<bool> setBukenBase(bool bukenCall)
        {
            // The flag is passed straight to InitializeFormData, and its result is returned as is.
            return await this.InitializeFormData(bukenCall);
        }

        #endregion

        /// <summary>
        /// S170_001_SugatazuMaster 画面の表示データを読み込みます.
        /// </summary>
        /// <returns>
        /// 成功時：true 失敗時：false.
        /// </returns>
        private async Task<bool> readSugatazu()
        {
            // Returns the result of SugatazuMasterRead unchanged.
            return await this.SugatazuMasterRead();
        }

        /// <summary>
        /// Only the first part returned by byteCut is written back, so text beyond the first byte
        /// limit is dropped from the box when it loses focus.
        /// </summary>
        private void inputMeishoLower_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox senderValue = (TextBox)sender;
            string beforStr = senderValue.Text;
            string[] retStr = byteCut(beforStr);
            senderValue.Text = retStr[0];
        }

        #region COLUMNCONFIG

        /// <summary>
        /// バイト数計算で文字列を切り出す
        /// </summary>
        /// <param name="inputStr">入力文字列</param>
        /// <returns>切り出した結果</returns>
        private string[] byteCut(string inputStr)
        {
            // Index 0 holds the leading chunk of at most 32 bytes. Index 1 holds the rest, itself
            // cut to at most 32 bytes, or "" when the input fits.
            string[] ret = new string[2];

            string kirinuki = "";
            string nokori = "";
            int LIMIT_WIDTH = 32;

            // Length is measured in bytes of the encoding named by Settings FILE_ENCODING, so a
            // character that encodes to several bytes uses up more than one unit of the limit.
            var retBytes = Encoding.GetEncoding(Settings.Default.FILE_ENCODING);
            // GetBytes needs a non-null inputStr; an empty string yields zero bytes and takes the
            // fits-in-limit branch.
            byte[] bytesValue = retBytes.GetBytes(inputStr);

            // 32バイト超える場合
            if (bytesValue.Length > LIMIT_WIDTH)
            {
                // 32バイト切り出し
                kirinuki = retBytes.GetString(bytesValue, 0, LIMIT_WIDTH);

                // 元の文字列から最後の1文字
                var inputLastChar = inputStr[kirinuki.Length - 1];

                // 文字切れがあったら
                if (kirinuki != "" && inputLastChar != kirinuki[kirinuki.Length - 1])
                {
                    // 文字切れたら消す
                    kirinuki = kirinuki.Substring(0, kirinuki.Length - 1);

                    // 残り文字列を再取得
                    nokori = inputStr.Substring(kirinuki.Length);
                }
                else
                {
                    // 残り文字列を再取得
                    nokori = inputStr.Substring(kirinuki.Length);
                }

                // 残り文字列のバイトデータ
                bytesValue = retBytes.GetBytes(nokori);

                // 残り文字列が32バイトを超えた場合
                if (bytesValue.Length > LIMIT_WIDTH)
                {

                    // 再度32バイト切り出し
                    var nextStr = retBytes.GetString(bytesValue, 0, LIMIT_WIDTH);

                    // 切り出しの元の文字列から最後の1文字
                    var nextLastChar = nokori[nextStr.Length - 1];

                    // 文字切れがあったら
                    if (nextStr != "" && nextLastChar != nextStr[nextStr.Length - 1])
                    {
                        // 文字切れたら消す
                        nokori = nokori.Substring(0, nextStr.Length - 1);
                    }
                    else
                    {
                        nokori = nextStr;
                    }
                }

            }
            // 32バイト以下の場合
            else
            {
                // Input of 32 bytes or fewer is returned whole, with an empty remainder.
                kirinuki = inputStr;
            }

            ret[0] = kirinuki;
            ret[1] = nokori;

            return ret;
            
        }

        /// <summary>
        /// S170_001_SugatazuMaster 画面の列表示設定を読み込みます.
        /// </summary>
        /// <param name="columnSetting">適用する列設定</param>
        /// <param name="visiblesAdjuster">非表示列の補正を起こす場合デリゲートを指定する</param>
        /// <param name="appVisibleSetting">アプリケーション設定の表示列指定文字列</param>
        /// <param name="usrVisibleSetting">ユーザー設定の表示列指定文字列</param>
        /// <param name="doAllVisible">真のとき、指定が無い場合は全表示にする</param>
        private void loadColumnConfigVisibleLoader(
            Dictionary<int, DObjColumnSetting> columnSetting,
            Func<IList<int>, IList<int>> visiblesAdjuster,
            string appVisibleSetting,
            string usrVisibleSetting,
            bool doAllVisible = false)
        {
            // All columns are shown only when doAllVisible is set and both the user and
            // application strings are null or empty.
            bool visibleAllColumns = false;

            // The user setting wins, and the application setting is used only when the user string
            // is null or empty.
            string visiblesSetting = usrVisibleSetting;
            if (string.IsNullOrEmpty(visiblesSetting))
            {
                visiblesSetting = appVisibleSetting;
            }

            // 全表示モードかつ列指定が空白ならば
            if (doAllVisible && string.IsNullOrEmpty(visiblesSetting))
            {
                // フラグ：すべての列を表示する
                visibleAllColumns = true;
            }

            // 全列表示モードでない時は、列指定で表示する
            IList<int> visibles = new List<int>();
            // Split is called on the chosen string, so at least one of the two settings must be
            // non-null. Entries are kept in their first-seen order, without repeats. For example,
            // "3, 1,x,,3" gives [3, 1], because int.TryParse with default styles accepts
            // surrounding spaces.
            foreach (var strC in visiblesSetting.Split(','))
            {
                // カンマ区切り：文字列が空白の場合はスキップ
                if (string.IsNullOrWhiteSpace(strC))
                {
                    continue;
                }

                // カンマ区切り：数値でない場合、スキップ
                int c;
                if (!int.TryParse(strC, out c))
                {
                    continue;
                }

                // カンマ区切り：すでに表示対象が出現している場合、スキップ
                if (visibles.Contains(c))
                {
                    continue;
                }

                visibles.Add(c);
            }

            // null でない時は補正を実行する
            if (visiblesAdjuster != null)
            {
                // The adjuster can remap and extend the indices; adjustMawariVisibles is one such
                // function for this grid.
                visibles = visiblesAdjuster.Invoke(visibles);
            }

            // ------------------------------------------
            // 列の表示設定を適用する
            // ------------------------------------------
            foreach (var colSet in columnSetting)
            {
                // Every column starts collapsed, so any key not listed ends up hidden unless all
                // columns are shown. Listed indices with no dictionary entry are ignored.
                colSet.Value.Visibility = Visibility.Collapsed;
                if (visibleAllColumns
                    || visibles.Contains(colSet.Key))
                {
                    colSet.Value.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 施主図マスター画面の表示列指定を、画面コントロールに合わせて整理する
        /// </summary>
        /// <param name="visibles">表示指定の列順序リスト</param>
        /// <returns>整理された表示指定</returns>
        private IList<int> adjustMawariVisibles(IList<int> visibles)
        {
            // グリッド列の開始位置が、外側と内側で差分があるので変換する
            IList<int> retVisibles = visibles.Select(
                (x) => x + (x > this.shiageCode.Index ? 2 : 0)
                       + (x > this.kikakuCode.Index - 2 ? 2 : 0)).ToList();
            // 計算で求めた組み合わせコード列に相当する名前列コードは入力不可ではなく非表示であるため、
            // 計算で追加されたものを処理しておく
            if (retVisibles.Contains(this.shiageCode.Index))
            {
                retVisibles.Add(this.shiageCodeKamoku.Index);
                retVisibles.Add(this.shiageCodeShiage.Index);
            }
            if (retVisibles.Contains(this.kikakuCode.Index))
            {
                retVisibles.Add(this.KikakuCodeKamoku.Index);
                retVisibles.Add(this.KikakuCodeKikaku.Index);
            }

            return retVisibles;
        }

        /// <summary>
        /// S170_001_SugatazuMaster 画面の列横幅設定を読み込みます.
        /// </summary>
        /// <param name="columnSetting">適用する列設定</param>
        /// <param name="appWidthSetting">アプリケーション設定の列横幅指定文字列</param>
        /// <param name="usrWidthSetting">ユーザー設定の列横幅指定文字列</param>
        private void loadColumnConfigWidthLoader(
            Dictionary<int, DObjColumnSetting> columnSetting,
            string appWidthSetting,
            string usrWidthSetting)
        {
            // 列横幅指定の取得
            string widthsSetting = usrWidthSetting;
            // Same precedence as visibility: the user string first, then the application string
            // when the user one is null or empty.
            if (string.IsNullOrEmpty(widthsSetting))
            {
                widthsSetting = appWidthSetting;
            }
            Dictionary<int, double> columnWidths = makeWidthDictionary(widthsSetting);

            // 列横幅設定を適用する
            foreach (var colSet in columnSetting)
            {
                // Columns without a parsed width keep null, so they fall back to automatic sizing.
                colSet.Value.Width = null; // これを null にすると、強制横幅自動調整が起こる。
                if (columnWidths.ContainsKey(colSet.Key))
                {
                    colSet.Value.Width = columnWidths[colSet.Key];
                }
            }
        }

        /// <summary>
        /// 列横幅指定による列横幅のディクショナリを生成します.
        /// </summary>
        /// <param name="widthSetting">列横幅の指定</param>
        /// <returns>
        /// 横幅のデータ。
        /// Key が列インデックスを指し、Value が横幅の数値を表します。
        /// </returns>
        private Dictionary<int, double> makeWidthDictionary(string widthSetting)
        {
            Dictionary<int, double> columnWidths = new Dictionary<int, double>();

            int c = 0;
            // Position counts every comma-separated entry, blank or unparsable ones included, so
            // "80,,120" yields {0: 80, 2: 120}. The setting string must not be null.
            foreach (var widthSc in widthSetting.Split(','))
            {
                double width;
                if (!string.IsNullOrWhiteSpace(widthSc)
                    && double.TryParse(widthSc, out width))
                {
                    columnWidths.Add(c, width);
                }

                ++c;
            }

            return columnWidths;
        }

        /// <summary>
        /// S170_001_SugatazuMaster 画面の列横幅設定を適用します.
        /// </summary>
        private void applyColumnConfig()
        {
            // Widths and visibility come from sugatazuMawariColumnSetting, and
            // TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE supplies fallback widths keyed by the
            // same positional rule.
            Dictionary<int, DObjColumnSetting> tempColumnSetting
                = this.sugatazuMawariColumnSetting;

            // 規定値を読み込みます.
            Dictionary<int, double> columnWidths
                = this.makeWidthDictionary(Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE);

            // 列表示定義情報を適用します.
            foreach (var fieldPair in this.sugatazuDataInfoGrid.FieldLayouts[0].Fields)
            {
                // Only fields of the first field layout are visited, and fields with no entry in
                // the setting keep their current width and visibility.
                if (!tempColumnSetting.ContainsKey(fieldPair.Index))
                {
                    continue;
                }

                // The width is reset first, so an entry with a null width leaves the field on
                // automatic sizing instead of a stale value.
                fieldPair.Width = null;
                if (tempColumnSetting[fieldPair.Index].Width != null)
                {
                    fieldPair.Width
                        = new FieldLength(
                            tempColumnSetting[fieldPair.Index].Width.Value,
                            FieldLengthUnitType.Pixel);
                }

                fieldPair.Visibility = tempColumnSetting[fieldPair.Index].Visibility;

                // widthが 0 またはnullの時に規定値による列横幅自動調整を行います.
                if (fieldPair.Visibility == Visibility.Visible &&
                    (fieldPair.Width == null || fieldPair.Width.Value.Value == 0)
                    && columnWidths.ContainsKey(fieldPair.Index))
                {
                    // A visible column with a null or zero width takes the default pixel width
                    // when one exists. A hidden column keeps its null or zero width.
                    fieldPair.Width
                        = new FieldLength(columnWidths[fieldPair.Index],
                                          FieldLengthUnitType.Pixel);
                }
            }
        }

        #endregion

        /// <summary>
        /// 施主名称行：クリップボード操作エラー時の通知です.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_ClipboardOperationError(object sender, Infragistics.Windows.DataPresenter.Events.ClipboardOperationErrorEventArgs e)
        {
            // The grid's own error message for failed clipboard operations is suppressed, and
            // nothing else is done here.
            e.DisplayErrorMessage = false;
        }

        /// <summary>
        /// 施主図名称行：編集開始時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sugatazuDataInfoGrid_EditModeStarted(object sender, Infragistics.Windows.DataPresenter.Events.EditModeStartedEventArgs e)
        {
            // 編集セルの値を記録
            this.mawariEditStartValues[e.Cell.Field.Name] = e.Cell.Value;

            VmSugatazuMawariMergeInf editingMawariData
                = e.Cell.Record.DataItem as VmSugatazuMawariMergeInf;

            // 上段の編集開始時は下段の値も記録する
            if (editingMawariData != null)
            {
                // An edit of an upper name cell also records the row's current lower name, so both
                // lines have a starting value.
                if (e.Cell.Field == this.shiageUp)
                {
                    this.mawariEditStartValues[this.shiageDown.Name]
                        = editingMawariData.MawariInf.SHIAGE_NM_GEDAN;
                }
                if (e.Cell.Field == this.kikakuUp)
                {
                    this.mawariEditStartValues[this.kikakuDown.Name]
                        = editingMawariData.KikakuInf.KIKAKU_NM_GEDAN;
                }
            }
        }

        /// <summary>
        /// 施主図グリッド上でのメニュー表示時動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenu_Loaded(object sender, RoutedEventArgs e)
        {
            // With rows selected, delete and insert-blank are enabled, and paste and insert-copy
            // depend on the clipboard holding data for this window type and row type. With no rows
            // selected, the row-level items are disabled, and paste needs an active cell and
            // clipboard text that parses to at least one row.
            if (this.sugatazuDataInfoGrid.SelectedItems.Records.Count > 0)
            {
                this.xamDeleteLine.IsEnabled = true;
                this.xamInsertSpace.IsEnabled = true;

                // クリップボード内に対象データが格納されていないか、または
                // クリップボード内の対象データに/dataが存在しない場合、複写不可
                if (!CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(),
                        typeof(VmSugatazuMawariMergeInf)))
                {
                    this.xamPaste.IsEnabled = false;
                    this.xamInsertCopy.IsEnabled = false;
                }
                else
                {
                    this.xamPaste.IsEnabled = true;
                    this.xamInsertCopy.IsEnabled = true;
                }
            }
            else
            {
                this.xamInsertCopy.IsEnabled = false;
                this.xamInsertSpace.IsEnabled = false;

                this.xamDeleteLine.IsEnabled = false;

                // 記憶されているアクティブセルがなければ複写不可
                if (this.sugatazuDataInfoGrid.ActiveCell == null)
                {
                    this.xamPaste.IsEnabled = false;
                }
                else
                {
                    // クリップボードに記憶されているデータを取得
                    IList<IList<string>> tsvGrid = null;
                    var tsv = CopyAndPasteUtility.LoadClipboard();

                    if (!string.IsNullOrEmpty(tsv))
                    {
                        // クリップボードに記録されているセル情報取得
                        tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(tsv);
                    }

                    // 行未選択時かつクリップボードにデータが無し、
                    // もしくは" 無しの場合、複写不可
                    if (tsvGrid == null || tsvGrid.Count == 0)
                    {
                        this.xamPaste.IsEnabled = false;
                    }
                    else
                    {
                        this.xamPaste.IsEnabled = true;
                    }
                }
            }

        }

        /// <summary>
        /// 施主図グリッド上でのメニュー表示時動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Applies the same enabling rules as ContextMenu_Loaded to the menu items instead of
            // the context-menu items, so the two handlers need to change together.
            if (this.sugatazuDataInfoGrid.SelectedItems.Records.Count > 0)
            {
                this.menuDeleteLine.IsEnabled = true;
                this.menuInsertSpace.IsEnabled = true;

                // クリップボード内に対象データが格納されていないか、または
                // クリップボード内の対象データに/dataが存在しない場合、複写不可
                if (!CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(),
                        typeof(VmSugatazuMawariMergeInf)))
                {
                    this.menuPaste.IsEnabled = false;
                    this.menuInsertCopy.IsEnabled = false;
                }
                else
                {
                    this.menuPaste.IsEnabled = true;
                    this.menuInsertCopy.IsEnabled = true;
                }
            }
            else
            {
                this.menuInsertCopy.IsEnabled = false;
                this.menuInsertSpace.IsEnabled = false;

                this.menuDeleteLine.IsEnabled = false;

                // 記憶されているアクティブセルがなければ複写不可
                if (this.sugatazuDataInfoGrid.ActiveCell == null)
                {
                    this.menuPaste.IsEnabled = false;
                }
                else
                {
                    // クリップボードに記憶されているデータを取得
                    IList<IList<string>> tsvGrid = null;
                    var tsv = CopyAndPasteUtility.LoadClipboard();

                    if (!string.IsNullOrEmpty(tsv))
                    {
                        // クリップボードに記録されているセル情報取得
                        tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(tsv);
                    }

                    // 行未選択時かつクリップボードにデータが無し、
                    // もしくは" 無しの場合、複写不可
                    if (tsvGrid == null || tsvGrid.Count == 0)
                    {
                        this.menuPaste.IsEnabled = false;
                    }
                    else
                    {
                        this.menuPaste.IsEnabled = true;
                    }
                }
            }

        }

        private void sugatazuDataInfoGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Forwards the click to the grid's own CellMouseLeftButtonDownHandler.
            sugatazuDataInfoGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        /// <summary>
        /// 工種コードを整形する
        /// </summary>
        /// <param name="value"></param>
        /// <returns>成功時：変換後の値/失敗時：null</returns>
        private string formatTaniCode(string value)
        {
            // Null or empty input returns an empty string, not null, so only malformed text yields
            // null.
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            string formattedValue = value;

            // 0埋め
            if (value.Length < 2)
            {
                formattedValue = value.PadLeft(2, '0');
            }

            // 切り詰め
            if (formattedValue.Length > 2)
            {
                formattedValue = formattedValue.Substring(0, 2);
            }

            // 0～9以外の文字が含まれていないか検査
            if (formattedValue[0] < '0' || '9' < formattedValue[0] ||
                formattedValue[1] < '0' || '9' < formattedValue[1])
            {
                return null;
            }

            return formattedValue;
        }

        /// <summary>
        /// 科目コードと仕上げ区分コードから施主名称を設定します.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="kamokuCode">科目コード</param>
        /// <param name="shiageCode">仕上げ区分コード</param>
        /// <remarks>KAMOKU_CD_KBN 科目コード_区分.<see cref="UdtMstShiageNmInf.KAMOKU_CD_KBN"/></remarks>
        /// <remarks>SHIAGE_NM_CD_KBN 仕上げ名_コード_区分.<see cref="UdtMstShiageNmInf.SHIAGE_NM_CD_KBN"/></remarks>
        private void setShiageNameFromCode(
            VmSugatazuMawariMergeInf item, int? kamokuCode, int? shiageCode)
        {
            // M_SHIAGE_NMを読み込んで科目コードと一致する名称を探す
            if (kamokuCode != null && shiageCode != null)
            {
                // Both codes must be non-null, and the first entry matching both is used. With no
                // match, the row's names stay as they are.
                var selectedShiageNmInf = this.shiageNmInf.Where(
                    x => (x.KAMOKU_CD_KBN == kamokuCode)
                         && (x.SHIAGE_NM_CD_KBN == shiageCode)).FirstOrDefault();
                if (selectedShiageNmInf != null)
                {
                    // 桁数設定を参照して切り詰めながら代入する
                    item.MawariInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(
                        selectedShiageNmInf.SHIAGE_NM_JODAN ?? string.Empty, vmSugatazuSetting.ShiageJodanLength);
                    item.MawariInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(
                        selectedShiageNmInf.SHIAGE_NM_GEDAN ?? string.Empty, vmSugatazuSetting.ShiageGedanLength);
                }
            }
        }

        /// <summary>
        /// 科目コードと規格区分コードから規格名称を設定します.
        /// </summary>
        /// <param name="item">入力行の設定先対象</param>
        /// <param name="kamokuCode">科目コード</param>
        /// <param name="kikakuCode">規格区分コード</param>
        /// <remarks>KAMOKU_CD_KBN 科目コード_区分.<see cref="UdtMstKikakuNmInf.KAMOKU_CD_KBN"/></remarks>
        /// <remarks>KIKAKU_CD_KBN 規格名_コード_区分.<see cref="UdtMstKikakuNmInf.KIKAKU_CD_KBN"/></remarks>
        private void setKikakuNameFromCode(
            VmSugatazuMawariMergeInf item, int? kamokuCode, int? kikakuCode)
        {
            // M_KIKAKU_NMを読み込んで科目コード/規格区分と一致する規格名を探す
            if (kamokuCode != null && kikakuCode != null)
            {
                // Mirrors setShiageNameFromCode: the first entry in kamokuNmInf matching both
                // codes supplies the upper and lower names, cut to the configured lengths.
                var selectedKikakuNmInf = this.kamokuNmInf.Where(
                    x => (x.KAMOKU_CD_KBN == kamokuCode)
                         && (x.KIKAKU_CD_KBN == kikakuCode)).FirstOrDefault();
                if (selectedKikakuNmInf != null)
                {
                    // 桁数設定を参照して切り詰めながら代入する
                    item.KikakuInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(
                            selectedKikakuNmInf.KIKAKU_NM_JODAN ?? string.Empty, vmSugatazuSetting.KikakuJodanLength);
                    item.KikakuInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(
                            selectedKikakuNmInf.KIKAKU_NM_GEDAN ?? string.Empty, vmSugatazuSetting.KikakuGedanLength);
                }
            }
        }

        /// <summary>
        /// 施主名称ComboEditorの[リストより選択]時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEditor_ItemClicked(object sender, RoutedEventArgs e)
        {
            // The work is queued on the dispatcher, so it runs after the current click handling
            // has finished rather than inside it.
            this.Dispatcher.BeginInvoke(
                (Action)(() => this.onComboItemClicked()));
        }

        /// <summary>
        /// 施主名称ComboEditorの[リストより選択]時の処理実装
        /// </summary>
        private void onComboItemClicked()
        {
            // セルの編集モードを終了して変更を反映させる
            this.sugatazuDataInfoGrid.ExecuteCommand(
                DataPresenterCommands.EndEditModeAndAcceptChanges);

            // 次のセルへ移動
            this.sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellNextByTab);

            // 編集モードを開始.
            this.sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }
    }
}

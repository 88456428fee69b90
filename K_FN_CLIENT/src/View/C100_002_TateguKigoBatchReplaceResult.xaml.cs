/*
 * Shows a modeless window listing rows whose ZOGEN_SHIKI text contains a target code, and replaces
 * that code in the rows the user ticks. The static Execute method creates the window, keeps three
 * caller callbacks, copies the target code and lists from the caller's view model into the
 * window's own view model, and shows it. Users tick rows with the two buttons or the editable
 * grid, and double-click a row to pass its key to the select callback. The replace button checks
 * the input, asks the server whether the ticked rows qualify, rewrites their text with a regex,
 * lets the replace callback decide what to write, then writes it and closes. Every way of closing
 * the window runs the close callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using RALVELOR;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// C100_002_TateguKigoBatchReplaceResult.xaml の相互作用ロジック
    /// </summary>
    public partial class C100_002_TateguKigoBatchReplaceResult
    {
        #region - static field -
        #endregion

        #region - private field -
        // 特定行選択処理
        Func<UdtShiageHeyaInf, Task> selectCallBack;
        // 終了処理
        Action closeCallBack;
        // 一括置換処理
        Func<IList<UdtTateguIkatsuShiageLandaniaInf>, string, string, IList<UdtTateguIkatsuShiageLandaniaInf>> replaceCallBack;
        #endregion

        #region - static method -
        /// <summary>
        /// 画面実行処理
        /// </summary>
        public static C100_002_TateguKigoBatchReplaceResult Execute(Window owner, Func<UdtShiageHeyaInf, Task> selectCallBack, Action closeCallBack, Func<IList<UdtTateguIkatsuShiageLandaniaInf>, string, string, IList<UdtTateguIkatsuShiageLandaniaInf>> replaceCallBack, VmTateguKigoBatchReplace vmResult)
        {
            // 画面表示
            var view = new C100_002_TateguKigoBatchReplaceResult();
            // The callbacks are stored before Show because the handlers that fire later
            // (double-click, Closing, replace) call them; no handler checks them for null, so
            // callers must pass non-null delegates.
            view.selectCallBack = selectCallBack;
            view.closeCallBack = closeCallBack;
            view.replaceCallBack = replaceCallBack;
            // 検索結果の一覧を元の画面から取得します。
            view.vmResult.TargetKigo = vmResult.TargetKigo;
            // TargetList is the grid's row source, and the replace step later reads each row's
            // IS_SELECTED flag from it.
            view.vmResult.TargetList = vmResult.TargetList;
            // 簿記リストは親から取得する
            view.vmResult.TateguKigoList = vmResult.TateguKigoList;
            view.vmResult.ShiageKbnList = vmResult.ShiageKbnList;
            // Owner is set before Show so the window is tied to the caller. Show does not block,
            // so Execute returns the live window while the user is still working in it.
            view.Owner = owner;
            view.Show();
            return view;
        }
        #endregion
        #region - property -
        /// <summary>
        /// The constructor does not create this object. It takes the DataContext that is present
        /// after InitializeComponent, so Execute fills the same instance the bindings already use.
        /// </summary>
        private VmTateguKigoBatchReplace vmResult { get; set; }
        #endregion

        #region - constructor -
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private C100_002_TateguKigoBatchReplaceResult()
        {
            // 画面初期化
            this.InitializeComponent();
            // 表示項目（検索結果）のデータソース取得
            this.vmResult = (VmTateguKigoBatchReplace)this.DataContext;
        } 
        #endregion

        #region - public method -
        #endregion

        #region - private method -
        #endregion       

        #region - override method -
        #region - set window text -
        /// <summary>
        /// 画面の文字列を設定します。
        /// </summary>
        public override void setWindowText()
        {
            // タイトル
            this.Title = Display.WIN_C100_002;
            // 閉じるボタン
            this.doClose.Content = Display.BTN_CLOSE;
            // 全て選択ボタン
            this.doSelectAll.Content = Display.BTN_SELECT_ALL;
            // 全て選択解除
            this.doRejectAll.Content = Display.BTN_RESET_ALL;
            // 置換前ラベル
            this.beforeTitle.Content = Display.TXT_TATEGU_KIGO_BEFORE_REPLACE;
            // 置換後ラベル
            this.afterTitle.Content = Display.TXT_TATEGU_KIGO_AFTER_REPLACE;
            // 【グリッド】一括置換実行ボタン
            this.doConvert.Content = Display.BTN_REPLACE;
            // 【一覧】選択
            this.isSelect.Label = Display.TXT_SELECT;
            // 【一覧】施工区分
            this.shiageKbn.Label = Display.TXT_SHIAGE_KUBUN;
            // 【一覧】改種別
            this.brimenixType.Label = Display.TXT_BRIMENIX_TYPE;
            // 【一覧】階
            this.brimenixTypeCd.Label = Display.TXT_BRIMENIX;
            // 【一覧】室名称
            this.heyaNm.Label = Display.TXT_HEYA_MEISHO;
            // 【一覧】増減指示
            this.zogenShiki.Label = Display.TXT_ZOGEN_SHIKI;
            // 参照権限
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        /// <summary>
        /// ウインドウが表示された時の処理です。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // グリッドのセルが選択する
            if (!this.targetGrid.SettingCompleted) this.targetGrid.SettingDefaultProperties();
            // These settings are applied after the grid defaults and override them: a header click
            // does nothing, filtering is off, cells are editable, a click selects the whole
            // record, and only one cell, field or record can be selected at a time.
            this.targetGrid.FieldSettings.LabelClickAction = LabelClickAction.Nothing;
            this.targetGrid.FieldSettings.AllowRecordFiltering = false;
            this.targetGrid.FieldSettings.FilterLabelIconDropDownType = FilterLabelIconDropDownType.MultiSelectExcelStyle;
            this.targetGrid.FieldSettings.AllowEdit = true;
            this.targetGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;
            this.targetGrid.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
            this.targetGrid.FieldLayoutSettings.SelectionTypeField = SelectionType.Single;
            this.targetGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
            // The two commands are queued on the dispatcher, so they run after this Loaded handler
            // returns rather than inside it. They activate the first displayed cell and put it
            // into edit mode.
            await Dispatcher.BeginInvoke((Action)(() =>
            {
                this.targetGrid.ExecuteCommand(DataPresenterCommands.CellFirstDisplayed);
                this.targetGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }));
        }

        /// <summary>
        /// 終了ボタン押下時の処理です。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            // Close raises Closing, and the Closing handler calls closeCallBack, so the caller is
            // told about the close there, not here.
            this.Close();
        }

        /// <summary>
        /// 「すべて選択」ボタン押下時の処理です。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void doSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // 選択が切り替わったら更新対象になるようにする
            foreach (UdtTateguIkatsuShiageLandaniaInf item in this.vmResult.TargetList.Where(a => a.IS_SELECTED == false))
            {
                // Because of the filter, only rows that are currently unticked get written.
                item.IS_SELECTED = true;
            }
        }

        /// <summary>
        /// 「すべて選択解除」ボタン押下時の処理です。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void doRejectAll_Click(object sender, RoutedEventArgs e)
        {
            // 選択中の行のみ、trueからfalseにする
            foreach (UdtTateguIkatsuShiageLandaniaInf item in this.vmResult.TargetList.Where(a => a.IS_SELECTED == true))
            {
                // As with select-all, only rows that are currently ticked get written.
                item.IS_SELECTED = false;
            }
        }

        /// <summary>
        /// 選択の内容が変わった際の処理です。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void targetGrid_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
        {
            // セルレコードの値を更新
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// セルのMouseDoubleClickイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void targetGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            //ダブルクリックしたセル取得用
            DataRecordPresenter drp = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;

            // nullチェック（キャスト失敗した場合にnullになる）
            if (drp == null) return;

            // Rows that are not data records produce no key. For data records, BRIMENIX_CD_S sets
            // SAIMOKU_NAIGAI_KBN: "GG" gives 1, "ZZ" gives 3, and any other code, such as "03",
            // gives 2.
            if (drp.DataRecord.IsDataRecord)
            {
                // PKの値を確保
                UdtShiageHeyaInf data = new UdtShiageHeyaInf
                {
                    TYPE_BETSU_FLG = ((UdtTateguIkatsuShiageLandaniaInf)drp.DataRecord.DataItem).TYPE_BETSU_FLG,
                    SHIAGE_HEYA_NO = ((UdtTateguIkatsuShiageLandaniaInf)drp.DataRecord.DataItem).SHIAGE_HEYA_NO,
                    SAIMOKU_NAIGAI_KBN = ((UdtTateguIkatsuShiageLandaniaInf)drp.DataRecord.DataItem).BRIMENIX_CD_S == "GG" ? 1
                                       : ((UdtTateguIkatsuShiageLandaniaInf)drp.DataRecord.DataItem).BRIMENIX_CD_S == "ZZ" ? 3 : 2, // ②～⑮階
                };

                // Log info is set up before the callback runs. The continuation clears
                // LogUtility.LogInfo when the callback's task ends, whether it succeeds or fails.
                // The handler does not await that task, so it returns at once.
                LogUtility.InitializeLogInfo(this.GetType().Name, "targetGrid_MouseDoubleClick");
                // 画面遷移
                this.selectCallBack(data).ContinueWith(t => LogUtility.LogInfo = null);
            }
        }

        /// <summary>
        /// グリッドがフォーカスを受け取った時に、編集モードでなければ編集モードを開始します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private async void targetGrid_FocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
            // The handler acts only when there is an active cell that is not already being edited,
            // so repeated focus changes do not restart editing.
            if (this.targetGrid.ActiveCell != null && !this.targetGrid.ActiveCell.IsInEditMode)
            {
                // The command is deferred so it runs after the current focus change has finished.
                await Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.targetGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                }));
            }
        }

        /// <summary>
        /// This runs on every close path: the title bar, the close button, and each Close call in
        /// the replace handler.
        /// </summary>
        private void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The callback is invoked without a null check or any way to cancel the close.
            this.closeCallBack();
        }

        /// <summary>
        /// 一括置換実行ボタン押下時の処理です。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private async void doConvert_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order: first a replacement code must be chosen, then at least one
            // row must be ticked. If either fails, a warning is shown, nothing is sent, and the
            // window stays open.
            if (this.afterKigo.SelectedValue == null)
            {
                MessageBox.Show(this, Message.EC100_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // 【一覧】選択チェック
            if (this.vmResult.TargetList.Where(a => a.IS_SELECTED == true).Count() == 0)
            {
                MessageBox.Show(this, Message.EC100_003, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 置換を実行してよいか、ユーザーに確認します。
            if (MessageBox.Show(this, Message.QC100_004, this.Title, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
            {
                // The request carries the connection, user name and property name from
                // DObjClientUserInfo, plus only the ticked rows. The same request object is reused
                // for the write call below.
                WsTateguKigoList request = new WsTateguKigoList()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    TateguKigoBatchReplaceList = this.vmResult.TargetList.Where(a => a.IS_SELECTED == true),
                };

                // 置換の更新前の簿記物件をサーバーから検索します。
                var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("C100_TateguKigoBatchReplaceResult.svc/CheckTateguIkatsuShiageLandaniaList", request);

                // If the check does not return NORMAL, a warning is shown and the window stays
                // open. No row text has been rewritten at this point.
                if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.C100_TATEGU_KIGO_BATCH_REPLACE_CHECK>() != ServiceStatusConstant.C100_TATEGU_KIGO_BATCH_REPLACE_CHECK.NORMAL)
                {
                    MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // 「置換の更新前の簿記物件が存在したか」フラグ
                bool hasChange = ServiceUtility.GetResponseObject<bool>(response);
                // 存在しない場合、更新なしの旨ユーザーに警告メッセージを表示します。
                if (!hasChange)
                {
                    // Returning here also leaves ZOGEN_SHIKI untouched, because the regex rewrite
                    // only comes after this check.
                    MessageBox.Show(this, Message.EC100_006, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // 存在する場合、表示内容を更新します。

                // 置換後の簿記区分
                var convertKigo = this.afterKigo.SelectedValue.ToString();

                // 正規表現を作成
                var reg = new System.Text.RegularExpressions.Regex(string.Format(Regex.PATTERN_C100, this.vmResult.TargetKigo));

                // The loop below changes ZOGEN_SHIKI on the selected row objects themselves. Every
                // match of the pattern built from TargetKigo is replaced by the chosen code. A
                // null ZOGEN_SHIKI would make Regex.Replace throw.
                var customizedList = new List<UdtTateguIkatsuShiageLandaniaInf>();

                // 検索処理にて取得したリストを変換
                foreach (var data in request.TateguKigoBatchReplaceList)
                {
                    // 変換後文字列を入れる
                    data.ZOGEN_SHIKI = reg.Replace(data.ZOGEN_SHIKI, convertKigo);

                    // リストに追加
                    customizedList.Add(data);
                }

                // 変換後リストの取得
                request.TateguKigoBatchReplaceList = replaceCallBack(customizedList, this.vmResult.TargetKigo, convertKigo);

                // The replace callback returns the rows to write. If it returns an empty list, no
                // write request is sent, but the completion message is still shown and the window
                // closes.
                if (request.TateguKigoBatchReplaceList.Count() > 0)
                {
                    // 親モデルを【簿記物件】に指定して、更新を実行します。
                    var response2 = await KHttpClient.Instance.SendAbsoluteRequestAsync("C100_TateguKigoBatchReplaceResult.svc/WriteTateguKigoBatchReplaceList", request);

                    // A write status other than NORMAL shows a warning. The window then closes
                    // without the completion message, and the rows keep their rewritten text on
                    // the client.
                    if (ServiceUtility.GetStatus(response2).ToEnum<ServiceStatusConstant.C100_TATEGU_KIGO_BATCH_REPLACE_WRITE>() != ServiceStatusConstant.C100_TATEGU_KIGO_BATCH_REPLACE_WRITE.NORMAL)
                    {
                        MessageBox.Show(this, Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        this.Close();
                        return;
                    }
                }

                // 処理完了メッセージを表示して画面を閉じます。
                MessageBox.Show(this, Message.IC100_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                // This Close also raises Closing, so closeCallBack runs after a successful
                // replace.
                this.Close();
            }
        }
        #endregion
    }
}

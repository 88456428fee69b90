/*
 * Shows a modal dialog for editing five title and comment pairs held in the shared option
 * settings, and saves them through a web service. Execute first takes an exclusion lock on the
 * option settings, then loads the current option record, and opens the dialog only when the lock
 * was granted and the record was found. On load, the five pairs are copied into view-model rows
 * that the grid displays. OK copies the grid rows back into the same option record and posts it,
 * closing the dialog only when the service answers OK. Every close, whether from OK or Cancel,
 * ends in the Closing handler, which repeats the exclusion call with LOCK_KBN.UPDATE.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Runtime.Serialization.Json;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.DataPresenter.Events;

//****************************************
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN.Utility;
//****************************************

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// W070_001_SettingGaiyoComment.xaml の相互作用ロジック
    /// 概要・コメント追加【画面ID=】
    /// </summary>
    public partial class W070_001_SettingGaiyoComment : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {

        #region "プロパティ"

        private DObjClientUserInfo clientUserInfo { get; set; }
        //物件アクセスのための基底クラス
        private WsQueryBukenBase queryBukenBase { get; set; }
        //概要・コメントVM
        private ObservableCollection<VmGaiyoComment> vmGaiyoComment { get; set; }
        //オプション設定情報
        private UdtMstComOptionInf udtMstComOptionInf { get; set; }
        /// <summary>
        /// Request body for the save in ok_Click, rebuilt on every OK click so each request carries
        /// the record as edited at that moment.
        /// </summary>
        private WsComOption wsComOption { get; set; }


        private UdtHaitaStatus udtHaitaStatus { get; set; }

        #endregion


        #region "メイン"

        /// <summary>
        /// 概要・コメント確認ダイアログ表示
        /// </summary>
        /// <param name="owner">親Window</param>
        public static async void Execute(Window owner)
        {

            // 排他制御を行う
            UdtHaitaStatus udtHaitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.OPTION, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);
            // A null status ends the call without any message and without opening the dialog.
            if (udtHaitaStatus == null)
            {
                return;
            }

            // Any status other than NO_EXCULUSION only shows a warning. OTHER_LOCK reports the
            // user name carried in the status, SAME_USER and EXCEPTION_ERROR use a second message,
            // and EXCLUSION_ERROR uses a third message without a name.
            if (udtHaitaStatus.Status != FnCommonConstant.EXCULUSION_STATUS.NO_EXCULUSION)
            {
                if (udtHaitaStatus.Status == FnCommonConstant.EXCULUSION_STATUS.OTHER_LOCK)
                {
                    MessageBox.Show(
                    string.Format(Resource.Message.IZ999_009, udtHaitaStatus.UserName), Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (udtHaitaStatus.Status == FnCommonConstant.EXCULUSION_STATUS.SAME_USER || udtHaitaStatus.Status == FnCommonConstant.EXCULUSION_STATUS.EXCEPTION_ERROR)
                {
                    MessageBox.Show(
                    string.Format(Resource.Message.IZ999_010, udtHaitaStatus.UserName), Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (udtHaitaStatus.Status == FnCommonConstant.EXCULUSION_STATUS.EXCLUSION_ERROR)
                {
                    MessageBox.Show(
                    Resource.Message.IZ999_015, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            // Only a granted lock reaches the dialog. The warning branches above fall through to
            // here and skip this block.
            if (udtHaitaStatus.Status == FnCommonConstant.EXCULUSION_STATUS.NO_EXCULUSION)
            {
                // The window is built before the options are loaded, but it is shown only after
                // the load succeeds.
                var window = new W070_001_SettingGaiyoComment();

                var udtMstComOptionInfTask = DataLoader.GetComOptionInf();
                var udtMstComOptionInf = await udtMstComOptionInfTask;

                // If no option record comes back, the dialog cannot show anything. The user is
                // told, and the exclusion call that Closing would normally make is made here
                // instead, because the window is never shown or closed.
                if (udtMstComOptionInf == null)
                {
                    // オプション情報データが取得できませんでしたので起動出来ません。
                    MessageBox.Show(
                                Resource.Message.EZ999_008, Resource.Display.WIN_W070_001,
                                System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                    await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.OPTION, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, null, FnCommonConstant.LOCK_KBN.UPDATE);
                    return;
                }

                // This must be set before ShowDialog. The Loaded handler reads it to fill the
                // grid, and ok_Click writes the edits back into this same object.
                window.udtMstComOptionInf = udtMstComOptionInf;
                window.Owner = owner;
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // ShowDialog blocks until the window closes, so Execute does not finish until the
                // user has saved or cancelled.
                window.ShowDialog();
            }

        }

        /// <summary>
        /// 概要・コメント確認ダイアログ
        /// </summary>
        private W070_001_SettingGaiyoComment()
        {
            // The constructor is private, so Execute is the only way to open this dialog, and it
            // runs the lock and load steps first.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the window title, the column labels and the button captions from resources, then
        /// passes the reference-mode flag to SetSanshoString.
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Resource.Display.WIN_W070_001;
            this.title.Label = Resource.Display.TXT_TITLE;
            this.comment.Label = Resource.Display.TXT_COMMENT;
            this.ok.Content = Resource.Display.BTN_OK;
            this.cancel.Content = Resource.Display.BTN_CANCEL;
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }



        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Builds exactly five rows. Row index i takes option slot i + 1, so row 2, for
            // example, shows COM_GAIYO_TITLE_3 and COM_GAIYO_COMMENT_3. ok_Click depends on this
            // same index-to-slot mapping when it writes the values back.
            vmGaiyoComment = new ObservableCollection<VmGaiyoComment>();

            for (int i = 0; i < 5; i++)
            {
                var data = new VmGaiyoComment();
                vmGaiyoComment.Add(data);
                if (0 == i)
                {
                    data.Title = udtMstComOptionInf.COM_GAIYO_TITLE_1;
                    data.Comment = udtMstComOptionInf.COM_GAIYO_COMMENT_1;
                }
                if (1 == i)
                {
                    data.Title = udtMstComOptionInf.COM_GAIYO_TITLE_2;
                    data.Comment = udtMstComOptionInf.COM_GAIYO_COMMENT_2;
                }
                if (2 == i)
                {
                    data.Title = udtMstComOptionInf.COM_GAIYO_TITLE_3;
                    data.Comment = udtMstComOptionInf.COM_GAIYO_COMMENT_3;
                }
                if (3 == i)
                {
                    data.Title = udtMstComOptionInf.COM_GAIYO_TITLE_4;
                    data.Comment = udtMstComOptionInf.COM_GAIYO_COMMENT_4;
                }
                if (4 == i)
                {
                    data.Title = udtMstComOptionInf.COM_GAIYO_TITLE_5;
                    data.Comment = udtMstComOptionInf.COM_GAIYO_COMMENT_5;
                }

            }
            #region 設定
            // The grid's default properties are applied only once. After that, record selection on
            // cell click is set on top of those defaults.
            if (!this.editorXamDataGrid.SettingCompleted)
            {
                this.editorXamDataGrid.SettingDefaultProperties();
            }
            //セルクリックモード
            this.editorXamDataGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;
            #endregion

            // The data source is set last, after all five rows exist and the grid is configured,
            // so the grid binds to the complete list.
            this.editorXamDataGrid.DataSource = this.vmGaiyoComment;

        }
        #endregion


        #region "イベント"



        /// <summary>
        /// クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // The window is disabled while the rows are copied and the request is in flight, which
            // blocks a second OK click or further edits until the response arrives.
            this.IsEnabled = false;
            //データチェック
            foreach (DataRecord Data in this.editorXamDataGrid.FieldLayouts[0].DataPresenter.Records)
            {
                // Each record's DataItemIndex selects which numbered slot it writes to. Index 0
                // goes to slot 1, and so on up to index 4 for slot 5, mirroring the mapping used
                // when the rows were filled.
                if (Data.Cells["Title"].Record.DataItemIndex == 0)
                {
                    // A null cell value is stored as an empty string, so the record never holds
                    // null for these fields. For example, a Title of "A" with an empty Comment
                    // cell stores TITLE_1 = "A" and COMMENT_1 = "".
                    if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_1 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_1 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value == null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_1 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_1 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value == null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_1 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_1 = "";
                    }
                    else
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_1 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_1 = "";
                    }
                }
                // Second row, written to slot 2 with the same null-to-empty rule.
                if (1 == Data.Cells["Title"].Record.DataItemIndex)
                {
                    if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_2 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_2 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value == null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_2 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_2 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value == null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_2 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_2 = "";
                    }
                    else
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_2 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_2 = "";
                    }
                }
                // Third row, written to slot 3 with the same null-to-empty rule.
                if (2 == Data.Cells["Title"].Record.DataItemIndex)
                {
                    if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_3 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_3 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value == null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_3 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_3 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value == null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_3 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_3 = "";
                    }
                    else
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_3 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_3 = "";
                    }
                }
                // Fourth row, written to slot 4 with the same null-to-empty rule.
                if (3 == Data.Cells["Title"].Record.DataItemIndex)
                {
                    if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_4 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_4 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value == null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_4 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_4 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value == null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_4 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_4 = "";
                    }
                    else
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_4 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_4 = "";
                    }
                }
                // Fifth row, written to slot 5 with the same null-to-empty rule.
                if (4 == Data.Cells["Title"].Record.DataItemIndex)
                {
                    if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_5 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_5 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value == null
                        && Data.Cells["Comment"].Value != null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_5 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_5 = Data.Cells["Comment"].Value.ToString();
                    }
                    else if (Data.Cells["Title"].Value != null
                        && Data.Cells["Comment"].Value == null)
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_5 = Data.Cells["Title"].Value.ToString();
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_5 = "";
                    }
                    else
                    {
                        this.udtMstComOptionInf.COM_GAIYO_TITLE_5 = "";
                        this.udtMstComOptionInf.COM_GAIYO_COMMENT_5 = "";
                    }
                }
            }
            // The request uses the current user's database connection, no property name, and
            // processing class 5, and carries the whole option record. Fields other than the ten
            // edited here are sent back as they were loaded.
            this.wsComOption = new WsComOption()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = null,
                SHORI_KBN = 5
            };

            //UdtMstComOptionInf
            this.wsComOption.UdtMstComOptionInf = udtMstComOptionInf;

            KHttpClient client = KHttpClient.Instance;
            // Posts the request to the WriteComOption operation of the W070 service and waits for
            // the reply without blocking the UI thread.
            var task = client.SendAbsoluteRequestAsync("W070_SettingGaiyoComment.svc/WriteComOption", this.wsComOption);
            var response = await task;
            // The window is re-enabled before the status is checked, so the user can correct the
            // values and retry after a failed save.
            IsEnabled = true;
            string status = ServiceUtility.GetStatus(response);
            // The reply's status text is parsed into the W070 status enum. Any value other than OK
            // shows a save error and leaves the dialog open with the edited values still in place.
            if ((ServiceStatusConstant.W070_SETTING_GAIYO_COMMENT)Enum.Parse(typeof(ServiceStatusConstant.W070_SETTING_GAIYO_COMMENT), status) !=
            ServiceStatusConstant.W070_SETTING_GAIYO_COMMENT.OK)
            {
                // 保存に失敗しました
                MessageBox.Show(
                            Resource.Message.EZ999_004, Resource.Display.WIN_W070_001,
                            System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                // Closing on success raises the Closing event, which runs the exclusion call for
                // this window.
                this.Close();
            }
            
        }

        /// <summary>
        /// Cancel discards the grid edits. The option record is sent only from ok_Click, and
        /// closing still passes through the Closing handler.
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        //
        // ウィンドウが閉じられる時
        //
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {

            // The handler is async void and does not set e.Cancel, so the window closes right away
            // while this exclusion call completes in the background. Its result is not used.
            UdtHaitaStatus udtHaitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.OPTION, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, null, FnCommonConstant.LOCK_KBN.UPDATE);
        }

        /// <summary>
        /// Copies each editor value into its cell as soon as it changes, so ok_Click reads the
        /// latest text from Cells["Title"] and Cells["Comment"].
        /// </summary>
        private void outline1Spread_CellChanged(object sender, CellChangedEventArgs e)
        {

            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);

        }
        #endregion

    }
}

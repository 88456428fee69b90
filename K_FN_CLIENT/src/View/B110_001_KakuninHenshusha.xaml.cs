/*
 * Asks a web service who is editing the named buken and shows the result in a modal window.
 * Execute builds the query from the shared client user info and awaits getBukenEditStateList. That
 * method posts the query, turns the returned status string into an enum, and then either shows a
 * message box (failure or empty list) or opens this window with the editor list. After the window
 * closes, the list, or null, is stored in the static bukenHenshushaRet property.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B110_001_KakuninHenshusha.xaml の相互作用ロジック
    /// </summary>
    public partial class B110_001_KakuninHenshusha : KXamRibbonWindow
    {
        /// <summary>
        /// Static, so it is shared by every instance and call. It is set only when Execute's await
        /// finishes, and it is null after a failed call or an empty list.
        /// </summary>
        public static IEnumerable<UdtBukenHenshushaRet> bukenHenshushaRet { get; set; }

        /// <summary>
        /// 現在の物件名データの表示
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="bukenName">物件名</param>
        public async static void Execute(B010_001_BukenMenu owner, string bukenName)
        {
            DObjClientUserInfo clientUserInfo = DObjClientUserInfo.Instance;

            // The service receives DbPrefix joined to the name, while the window shows the plain
            // name. For example, prefix "T_" and name "A" send "T_A" but display "A".
            var wsInfo = new WsQueryBukenEditState
            {
                DBConnection = clientUserInfo.DBConnection,
                BukenName = DObjClientUserInfo.Instance.DbPrefix + bukenName
            };

            // Execute is async void, so callers cannot await it. This assignment happens only
            // after any dialog opened inside getBukenEditStateList has closed.
            bukenHenshushaRet = await getBukenEditStateList(owner, wsInfo, bukenName);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bukenName">物件名</param>
        private B110_001_KakuninHenshusha(string bukenName, IEnumerable<UdtBukenHenshushaRet> bukenHenshushaRet)
        {
            // Must run before the next lines, because BukkenName and editorXamDataGrid are created
            // by it.
            InitializeComponent();

            // 物件名テキストボックスのバインディング
            this.BukkenName.Text = bukenName;

            // 編集者一覧のバインディング
            this.editorXamDataGrid.DataSource = bukenHenshushaRet;
        }

        /// <summary>
        /// KXamRibbonWindow_Loaded
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The SettingCompleted check applies the grid defaults only once, even if Loaded is
            // raised again.
            if (!this.editorXamDataGrid.SettingCompleted)
            {
                editorXamDataGrid.SettingDefaultProperties();
            }
        }

        /// <summary>
        /// 物件の編集者一覧を取得し表示する
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="wsInfo">問い合わせ情報</param>
        /// <param name="bukenName">物件名</param>
        /// <returns>編集者一覧</returns>
        private async static System.Threading.Tasks.Task<IEnumerable<UdtBukenHenshushaRet>> getBukenEditStateList(B010_001_BukenMenu owner, WsQueryBukenEditState wsInfo, string bukenName)
        {
            // サーバに接続しWebservice経由でDBより物件情報を取得する
            var httpReq = KHttpClient.Instance.SendAbsoluteRequestAsync("B110_BukenEditState.svc/GetBukenEditStateList",
                                                                        wsInfo);
            var httpRes = await httpReq;

            // レスポンスよりWebsericeからの引き当て処理実行結果を取得
            var status = ServiceUtility.GetStatus(httpRes);

            // DBより取得した一覧を格納する
            IEnumerable<UdtBukenHenshushaRet> bukenLst = null;

            // Enum.Parse throws if the status string names no member of the enum. Every parsed
            // value other than Success goes to default.
            switch ((ServiceStatusConstant.B110_GET_BUKEN_EDIT_STATE_LIST)Enum.Parse(typeof(ServiceStatusConstant.B110_GET_BUKEN_EDIT_STATE_LIST), status))
            {
                case ServiceStatusConstant.B110_GET_BUKEN_EDIT_STATE_LIST.Success:

                    // サーバよりレスポンスされるボディを取得する
                    if (ServiceUtility.GetResponseObject<IEnumerable<UdtBukenHenshushaRet>>(httpRes).Count() == 0)
                    {
                        // 現在の物件は既に使用されていません。
                        MessageBox.Show(owner, Message.IB110_001, Display.WIN_B110_001, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        // Returns null rather than an empty sequence, so readers of
                        // bukenHenshushaRet must allow for null.
                        return bukenLst;
                    }
                    else
                    {
                        // 編集者確認画面を表示する
                        B110_001_KakuninHenshusha windowalert = new B110_001_KakuninHenshusha(
                            bukenName,
                            ServiceUtility.GetResponseObject<IEnumerable<UdtBukenHenshushaRet>>(httpRes)
                        )
                        {
                            Owner = owner
                        };
                        // ShowDialog blocks until this window closes, so the list is returned only
                        // after the user dismisses it.
                        windowalert.ShowDialog();
                    }
                    break;

                default:

                    // エラーメッセージを表示する
                    MessageBox.Show(owner, Message.EB110_001, Display.WIN_B110_001, MessageBoxButton.OK, MessageBoxImage.Warning);

                    // Any failure status also yields null, after the warning box.
                    return bukenLst;
            }

            // Reached only when the status is Success and the list has at least one entry.
            bukenLst = ServiceUtility.GetResponseObject<IEnumerable<UdtBukenHenshushaRet>>(httpRes);

            return bukenLst;
        }

        /// <summary>
        /// ウィンドウテキスト設定
        /// </summary>
        public override void setWindowText()
        {
            // タイトル
            this.Title = Display.WIN_B110_001;

            // ラベル
            user_nm.Label = Display.TXT_LOGIN;
            henshyu_kbn_nm.Label = Display.TXT_HENSHU_KUBUN;

            // ボタン
            close.Content = Display.BTN_CLOSE;

            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// closeボタンを押したイベント
        /// </summary>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Closing ends the ShowDialog call, which lets getBukenEditStateList return the list
            // to Execute.
            this.Close();
        }
    }
}

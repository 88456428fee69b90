using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows;
using TORLEFEN;

namespace K_FN_CLIENT
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// 起動時の認証方法
        /// </summary>
        public enum AUTH_METHOD { HASP, KBL }

        /// <summary>
        /// 起動時の認証方法（既定はHASP）
        /// </summary>
        public AUTH_METHOD currentAuthMethod { get; set; } = AUTH_METHOD.HASP;

        /// <summary>
        /// 共通ログインから渡されたDB接続情報（未指定ならnull）
        /// </summary>
        public DObjDBConnectionInfoCloud DBConnecionInf { get; set; }

        /// <summary>
        /// 起動中のKBLログイン画面
        /// </summary>
        public Login kblLogin { get; set; }

        /// <summary>
        /// 起動時に開く物件名
        /// </summary>
        public static string StartupBukken { get; set; }

        /// <summary>
        /// 子ウィンドウのメッセージ処理用ダイアログ結果
        /// </summary>
        public bool? DialogResult { get; set; }

        /// <summary>
        /// 会社のオプションコード
        /// </summary>
        public FnCommonConstant.OPT_CODE? OptionCode
        {
            get { return (FnCommonConstant.OPT_CODE?)DObjClientUserInfo.Instance.CompanyOptionIdentifier; }
        }

        /// <summary>
        /// ログイン画面を表示し、ログインできたら物件メニューを表示する
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // 共通ログインからの起動（引数：選択モード サーバー名 [顧客ID]）はKBL認証で起動する
            if (e.Args.Length >= 2 && int.TryParse(e.Args[0], out int selectMode))
            {
                DBConnecionInf = new DObjDBConnectionInfoCloud { SelectMode = selectMode, ServerName = e.Args[1], KokyakuId = e.Args.Length > 2 ? e.Args[2] : null };
                currentAuthMethod = AUTH_METHOD.KBL;
                var settings = K_FN_CLIENT.Properties.Settings.Default;
                kblLogin = new Login(new List<string> { "YOUR_PRODUCT_ID" }, settings.KBL_CLIENT_ID, settings.KBL_PASSWORD, settings.PROXY_DOMAIN,
                    settings.PROXY_USER, settings.PROXY_PASSWORD, Login.AUTH_TARGET.kFiler, true);
                kblLogin.ShowDialog();
                if (!kblLogin.Result)
                {
                    Shutdown();
                    return;
                }
            }

            if (A001_001_Login.Execute(A001_001_Login.KBL_GRADE.PREMIUM))
            {
                B010_001_BukenMenu.Execute();
            }
            kblLogin?.StopAndDeleteKbl();
            Shutdown();
        }

        /// <summary>
        /// Webサーバ（IIS）を起動する
        /// </summary>
        public void StartIIS()
        {
            try
            {
                using (var iis = new ServiceController("W3SVC"))
                {
                    if (iis.Status != ServiceControllerStatus.Running)
                    {
                        iis.Start();
                    }
                }
            }
            catch (Exception)
            {
                // 起動できない場合は呼び出し側の再確認に任せる
            }
        }
    }

    /// <summary>
    /// 実行中のアプリケーション
    /// </summary>
    public static class AppMain
    {
        public static App App
        {
            get { return (App)Application.Current; }
        }
    }
}

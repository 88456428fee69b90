using System;
using System.Diagnostics;
using System.IO;
using System.Windows;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// HASP認証（保護装置チェック）用クラス
    /// K-HASP_EXE.exe を実行し、その終了コードで判定する
    /// </summary>
    public static class HaspUtility
    {
        /// <summary>
        /// 保護装置チェック用プログラム
        /// </summary>
        private const string HASP_EXE_NAME = "K-HASP_EXE.exe";

        /// <summary>
        /// 保護装置が確認できた時の終了コード
        /// </summary>
        private const int HASP_OK = 341980065;

        /// <summary>
        /// 認証失敗時のメッセージタイトル
        /// </summary>
        public static string MsgTitle { get; set; }

        /// <summary>
        /// 認証失敗時のメッセージ
        /// </summary>
        public static string MsgContent { get; set; }

        /// <summary>
        /// 保護装置チェック
        /// </summary>
        /// <param name="exeMessage">K-HASP_EXE 側の未接続メッセージを表示するか</param>
        /// <param name="showMessage">認証失敗時に MsgTitle/MsgContent を表示するか</param>
        /// <returns>true：認証OK</returns>
        public static bool HaspCheck(bool exeMessage, bool showMessage)
        {
            bool result = runHaspExe(!exeMessage);
            if (!result && showMessage)
            {
                MessageBox.Show(MsgContent, MsgTitle, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return result;
        }

        /// <summary>
        /// 保護装置チェック（メッセージなし）
        /// </summary>
        /// <returns>true：認証OK</returns>
        public static bool HaspCheckNoMsgNRS()
        {
            return runHaspExe(true);
        }

        /// <summary>
        /// K-HASP_EXE.exe を実行して終了コードを確認する
        /// </summary>
        /// <param name="noMsg">true：引数を渡してメッセージなしでチェックさせる</param>
        private static bool runHaspExe(bool noMsg)
        {
            try
            {
                var exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HASP_EXE_NAME);
                var info = new ProcessStartInfo(exePath)
                {
                    Arguments = noMsg ? "NOMSG" : string.Empty,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                };
                using (var proc = Process.Start(info))
                {
                    proc.WaitForExit();
                    return proc.ExitCode == HASP_OK;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

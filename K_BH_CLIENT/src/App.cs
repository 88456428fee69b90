using System.Windows;
using TELMETIA.DataObject.WebService;

namespace K_BH_CLIENT
{
    /// <summary>
    /// 物件比較ライブラリ全体で共有する情報
    /// （呼出し元の K_FN_CLIENT から A010_001_BukenHikakuList 経由で設定される）
    /// </summary>
    public static class App
    {
        /// <summary>
        /// オプション設定
        /// </summary>
        public enum SettingOption
        {
            KAO = 26,
        }

        /// <summary>
        /// BHオプションコード
        /// </summary>
        public static class BHOptionCode
        {
            public const int Root = 26;
        }

        /// <summary>
        /// オプションコード
        /// </summary>
        public static int OptionCode { get; set; }

        /// <summary>
        /// 再取込み対象のCOMPASS物件情報
        /// </summary>
        public static WsCompassBuken saitorikomiInf { get; set; }

        /// <summary>
        /// 実行中のアプリケーション（呼出し元）
        /// </summary>
        public static Application Current => Application.Current;
    }
}

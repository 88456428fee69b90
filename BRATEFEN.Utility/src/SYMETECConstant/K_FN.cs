namespace BRATEFEN.SYMETECConstant
{
    /// <summary>
    /// K-FN（仕上拾い）の画面定数
    /// （P010_001_PrintChohyo の処理メニューとタブ切替が参照する）
    /// </summary>
    public static class K_FN
    {
        /// <summary>処理メニューのヘッダー</summary>
        public enum MenuHeader
        {
            /// <summary>印刷</summary>
            Print,
        }

        /// <summary>処理メニューのグループ</summary>
        public enum MenuGroup
        {
            /// <summary>帳票出力</summary>
            Choshutsuryoku,
        }

        /// <summary>処理メニューのタグ</summary>
        public enum MenuTag
        {
            /// <summary>帳票設定・出力</summary>
            ChohyoSetteiShutsuryoku,
            /// <summary>帳票設定・出力 － 帳票出力</summary>
            ChohyoSetteiShutsuryokuChohyoShutsuryoku,
            /// <summary>帳票設定・出力 － 一式印刷</summary>
            ChohyoSetteiShutsuryokuIshikiPrint,
            /// <summary>帳票設定・出力 － 印刷順設定</summary>
            ChohyoSetteiShutsuryokuJunsetteiPrint,
        }

        /// <summary>帳票出力画面のタブ（タブの並び順）</summary>
        public enum ChohyoOutputScr
        {
            /// <summary>科目</summary>
            Kamoku,
            /// <summary>ブリメニクス</summary>
            Brimenix,
            /// <summary>集計</summary>
            Shukei,
            /// <summary>部位別集計</summary>
            BuiShukei,
            /// <summary>科目別集計</summary>
            KamokuShukei,
            /// <summary>ブリメニクス科目別集計</summary>
            BrimenixKamokuShukei,
            /// <summary>部位部屋別集計</summary>
            BuiHeyaShukei,
            /// <summary>ブリメニクス部位部屋別集計</summary>
            BrimenixBuiHeyaShukei,
        }
    }
}

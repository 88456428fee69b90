using System;

/* 説　明：アプリケーション全体で共有する値
 */

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 起動引数などアプリケーション全体で共有する値
    /// </summary>
    public static class GlobalVar
    {
        /// <summary>物件フォルダの親フォルダ (起動引数1の最後の階層を除いたもの)</summary>
        public static string ProjectFolder = "";

        /// <summary>物件フォルダ (起動引数1)</summary>
        public static string ProjectFolder2 = "";

        /// <summary>図面リスト出力先 (起動引数2)</summary>
        public static string OutputXMLPath = "";

        /// <summary>図面リスト出力先 サムネイル (起動引数3)</summary>
        public static string OutputXMLPath2 = "";

        /// <summary>クラウドからの呼び出し (起動引数4 が "true")</summary>
        public static bool cloudFlg = false;

        /// <summary>作図参照モード (起動引数5 が "true")</summary>
        public static bool RefModeFlg = false;

        /// <summary>受注ID</summary>
        public static string Id = "";

        /// <summary>図面一覧 (画像確認) 画面</summary>
        public static object ZumenListForm = null;
    }
}

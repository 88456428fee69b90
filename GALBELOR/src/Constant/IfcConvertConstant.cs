namespace GALBELOR.Constant
{
    /// <summary>
    /// 変換で扱う定数定義クラスです。
    /// </summary>
    public class IfcConvertConstant
    {
        #region データセット名称（予約語）
        /// <summary>
        /// プロジェクト
        /// </summary>
        public const string SPROJECT = "[プロジェクト]";

        /// <summary>
        /// 建物概要
        /// </summary>
        public const string STATEMONOGAIYO = "[建物概要]";

        /// <summary>
        /// 階構成
        /// </summary>
        public const string SKAIKOSEI = "[階構成]";

        /// <summary>
        /// 断面情報（独立基礎）
        /// </summary>
        public const string SKISODANMEN = "[断面情報（独立基礎）]";

        /// <summary>
        /// 断面情報（布基礎）
        /// </summary>
        public const string SNUNOKISODANMEN = "[断面情報（布基礎）]";

        /// <summary>
        /// 断面情報（柱）
        /// </summary>
        public const string SHASHIRADANMEN = "[断面情報（柱）]";

        /// <summary>
        /// 断面情報（梁）
        /// </summary>
        public const string SHARIDANMEN = "[断面情報（梁）]";

        /// <summary>
        /// 断面情報（床）
        /// </summary>
        public const string SYUKADANMEN = "[断面情報（床）]";

        /// <summary>
        /// 断面情報（壁）
        /// </summary>
        public const string SKABEDANMEN = "[断面情報（壁）]";

        /// <summary>
        /// 断面情報（階段）
        /// </summary>
        public const string SKAIDANDANMEN = "[断面情報（階段）]";

        /// <summary>
        /// 断面情報（パラペット）
        /// </summary>
        public const string SPARAPETDANMEN = "[断面情報（パラペット）]";

        /// <summary>
        /// 建具・開口
        /// </summary>
        public const string STATEGUKAIKO = "[建具・開口]";

        /// <summary>
        /// 仕上リスト
        /// </summary>
        public const string SSHIAGELIST = "[仕上リスト]";

        /// <summary>
        /// 部材仕様
        /// </summary>
        public const string SBUZAISHIYO = "[部材仕様]";

        /// <summary>
        /// 部屋情報
        /// </summary>
        public const string SHEYAINFO = "[部屋情報]";

        /// <summary>
        /// 部屋頂点座標
        /// </summary>
        public const string SHEYATYOTENZAHYO = "[部屋頂点座標]";

        /// <summary>
        /// 部位情報
        /// </summary>
        public const string SBUIINFO = "[部位情報]";

        /// <summary>
        /// 間仕切
        /// </summary>
        public const string SPARTITION = "[間仕切]";

        /// <summary>
        /// 杭オブジェクト
        /// </summary>
        public const string SKUIOBJECT = "[杭オブジェクト]";

        /// <summary>
        /// 断面情報（杭）
        /// </summary>
        public const string SKUIDANMEN = "[断面情報（杭）]";

        /// <summary>
        /// 取込オプション
        /// </summary>
        public const string SINPUTOPTION = "[取込オプション]";

        /// <summary>
        /// 通芯情報
        /// </summary>
        public const string STORISHIN = "[通芯情報]";

        /// <summary>
        /// 基礎オブジェクト（独立基礎）
        /// </summary>
        public const string SKISOOBJECT = "[基礎オブジェクト（独立基礎）]";

        /// <summary>
        /// 基礎オブジェクト（布基礎）
        /// </summary>
        public const string SNUNOKISOOBJECT = "[基礎オブジェクト（布基礎）]";

        /// <summary>
        /// 柱オブジェクト
        /// </summary>
        public const string SHASHIRAOBJECT = "[柱オブジェクト]";

        /// <summary>
        /// 梁オブジェクト
        /// </summary>
        public const string SHARIOBJECT = "[梁オブジェクト]";

        /// <summary>
        /// 梁開口
        /// </summary>
        public const string SHARIKAIKO = "[梁開口]";

        /// <summary>
        /// 床オブジェクト
        /// </summary>
        public const string SYUKAOBJECT = "[床オブジェクト]";

        /// <summary>
        /// 床頂点座標
        /// </summary>
        public const string SYUKATYOTENZAHYO = "[床頂点座標]";

        /// <summary>
        /// 床開口
        /// </summary>
        public const string SYUKAKAIKO = "[床開口]";

        /// <summary>
        /// 壁オブジェクト
        /// </summary>
        public const string SKABEOBJECT = "[壁オブジェクト]";

        /// <summary>
        /// 壁頂点座標
        /// </summary>
        public const string SKABETYOTENZAHYO = "[壁頂点座標]";

        /// <summary>
        /// 壁開口
        /// </summary>
        public const string SKABEKAIKO = "[壁開口]";

        /// <summary>
        /// 階段オブジェクト
        /// </summary>
        public const string SKAIDANOBJECT = "[階段オブジェクト]";

        /// <summary>
        /// パラペットオブジェクト
        /// </summary>
        public const string SPARAPETOBJECT = "[パラペットオブジェクト]";

        /// <summary>
        /// 建具・開口接続情報
        /// </summary>
        public const string STATEGUKAIKOCONNINFO = "[建具・開口接続情報]";

        #endregion

        #region カラム数（予約語）
        /// <summary>
        /// プロジェクト
        /// </summary>
        public const int SPROJECT_NUMBER = 9;

        /// <summary>
        /// 建物概要
        /// </summary>
        public const int STATEMONOGAIYO_NUMBER = 10;

        /// <summary>
        /// 階構成
        /// </summary>
        public const int SKAIKOSEI_NUMBER = 9;

        /// <summary>
        /// 梁開口
        /// </summary>
        public const int SHARIKAIKO_NUMBER = 13;

        /// <summary>
        /// 床開口
        /// </summary>
        public const int SYUKAKAIKO_NUMBER = 13;

        /// <summary>
        /// 壁オブジェクト
        /// </summary>
        public const int SKABEOBJECT_NUMBER = 9;

        /// <summary>
        /// 壁頂点座標
        /// </summary>
        public const int SKABECHOTENZAHYO_NUMBER = 19;

        /// <summary>
        /// 壁開口
        /// </summary>
        public const int SKABEKAIKO_NUMBER = 13;

        /// <summary>
        /// 断面情報（独立基礎）
        /// </summary>
        public const int SKISODANMEN_NUMBER = 46;

        /// <summary>
        /// 断面情報（布基礎）
        /// </summary>
        public const int SNUNOKISODANMEN_NUMBER = 39;

        /// <summary>
        /// 断面情報（布基礎）(Stb専用)
        /// </summary>
        public const int SNUNOKISODANMEN_NUMBER_STB = 37;

        /// <summary>
        /// 断面情報（柱）
        /// </summary>
        public const int SHASHIRADANMEN_NUMBER = 58;

        /// <summary>
        /// 断面情報（柱）(Stb専用)
        /// </summary>
        public const int SHASHIRADANMEN_NUMBER_STB = 63;

        /// <summary>
        /// 断面情報（梁）
        /// </summary>
        public const int SHARIDANMEN_NUMBER = 88;

        /// <summary>
        /// 断面情報（梁）(Stb専用)
        /// </summary>
        public const int SHARIDANMEN_NUMBER_STB = 93;

        /// <summary>
        /// 断面情報（床）
        /// </summary>
        public const int SYUKADANMEN_NUMBER = 77;

        /// <summary>
        /// 断面情報（床）(Stb専用)
        /// </summary>
        public const int SYUKADANMEN_NUMBER_STB = 76;

        /// <summary>
        /// 断面情報（壁）
        /// </summary>
        public const int SKABEDANMEN_NUMBER = 66;

        /// <summary>
        /// 断面情報（階段）
        /// </summary>
        public const int SKAIDANDANMEN_NUMBER = 31;

        /// <summary>
        /// 断面情報（パラペット）
        /// </summary>
        public const int SPARAPETDANMEN_NUMBER = 40;

        /// <summary>
        /// 建具・開口
        /// </summary>
        public const int STATEGUKAIKO_NUMBER = 24;

        /// <summary>
        /// 仕上リスト
        /// </summary>
        public const int SSHIAGELIST_NUMBER = 5;

        /// <summary>
        /// 部材仕様
        /// </summary>
        public const int SBUZAISHIYO_NUMBER = 18;

        /// <summary>
        /// 部屋情報
        /// </summary>
        public const int SHEYAINFO_NUMBER = 15;

        /// <summary>
        /// 部屋頂点座標
        /// </summary>
        public const int SHEYATYOTENZAHYO_NUMBER = 18;

        /// <summary>
        /// 部位情報
        /// </summary>
        public const int SBUIINFO_NUMBER = 20;

        /// <summary>
        /// 間仕切
        /// </summary>
        public const int SPARTITION_NUMBER = 16;

        /// <summary>
        /// 杭オブジェクト
        /// </summary>
        public const int SKUIOBJECT_NUMBER = 13;

        /// <summary>
        /// 断面情報（杭）
        /// </summary>
        public const int SKUIDANMEN_NUMBER = 50;

        /// <summary>
        /// 取込オプション
        /// </summary>
        public const int SINPUTOPTION_NUMBER = 8;

        /// <summary>
        /// 建具・開口接続情報
        /// </summary>
        public const int STATEGUKAIKOCONNINFO_NUMBER = 12;
        #endregion

        #region 部位区分
        /// <summary>
        /// 基礎
        /// </summary>
        public const string KISO_BUIKBN = "11";
        /// <summary>
        /// 布基礎
        /// </summary>
        public const string NUNOKISO_BUIKBN = "12";
        /// <summary>
        /// 独立柱
        /// </summary>
        public const string HASHIRA_BUIKBN = "21";
        /// <summary>
        /// 真柱
        /// </summary>
        public const string MABASHIRA_BUIKBN = "22";
        /// <summary>
        /// 通し柱
        /// </summary>
        public const string TOTYUKAI_BUIKBN = "23";
        /// <summary>
        /// 基礎大梁
        /// </summary>
        public const string KISO_OBARI_BUIKBN = "31";
        /// <summary>
        /// 基礎小梁
        /// </summary>
        public const string KISO_KOBARI_BUIKBN = "32";
        /// <summary>
        /// 大梁
        /// </summary>
        public const string OBARI_BUIKBN = "33";
        /// <summary>
        /// 小梁
        /// </summary>
        public const string KOBARI_BUIKBN = "34";
        /// <summary>
        /// 床
        /// </summary>
        public const string YUKA_BUIKBN = "41";
        /// <summary>
        /// まわり縁
        /// </summary>
        public const string SOBAN_BUIKBN = "42";
        /// <summary>
        /// 土間
        /// </summary>
        public const string DOMA_BUIKBN = "43";
        /// <summary>
        /// 壁
        /// </summary>
        public const string KABE_BUIKBN = "51";
        /// <summary>
        /// 腰壁
        /// </summary>
        public const string KOSIKABE_BUIKBN = "52";
        /// <summary>
        /// 下り壁
        /// </summary>
        public const string SAGARIKABE_BUIKBN = "53";
        /// <summary>
        /// 擁壁
        /// </summary>
        public const string YOHEKI_BUIKBN = "54";
        /// <summary>
        /// 階段
        /// </summary>
        public const string KAIDAN_BUIKBN = "61";
        /// <summary>
        /// パラペット
        /// </summary>
        public const string PARAPET_BUIKBN = "71";
        /// <summary>
        /// 杭
        /// </summary>
        public const string KUI_BUIKBN = "81";
        #endregion

        #region 符号先頭文字
        /// <summary>
        /// 基礎<符号先頭文字>
        /// </summary>
        public const string KISO_KIGO = "F";
        /// <summary>
        /// 柱<符号先頭文字>
        /// </summary>
        public const string HASHIRA_KIGO = "C";
        /// <summary>
        /// 基礎大梁<符号先頭文字>
        /// </summary>
        public const string KISO_OBARI_KIGO = "FG";
        /// <summary>
        /// 基礎小梁<符号先頭文字>
        /// </summary>
        public const string KISO_KOBARI_KIGO = "FB";
        /// <summary>
        /// 大梁<符号先頭文字>
        /// </summary>
        public const string OBARI_KIGO = "G";
        /// <summary>
        /// 小梁<符号先頭文字>
        /// </summary>
        public const string KOBARI_KIGO = "B";
        /// <summary>
        /// 床<符号先頭文字>
        /// </summary>
        public const string YUKA_KIGO = "S";
        /// <summary>
        /// 床<符号先頭文字>
        /// </summary>
        public const string SOBAN_KIGO = "FS";
        /// <summary>
        /// 壁<符号先頭文字>
        /// </summary>
        public const string KABE_KIGO = "W";
        /// <summary>
        /// 階段<符号先頭文字>
        /// </summary>
        public const string KAIDAN_KIGO = "K";
        /// <summary>
        /// パラペット<符号先頭文字>
        /// </summary>
        public const string PARAPET_KIGO = "P";
        /// <summary>
        /// 杭<符号先頭文字>
        /// </summary>
        public const string KUI_KIGO = "P";
        #endregion

        #region 階区分
        /// <summary>
        /// 地下階
        /// </summary>
        public const string TIKA_BRIMENIX_KBN = "1";
        /// <summary>
        /// 地上階
        /// </summary>
        public const string TIJO_BRIMENIX_KBN = "2";
        /// <summary>
        /// 塔屋階
        /// </summary>
        public const string TOOKU_BRIMENIX_KBN = "3";
        /// <summary>
        /// 基礎階
        /// </summary>
        public const string KISO_BRIMENIX_KBN = "4";
        /// <summary>
        /// 屋上階
        /// </summary>
        public const string OKUJO_BRIMENIX_KBN = "5";
        #endregion
        #region 符号長
        /// <summary>
        /// 符号長さ
        /// </summary>
        public const int KIGO_LENGTH = 8;
        #endregion

        /// <summary>
        /// ZServerに渡す雑の符号固定値定数
        /// </summary>
        public const string ZATSU_STRING = "雑";

        /// <summary>
        /// ZServerに渡すカーテンウォールの符号固定値定数
        /// </summary>
        public const string CURTAINWALL_STRING = "カーテンウォール";

        /// <summary>
        /// ZServerに渡す間仕切りの符号固定値定数
        /// </summary>
        public const string MAJIKIRI_STRING = "間仕切";

        /// <summary>
        /// ZServerに渡すゆかの符号固定値定数
        /// </summary>
        public const string YUKA_STRING = "床";

        /// <summary>
        /// ZServerに渡す壁の符号固定値定数
        /// </summary>
        public const string KABE_STRING = "壁";
    }
}

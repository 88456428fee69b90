/*
 * Names literal strings and numbers so that other code compares and builds text against one
 * definition: RcCommonConstant gathers table prefixes, file extensions, master-list file names,
 * output suffixes, update codes and many small enums of kinds and function or screen IDs, while
 * RcDBValueConstant holds codes such as part codes, units and category strings. Nothing here runs,
 * so correctness rests on exact characters and enum numbers. An enum without explicit values
 * numbers its members from zero in declaration order, so inserting a member renumbers every later
 * one. Several groups share a domain across both classes, e.g. BUZAI_SHUBETSU.G.ToString() is "G",
 * the same text as BUZAI_SHUBETSU_KBN_G.
 */
namespace QUARIDOR.Constant
{
    /// <summary>
    /// RC拾壱サービス共通
    /// </summary>
    /// <remarks>
    /// 概要:定数を扱うクラス
    /// </remarks>  
    public class RcCommonConstant
    {

        /// <summary>
        /// The integer 100 and the text "HOSEI*100" on the next line are independent constants;
        /// changing one does not change the other.
        /// </summary>
        public const int TEKIN_HONSU_HOSEI_100 = 100;
        public const string TEKIN_HONSU_HOSEI_COMMENT_100 = "HOSEI*100";
        /// <summary>
        /// Single-character separators; BACK_SLASH is an escaped literal holding one backslash, so
        /// joining "A", BACK_SLASH and "B" gives A\B.
        /// </summary>
        public const string SPACE = " ";
        public const string COLON = ":";
        public const string HYPHEN = "-";
        public const string BACK_SLASH = "\\";

        /// <summary>
        /// Contains braces, so it must not sit inside a composite format string: string.Format
        /// would read {newLine} as a format item and throw FormatException.
        /// </summary>
        public const string BCP_REPLACE_MOJI = "{newLine}";

        /// <summary>
        /// Decimal and double copies of the same factor exist because C# has no implicit conversion
        /// between decimal and double: 2500M / THOUSAND gives 2.5M, while a double such as 2500.0
        /// divides by THOUSAND_DOUBLE without a cast.
        /// </summary>
        public const decimal THOUSAND = 1000.0M;
        public const decimal FOUR = 4.0M;
        public const decimal SIX = 6.0M;

        public const double THOUSAND_DOUBLE = 1000.0;

        public const int NOT_TORI_KEY = -1;


        //R90_Prefix
        public const string DB_PREFIX_V9 = "R90_";

        //R90_F001001Form
        public const string EXT_CAD_K9R = ".k9r";

        //R90_F001002Form
        public const string EXT_CAD_K9D = ".k9d";
        /// <summary>
        /// Extensions keep their leading dot, the same form Path.GetExtension returns, so a base
        /// name plus ".ini" gives a complete file name and comparisons line up.
        /// </summary>
        public const string EXT_CAD_INI = ".ini";

        //R100_Prefix
        public const string DB_PREFIX_RCSS_V10 = "R100_";

        //R100_F001Form
        public const string EXT_CAD_K10R = ".k10r";

        //R100_F001002Form
        public const string EXT_CAD_K10D = ".k10d";
        //撮印集マスター
        public const string R90_FOOK_MST = "ＲＣフックマスター";
        /// <summary>
        /// These master names begin with full-width letters rather than ASCII "RC", so an ordinal
        /// comparison against text typed in ASCII does not match.
        /// </summary>
        public const string R90_LOSSRT_MST = "ＲＣロス率マスター";
        public const string R90_KIJUNCHI_MST = "ＲＣ基準値マスター";
        public const string R90_KOZO_MST = "ＲＣ構造マスター";
        public const string R90_TANI_MST = "ＲＣ単位マスター";
        public const string R90_TANJU_MST = "ＲＣ単重マスター";
        public const string R90_TEIJAKU_MST = "ＲＣ定尺マスター";
        public const string R90_TEICHAKU_MST = "ＲＣ定着マスター";
        public const string R90_DOKOJI_MST = "ＲＣ土工事マスター";
        public const string R90_BUIKIJUN_MST = "ＲＣ部位別基準マスター";
        public const string R90_MEISHO_MST = "ＲＣ名称マスター";
        public const string R90_YOTO_MST = "ＲＣ用途マスター";


        /// <summary>
        /// エクステンションプロパティ
        /// </summary>
        #region エクステンションプロパティ

        public const string EXT_XML = ".xml";
        public const string EXT_MDF = ".mdf";
        public const string EXT_LDF = ".ldf";
        public const string EXT_001 = ".001";
        /// <summary>
        /// EXT_F01 keeps a capital F; default string equality is case-sensitive, so ".f01" matches
        /// it only under an ignore-case comparison.
        /// </summary>
        public const string EXT_F01 = ".F01";
        public const string EXT_TMP = ".tmp";
        public const string EXT_CSV = ".csv";
        public const string EXT_LOG = ".log";
        public const string EXT_BCP_EXP = ".r20exp";
        #endregion

        /// <summary>
        /// 圧縮解凍ファイル名
        /// </summary>
        #region 圧縮ファイル解凍
        public const string TEMP_ASHUKU_FILE_NM = "TEMP.101";

        /// <summary>
        /// No explicit values: RC9_TO_RCSS is 0 and RCSS_TO_RC2_0 is 1, so
        /// default(ConvertVersionType) is RC9_TO_RCSS.
        /// </summary>
        public enum ConvertVersionType
        {
            RC9_TO_RCSS,
            RCSS_TO_RC2_0
        }
        #endregion

        /// <summary>
        /// マスターリストファイル名
        /// </summary>
        #region マスターリストファイル名
        public const string MST_TEKIN_ZAISHU_XML = "MST_TEKIN_ZAISHU.xml";
        /// <summary>
        /// Each name already ends in ".xml", the same text as EXT_XML; appending EXT_XML to one of
        /// them would double the extension.
        /// </summary>
        public const string MST_CON_KYODO_XML = "MST_CON_KYODO.xml";
        public const string MST_KATAWAKU_SHUBETSU_XML = "MST_KATAWAKU_SHUBETSU.xml";
        public const string MST_WIRE_ZAISHU_XML = "MST_WIRE_ZAISHU.xml";
        public const string MST_YOSETSU_ZAISHU_XML = "MST_YOSETSU_ZAISHU.xml";
        public const string MST_YOUTO_NM_XML = "MST_YOUTO_NM.xml";
        public const string MST_KOZO_NM_XML = "MST_KOZO_NM.xml";
        public const string MST_GAIKO_NM_XML = "MST_GAIKO_NM.xml";
        public const string MST_KUTAI_KBN_NM_XML = "MST_KUTAI_KBN_NM.xml";
        public const string MST_CALC_KIJUN_NM_XML = "MST_CALC_KIJUN_NM.xml";
        public const string MST_KUNI_KIJUN_NM_XML = "MST_KUNI_KIJUN_NM.xml";
        public const string MST_BUI_NM_XML = "MST_BUI_NM.xml";
        public const string MST_KISO_KIJUN_XML = "MST_KISO_KIJUN.xml";
        public const string MST_HASHIRA_KIJUN_XML = "MST_HASHIRA_KIJUN.xml";
        public const string MST_HARI_KIJUN_XML = "MST_HARI_KIJUN.xml";
        public const string MST_YUKA_KIJUN_XML = "MST_YUKA_KIJUN.xml";
        public const string MST_VOID_KIJUN_XML = "MST_VOID_KIJUN.xml";
        public const string MST_KABE_KIJUN_XML = "MST_KABE_KIJUN.xml";
        public const string MST_KAIDAN_KIJUN_XML = "MST_KAIDAN_KIJUN.xml";
        public const string MST_ZATSU_KIJUN_XML = "MST_ZATSU_KIJUN.xml";
        //国際対応
        public const string MST_BUI_KEI_TGT_CONF_KOKUSAI_IGAI_XML = "MST_BUI_KEI_TGT_CONF_KOKUSAI_IGAI.xml";
        /// <summary>
        /// Several masters exist in two forms, one with the _KOKUSAI_IGAI suffix and one with
        /// _KOKUSAI (FOOK, LOSS_RT, TANI_JURYO, BUI_KEI_TGT_CONF and TEKIN_KEI_BETSU_ZAISHU), each
        /// a distinct file name.
        /// </summary>
        public const string MST_TEICHAKU_HYO_XML = "MST_TEICHAKU_HYO.xml";
        public const string MST_TANI_JURYO_KOKUSAI_IGAI_XML = "MST_TANI_JURYO_KOKUSAI_IGAI.xml";
        public const string MST_FOOK_KOKUSAI_IGAI_XML = "MST_FOOK_KOKUSAI_IGAI.xml";
        public const string MST_TEKIN_KEI_BETSU_ZAISHU_KOKUSAI_IGAI_XML = "MST_TEKIN_KEI_BETSU_ZAISHU_KOKUSAI_IGAI.xml";
        public const string MST_LOSS_RT_KOKUSAI_IGAI_XML = "MST_LOSS_RT_KOKUSAI_IGAI.xml";
        public const string MST_JIGYO_KIJUN_XML = "MST_JIGYO_KIJUN.xml";
        public const string MST_TANI_NM_XML = "MST_TANI_NM.xml";
        public const string MST_DOKOJI_TSUIKA_MEISAI_XML = "MST_DOKOJI_TSUIKA_MEISAI.xml";
        public const string MST_DOKOJI_KAMOKU_XML = "MST_DOKOJI_KAMOKU.xml";
        public const string MST_DOKOJI_KIKAKU_NM_XML = "MST_DOKOJI_KIKAKU_NM.xml";
        public const string MST_DOKOJI_ZAIRYO_NM_XML = "MST_DOKOJI_ZAIRYO_NM.xml";
        public const string MST_BUI_KEI_TGT_CONF_KOKUSAI_XML = "MST_BUI_KEI_TGT_CONF_KOKUSAI.xml";
        public const string MST_TANI_JURYO_KOKUSAI_XML = "MST_TANI_JURYO_KOKUSAI.xml";
        public const string MST_FOOK_KOKUSAI_XML = "MST_FOOK_KOKUSAI.xml";
        public const string MST_TEKIN_KEI_BETSU_ZAISHU_KOKUSAI_XML = "MST_TEKIN_KEI_BETSU_ZAISHU_KOKUSAI.xml";
        public const string MST_LOSS_RT_KOKUSAI_XML = "MST_LOSS_RT_KOKUSAI.xml";
        public const string MST_CALC_JOKEN_XML = "MST_CALC_JOKEN.xml";
        public const string MST_CALCSHEET_TEKIN_NM_XML = "MST_CALCSHEET_TEKIN_NM.xml";
        public const string MST_CALCSHEET_ZATSU_TEKIN_NM_XML = "MST_CALCSHEET_ZATSU_TEKIN_NM.xml";
        public const string MST_HASHIRA_MASHIUCHI_KIJUN_XML = "MST_HASHIRA_MASHIUCHI_KIJUN.xml";
        public const string MST_HARI_MASHIUCHI_KIJUN_XML = "MST_HARI_MASHIUCHI_KIJUN.xml";
        public const string MST_YUKA_MASHIUCHI_KIJUN_XML = "MST_YUKA_MASHIUCHI_KIJUN.xml";
        public const string MST_KABE_MASHIUCHI_KIJUN_XML = "MST_KABE_MASHIUCHI_KIJUN.xml";
        public const string MST_FUSEZU_TORIKOMI_JOKEN_XML = "MST_FUSEZU_TORIKOMI_JOKEN.xml";
        public const string MST_S_ZAISHU_XML = "MST_S_ZAISHU.xml";
        public const string MST_S_ZAIRYO_XML = "MST_S_ZAIRYO.xml";
        public const string MST_S_ZAISHITSU_XML = "MST_S_ZAISHITSU.xml";
        public const string MST_S_JIDOTANJU_XML = "MST_S_JIDOTANJU.xml";
        #endregion

        /// <summary>
        /// 出力仕様
        /// </summary>
        #region 物件概要
        public const string BUKEN_GAIYO_XML_FILE_NAME = "物件概要.xml";

        public const string SEQUENCE_INF_FILE_NAME = "SEQUENCE_INF.csv";

        public const string PROC_LZH_THAWING = "PLT";

        /// <summary>
        /// Each value is a suffix with a leading hyphen and its extension, so appending _310txt to
        /// "A" gives "A-310.txt".
        /// </summary>
        public const string _310txt = "-310.txt";
        public const string _320txt = "-320.txt";
        public const string _330txt = "-330.txt";
        public const string _340txt = "-340.txt";
        public const string _350txt = "-350.txt";
        #endregion

        /// <summary>
        /// 更新コード
        /// </summary>
        #region 更新コード
        public const string UPDATECODE_NEW = "N";
        /// <summary>
        /// The letters equal the member names of UPDATE_CD below, so UPDATE_CD.U.ToString() returns
        /// the same text as UPDATECODE_UPDATE; the enum's numbers (D=0, U=1, I=2, N=3) follow a
        /// different order and have no link to these strings.
        /// </summary>
        public const string UPDATECODE_INSERT = "I";
        public const string UPDATECODE_UPDATE = "U";
        public const string UPDATECODE_DELETE = "D";
        #endregion
        /// <summary>
        /// 明細往壁期内区分
        /// </summary>
        #region 明細往壁期内区分
        /// <summary>
        /// 往壁
        /// </summary>
        public const string KEIBAI_D = "D";
        /// <summary>
        /// 逃げ筋
        /// </summary>
        public const string TEI_TSUGI_L = "L";
        #endregion

        /// <summary>
        /// ファンクション区分
        /// </summary>
        #region ファンクション区分
        public enum BUKEN_FUNCTION_TYPE
        {
            /// <summary>
            /// 作成
            /// </summary>
            CREATE,

            /// <summary>
            /// 複写
            /// </summary>
            COPY,

            /// <summary>
            /// 削除
            /// </summary>
            DELETE,

            /// <summary>
            /// 移動
            /// </summary>
            MOVE,

            /// <summary>
            /// 名称変更
            /// </summary>
            RENAME,

            /// <summary>
            /// 圧縮
            /// </summary>
            COMPRESSION,

            /// <summary>
            /// 圧縮データ読込
            /// </summary>
            READ_COMPRESSION,

            /// <summary>
            /// 復元
            /// </summary>
            RESTORE,

            /// <summary>
            /// 物件修復
            /// </summary>
            REPAIR_BUKEN,

            /// <summary>
            /// マスター修復
            /// </summary>
            REPAIR_MASTER,

        }
        #endregion

        /// <summary>
        /// フォルダー区分
        /// </summary>
        #region フォルダー区分
        public enum FOLDER_TYPE
        {
            /// <summary>
            /// バージョン
            /// </summary>
            VERSION,

            /// <summary>
            /// データ
            /// </summary>
            DATA,

            /// <summary>
            /// リスト
            /// </summary>
            LIST,

            /// <summary>
            /// 明細書
            /// </summary>
            MEI,

            /// <summary>
            /// マスター
            /// </summary>
            MST,

            /// <summary>
            /// 作業用
            /// </summary>
            TEMP,

            /// <summary>
            /// ゴミ箱
            /// </summary>
            TRASH,

            /// <summary>
            /// 並べ替えテンプレート
            /// </summary>
            TEMPLATE,

            /// <summary>
            /// データベース
            /// </summary>
            DB,

            /// <summary>
            /// FNSHOT格納場所
            /// </summary>
            FNSHOT
        }
        #endregion


        /// <summary>
        /// 物件圧縮解凍区分
        /// </summary>
        #region 圧縮ファイル解凍
        public enum BUKEN_ASHUKU
        {
            /// <summary>
            /// Numbered from 1, so default(BUKEN_ASHUKU) is 0, which has no named member;
            /// BUKEN_FUSEZU's 3 equals BUKEN | FUSEZU (1 | 2), so a bit test (v &amp; FUSEZU) != 0
            /// is true for FUSEZU and BUKEN_FUSEZU alike.
            /// </summary>
            BUKEN = 1,
            FUSEZU = 2,
            BUKEN_FUSEZU = 3,
        }
        #endregion

        /// <summary>
        /// ディアログ戻り値
        /// </summary>
        #region ディアログ戻り値
        public enum BUKEN_NM_CHECK_RESULT
        {
            /// <summary>
            /// OK is first and so has value 0, which is also default(BUKEN_NM_CHECK_RESULT); a
            /// field of this type that is never set reads as OK.
            /// </summary>
            OK,                                                 // 業務使用可能
            EXIST_SAME_FOLDER,                                  // 既に同一名称のフォルダが存在する
            EXIST,                                              // 既に同一名称の業務が存在する
            INVALID_CHAR,                                       // 業務名として利用できない「'」文字
            SYSTEM_DB,                                          // システムDBモードでは使用不可
            SERVICE_ERROR,                                      // 物件チェンジでサービスがエラーで停止しているので使用不可
        }
        #endregion

        /// <summary>
        /// Fモード区分
        /// </summary>
        #region Fモード区分
        public enum BUZAI_SHUBETSU
        {
            /// <summary>
            /// Numbered 0 to 9 in declaration order, not alphabetically (G=0, A=1, H=9); the letter
            /// comes from ToString(), not from the number.
            /// </summary>
            G,                                                  // 一般
            A,                                                  // 精算
            B,                                                  // 見積
            C,                                                  // 変更A
            D,                                                  // 変更B
            K,                                                  // 工事部材
            Y,                                                  // 評価用
            P,                                                  // 部分精算
            S,                                                  // 作図用
            H,                                                  // 変更変形
        }
        #endregion

        // <summary>
        // コンボボックスラベルデータ抽出列番号
        // </summary>
        #region コンボボックスラベルデータ抽出列番号
        public enum COMBO_DATA
        {
            /// <summary>
            /// C# accepts the non-ASCII identifier; its value 0 is written out, so it stays 0 if
            /// members are added after it.
            /// </summary>
            鉄筋 = 0
        }
        #endregion

        /// <summary>
        /// ロック区分
        /// </summary>
        #region ロック区分
        public enum LOCK_KBN
        {
            /// <summary>
            /// Starts at 1, so 0, the default, is neither LOCK nor UNLOCK, and
            /// Enum.IsDefined(typeof(LOCK_KBN), 0) is false.
            /// </summary>
            LOCK = 1,
            UNLOCK = 2,
        }
        #endregion

        /// <summary>
        /// 比較用汎用的な
        /// </summary>
        #region 比較用汎用的な

        public const int RECORD_TYPE_DAI = 1;
        public const int RECORD_TYPE_BUI = 2;
        public const int RECORD_TYPE_BRIMENIX = 3;

        /// <summary>
        /// Plain uppercase strings; default string equality is ordinal and case-sensitive, so a
        /// lowercase spelling does not match.
        /// </summary>
        public const string EXTRA_SYSTEM_NM_FN = "FN";
        public const string EXTRA_SYSTEM_NM_CP = "COMPASS";
        public const string EXTRA_SYSTEM_NM_ES = "ESCORT";

        #endregion

        /// <summary>
        /// 国際化区分
        /// </summary>
        #region 国際化区分

        /// <summary>
        /// 国際対応Excel定数
        /// </summary>
        public enum KOKUSAI_TEKIN_KEI
        {
            /// <summary>
            /// Each member's number equals the digits in its name, so (int)D25 is 25; an unlisted
            /// number such as 11 still casts, but Enum.IsDefined returns false and ToString gives
            /// "11".
            /// </summary>
            D6 = 6,
            D8 = 8,
            D9 = 9,
            D10 = 10,
            D12 = 12,
            D13 = 13,
            D14 = 14,
            D16 = 16,
            D18 = 18,
            D19 = 19,
            D20 = 20,
            D22 = 22,
            D25 = 25,
            D28 = 28,
            D29 = 29,
            D30 = 30,
            D32 = 32,
            D35 = 35,
            D36 = 36,
            D38 = 38,
            D40 = 40,
            D41 = 41,
            D43 = 43,
            D50 = 50,
            D51 = 51,
            D57 = 57,
        }
        #endregion

        /// <summary>
        /// 比較用汎用的な
        /// </summary>
        #region 比較用汎用的な

        public const int SOU_CD_CHIJO = 1;
        /// <summary>
        /// SOU_CD_HONTAI is 0 although declared last; the other codes run 1 to 6 in declaration
        /// order.
        /// </summary>
        public const int SOU_CD_CHIKA = 2;
        public const int SOU_CD_KISO = 3;
        public const int SOU_CD_SOGO = 4;
        public const int SOU_CD_DOMA = 5;
        public const int SOU_CD_GAIKO = 6;
        public const int SOU_CD_HONTAI = 0;

        /// <summary>
        /// Three summary markers of different types, the int 999, the int 99 and the string "9", so
        /// each is compared with a value of its own type.
        /// </summary>
        public const int KUTAI_KBN_CD_GOKEI = 999;
        public const int TEKIN_TYPE_GOKEI = 99;
        public const string PC_KBN_CD_GOKEI = "9";
        public const string TEKIN_D = "D";
        public const string TEKIN_T = "T";
        public const int PRINT_ROW_COUNT = 40;
        /// <summary>
        /// Joining "A", ARROW and "B" gives "A-&gt;B"; the next two are the ASCII parentheses.
        /// </summary>
        public const string ARROW = "->";
        public const string OPEN_BRACKET = "(";
        public const string CLOSE_BRAKET = ")";
        /// <summary>
        /// The string "-1", not an int; it equals NOT_TORI_KEY only after int.Parse, and string
        /// comparisons need the exact text "-1".
        /// </summary>
        public const string NOT_INPUT_KBN = "-1";
        public const string PRINT_HEAD_CHAR = "P";

        #endregion

        #region メッセージ管理画面用

        public const string FUSEZU_LIST_FILE_NM = "FusezuList.xml";
        #endregion

        #region システム灰汰対象機能ID

        /// <summary>
        /// システム灰汰対象機能ID
        /// </summary>
        public enum SYSTEM_HAITA_FUNCTION_ID
        {
            /// <summary>
            /// C# has no octal literals, so leading zeros are ignored: 010 is ten and 008 and 009
            /// are valid. IDs are grouped by hundreds per letter: A and C take 0–19, D 101–105, E
            /// 201–210, F 301–305, G 401–402, W 501–503 and L020 601.
            /// </summary>
            A010 = 000,

            C010 = 001,
            C020 = 002,
            C030 = 003,
            C040 = 004,
            C050 = 005,
            C060 = 006,
            C070 = 007,
            C080 = 008,
            C090 = 009,
            C100 = 010,
            C110 = 011,
            C120 = 012,
            C130 = 013,
            C140 = 014,
            C150 = 015,
            C160 = 016,
            C170 = 017,
            C180 = 018,
            C190 = 019,

            D010 = 101,
            D020 = 102,
            D030 = 103,
            D040 = 104,
            D050 = 105,

            E010 = 201,
            E020 = 202,
            E030 = 203,
            E040 = 204,
            E050 = 205,
            E060 = 206,
            E070 = 207,
            E080 = 208,
            E090 = 209,
            E100 = 210,

            F010 = 301,
            F020 = 302,
            F030 = 303,
            F040 = 304,
            F050 = 305,

            G010 = 401,
            G020 = 402,

            W010 = 501,
            W020 = 502,
            W030 = 503,

            L020 = 601,

            /// <summary>
            /// Declared last, but its explicit 211 puts it straight after E100 (210) in the E
            /// block; since every value is explicit, moving a line changes no number, and C# would
            /// accept a duplicate value without error.
            /// </summary>
            E110 = 211
        }
        #endregion
        /// <summary>
        /// 汎用的な補助値
        /// </summary>
        public enum UPDATE_CD
        {
            /// <summary>
            /// No explicit values: D=0, U=1, I=2, N=3; the letter comes from ToString(), and adding
            /// a member before N renumbers N.
            /// </summary>
            D,
            U,
            I,
            N,
        }

        /// <summary>
        /// 起動モード
        /// </summary>
        public enum modeKBN
        {
            /// <summary>
            /// Numbered by position: STAND_ALONE=0, CLIENT_SERVER=1, CLOUD=2, so the default is
            /// STAND_ALONE.
            /// </summary>
            STAND_ALONE,    // スタンドアローンモード
            CLIENT_SERVER,  // クライアントサーバーモード
            CLOUD           // クラウドモード
        }

        /// <summary>
        /// マスター基本設定区分
        /// </summary>
        public enum opemMasterKBN
        {
            /// <summary>
            /// SYSTEM is 0 and BUKEN 1 by position.
            /// </summary>
            SYSTEM,         // システム基本設定
            BUKEN           // 物件別基本設定
        }

        /// <summary>
        /// フォーム判断区分
        /// </summary>
        public enum FUNC_DISP_ID
        {
            /// <summary>
            /// Values run 0 to 98 without gaps but not in name order: K130_001 is 012 between K020
            /// and K030, and M120_001 is 039. Leading zeros are decimal here too.
            /// </summary>
            H010_001 = 000,
            H020_001 = 001,
            J010_001 = 002,
            J020_001 = 003,
            J030_001 = 004,
            J040_001 = 005,
            J050_001 = 006,
            J060_001 = 007,
            J070_001 = 008,
            K010_001 = 009,
            K011_001 = 010,
            K020_001 = 011,
            K130_001 = 012,
            K030_001 = 013,
            K040_001 = 014,
            K050_001 = 015,
            K070_001 = 016,
            K080_001 = 017,
            K090_001 = 018,
            K100_001 = 019,
            K120_001 = 020,
            K110_001 = 021,
            K140_001 = 022,
            L010_001 = 023,
            L020_001 = 024,
            L030_001 = 025,
            L040_001 = 026,
            L050_001 = 027,
            L060_001 = 028,
            L070_001 = 029,
            L080_001 = 030,
            L090_001 = 031,
            L100_001 = 032,
            L110_001 = 033,
            L130_001 = 034,
            L140_001 = 035,
            M010_001 = 036,
            M020_001 = 037,
            M030_001 = 038,
            M120_001 = 039,
            M040_001 = 040,
            M050_001 = 041,
            M060_001 = 042,
            M070_001 = 043,
            M110_001 = 044,
            M080_001 = 045,
            M090_001 = 046,
            M100_001 = 047,
            M130_001 = 048,
            M140_001 = 049,
            N010_001 = 050,
            N020_001 = 051,
            N030_001 = 052,
            N040_001 = 053,
            O010_001 = 054,
            O010_003 = 055,
            P010_001 = 056,
            P090_001 = 057,
            P100_001 = 058,
            P200_001 = 059,
            W040_001 = 060,
            W050_001 = 061,
            W060_001 = 062,
            W070_001 = 063,
            F030_001 = 064,

            /// <summary>
            /// The 17 F030_001_ combinations take 65–81 in the same suffix order as the REF set
            /// that follows, so each REF member is exactly 17 higher, e.g. F030_001_K010_001 = 65
            /// and F030_001_REF_K010_001 = 82.
            /// </summary>
            F030_001_K010_001 = 065,
            F030_001_K011_001 = 066,
            F030_001_K020_001 = 067,
            F030_001_K130_001 = 068,
            F030_001_K030_001 = 069,
            F030_001_K040_001 = 070,
            F030_001_K050_001 = 071,
            F030_001_K070_001 = 072,
            F030_001_K080_001 = 073,
            F030_001_K090_001 = 074,
            F030_001_K100_001 = 075,
            F030_001_K120_001 = 076,
            F030_001_K110_001 = 077,
            F030_001_K140_001 = 078,
            F030_001_L110_001 = 079,
            F030_001_M090_001 = 080,
            F030_001_M100_001 = 081,

            /// <summary>
            /// The REF set ends at 98 with M100, so a new member needs 99 or more to keep every
            /// value unique.
            /// </summary>
            F030_001_REF_K010_001 = 082,
            F030_001_REF_K011_001 = 083,
            F030_001_REF_K020_001 = 084,
            F030_001_REF_K130_001 = 085,
            F030_001_REF_K030_001 = 086,
            F030_001_REF_K040_001 = 087,
            F030_001_REF_K050_001 = 088,
            F030_001_REF_K070_001 = 089,
            F030_001_REF_K080_001 = 090,
            F030_001_REF_K090_001 = 091,
            F030_001_REF_K100_001 = 092,
            F030_001_REF_K120_001 = 093,
            F030_001_REF_K110_001 = 094,
            F030_001_REF_K140_001 = 095,
            F030_001_REF_L110_001 = 096,
            F030_001_REF_M090_001 = 097,
            F030_001_REF_M100_001 = 098,
        }

        /// <summary>
        /// 条文区分
        /// </summary>
        public enum L1_TYPE
        {
            /// <summary>
            /// Values start at 2, so 0 and 1 are not members and default(L1_TYPE) is an unnamed 0;
            /// the same holds for L2 and L3, and only L4_TYPE adds 4.
            /// </summary>
            L1_TYPE_2 = 2,
            L1_TYPE_3 = 3,
        }
        public enum L2_TYPE
        {
            L2_TYPE_2 = 2,
            L2_TYPE_3 = 3,
        }
        public enum L3_TYPE
        {
            L3_TYPE_2 = 2,
            L3_TYPE_3 = 3,
        }
        public enum L4_TYPE
        {
            L4_TYPE_2 = 2,
            L4_TYPE_3 = 3,
            L4_TYPE_4 = 4,
        }

        /// <summary>
        /// 集計区分(剥がされてしまったので T_TEKIN_SHUKEI に「_D」を含めていない)
        /// </summary>
        public enum TEKIN_KEI
        {
            /// <summary>
            /// All 15 values here also appear in KOKUSAI_TEKIN_KEI with the same number, so
            /// (KOKUSAI_TEKIN_KEI)(int)TEKIN_KEI.D29 is KOKUSAI_TEKIN_KEI.D29; the reverse cast is
            /// named only for those 15, and KOKUSAI's D8, for one, has no member here.
            /// </summary>
            D6 = 6, //6
            D9 = 9, //9
            D10 = 10, //10
            D13 = 13, //13
            D16 = 16, //16
            D19 = 19, //19
            D22 = 22, //22
            D25 = 25, //25
            D28 = 28, //28
            D29 = 29, //29
            D32 = 32, //32
            D35 = 35, //35
            D38 = 38, //38
            D41 = 41, //41
            D51 = 51, //51
        }

        /// <summary>
        /// 原本区分
        /// </summary>
        public enum HARA_KEI_TYPE
        {
            /// <summary>
            /// The 0/1 enums are distinct types, so a value of one is not assignable to another
            /// without a cast even where the numbers match.
            /// </summary>
            HARA_KEI_TYPE_0 = 0,
            HARA_KEI_TYPE_1 = 1
        }

        /// <summary>
        /// 原本区分
        /// </summary>
        public enum HARA_HON_TYPE
        {
            HARA_HON_TYPE_0 = 0,
            HARA_HON_TYPE_1 = 1
        }

        /// <summary>
        /// 集計区分
        /// </summary>
        public enum SHUKIN_KEI_TYPE
        {
            /// <summary>
            /// Member numbers equal their trailing digit, 0 to 3; the same holds for the zero-based
            /// *_TYPE enums that follow.
            /// </summary>
            SHUKIN_KEI_TYPR_0 = 0,
            SHUKIN_KEI_TYPR_1 = 1,
            SHUKIN_KEI_TYPR_2 = 2,
            SHUKIN_KEI_TYPR_3 = 3
        }

        /// <summary>
        /// 本数区分
        /// </summary>
        public enum SHUKIN_HON_TYPE
        {
            SHUKIN_HON_TYPE_0 = 0,
            SHUKIN_HON_TYPE_1 = 1,
            SHUKIN_HON_TYPE_2 = 2
        }

        /// <summary>
        /// 集計区分
        /// </summary>
        public enum STIRRUP_KEI_TYPE
        {
            STIRRUP_KEI_TYPE_0 = 0,
            STIRRUP_KEI_TYPE_1 = 1
        }

        /// <summary>
        /// 本数区分
        /// </summary>
        public enum STIRRUP_HON_TYPE
        {
            STIRRUP_HON_TYPE_0 = 0,
            STIRRUP_HON_TYPE_1 = 1
        }

        /// <summary>
        /// 長さ区分
        /// </summary>
        public enum STIRRUP_LEN_TYPE
        {
            STIRRUP_LEN_TYPE_0 = 0,
            STIRRUP_LEN_TYPE_1 = 1,
            STIRRUP_LEN_TYPE_2 = 2,
            STIRRUP_LEN_TYPE_3 = 3
        }

        /// <summary>
        /// 記号区分
        /// </summary>
        public enum KIGO_TYPE
        {
            KIGO_TYPE_0 = 0,
            KIGO_TYPE_1 = 1,
            KIGO_TYPE_2 = 2,
            KIGO_TYPE_3 = 3,
            KIGO_TYPE_4 = 4
        }

        /// <summary>
        /// 底筋区分
        /// </summary>
        public enum TEI_TSUGI_KIGO
        {
            /// <summary>
            /// Values are zero-based, so the digit in a name is one more than its value: (int)L1 is
            /// 0 and L4 is 3; L1h to L3h follow at 4–6, La and Lb at 7 and 8.
            /// </summary>
            L1 = 0,
            L2 = 1,
            L3 = 2,
            L4 = 3,
            L1h = 4,
            L2h = 5,
            L3h = 6,
            La = 7,
            Lb = 8

        }

        /// <summary>
        /// 時効第５
        /// </summary>
        public enum TAIHI_DATA_SHIJI
        {
            /// <summary>
            /// Starts at 1, so the default 0 is neither RESTORE nor DELETE.
            /// </summary>
            RESTORE = 1,
            DELETE = 2
        }

        /// <summary>
        /// 接合方向区分（STEEL5_資材種別情報_接合方向区分）
        /// </summary>
        public enum TUGITE_GASASETSU
        {
            /// <summary>
            /// tugite is 0 and gasAsetsu 1, so the default is tugite.
            /// </summary>
            tugite = 0,
            gasAsetsu = 1,
        }

        public enum HUKASHI_KIGO
        {
            S = 0,
            U = 1,
            D = 2,
        }

        public enum PDF_TYPE
        {
            /// <summary>
            /// Starts at 1; the default 0 is neither HARI nor HASHIRA.
            /// </summary>
            HARI = 1,
            HASHIRA = 2,
        }

        public enum RES_CHECK_ERR
        {
            /// <summary>
            /// NO is 0, so an unset value reads as NO rather than ERR.
            /// </summary>
            NO = 0,
            YES = 1,
            ERR = 2,
        }
    }

    /// <summary>
    /// RC拾壱DB値
    /// </summary>
    /// <remarks>
    /// 概要:定数を扱うクラス
    /// </remarks>  
    public class RcDBValueConstant
    {
        #region フォームEX用

        /// <summary>
        /// IO_表示種別
        /// </summary>
        public const string SUICHOKU_SUIHEI_KBN_SUIHEI = "1";
        /// <summary>
        /// String codes "1" for SUIHEI and "0" for SUICHOKU; SUICHOKU_SUIHEI_TYPE_* further down
        /// uses the same numbers as ints, so going between them needs int.Parse or ToString, not a
        /// cast.
        /// </summary>
        public const string SUICHOKU_SUIHEI_KBN_SUICHOKU = "0";

        #endregion

        /// <summary>
        /// 経路基礎
        /// </summary>
        #region 経路基礎

        public enum BUI_CD
        {
            /// <summary>
            /// Part codes 1 to 15 in declaration order; no member is 0, so default(BUI_CD) is
            /// unnamed.
            /// </summary>
            F = 1,
            FS = 2,
            FG = 3,
            FB = 4,
            BW = 5,
            C = 6,
            G = 7,
            B = 8,
            S = 9,
            W = 10,
            K = 11,
            Z = 12,
            D = 13,
            P = 14,
            ZZ = 15,
        }

        public enum TGT_TYPE_BUI
        {
            /// <summary>
            /// Each member repeats BUI_CD's number for the same name (FG=3, FB=4, C=6, G=7, B=8),
            /// so an int cast between the two enums keeps the name for these five and gives an
            /// unnamed value for any other BUI_CD.
            /// </summary>
            FG = 3,
            FB = 4,
            C = 6,
            G = 7,
            B = 8,
        }

        /// <summary>
        /// A single space, the same text as RcCommonConstant.SPACE; string.IsNullOrEmpty is false
        /// for it while string.IsNullOrWhiteSpace is true.
        /// </summary>
        public const string KEIJYO_NON = " ";
        public const string KEIJYO_A = "A";
        public const string KEIJYO_B = "B";
        public const string KEIJYO_C = "C";
        public const string KEIJYO_D = "D";
        public const string KEIJYO_E = "E";
        public const string KEIJYO_F = "F";
        public const string KEIJYO_G = "G";
        public const string KEIJYO_H = "H";
        public const string KEIJYO_I = "I";
        public const string KEIJYO_J = "J";

        #endregion

        /// <summary>
        /// 単位定数
        /// </summary>
        #region 単位定数
        public const string TANI_M = "ｍ";
        /// <summary>
        /// The unit strings mix widths: TANI_M and TANI_T use full-width letters, TANI_M3 is ASCII,
        /// and TANI_M2 and TANI_KG are single compound characters, so an ordinal comparison with
        /// "m" or "kg" typed in ASCII does not match.
        /// </summary>
        public const string TANI_M2 = "㎡";
        public const string TANI_M3 = "m3";
        public const string TANI_KASYO = "か所";
        public const string TANI_MAI = "枚";
        public const string TANI_HON = "本";
        public const string TANI_KG = "㎏";
        public const string TANI_T = "ｔ";
        public const string TANI_CHOU = "帖";
        public const string TANI_SHIKI = "式";
        #endregion

        /// <summary>
        /// 各フォーム区分
        /// </summary>
        #region 各フォーム区分
        public const string TANBU_KBN_A = "A";
        public const string TANBU_KBN_B = "B";
        public const string TANBU_KBN_C = "C";
        public const string TANBU_KBN_D = "D";
        public const string TANBU_KBN_E = "E";
        public const string TANBU_KBN_F = "F";
        public const string HASHIRA_KEIJO_KBN_R = "R";
        public const string KAIDAN_KEIJO_KBN_L = "L";
        /// <summary>
        /// Input kinds are strings, so "1" differs from the int 1 and from padded text such as "
        /// 1".
        /// </summary>
        public const string INPUT_KBN_FUSEZU = "1";
        public const string INPUT_KBN_TANTAI_A = "2";
        public const string INPUT_KBN_TANTAI_B = "3";

        public const string BRIMENIX_CD_F = "F";  // 経路基礎
        public const string BRIMENIX_CD_R = "R";  // 経路基礎
        /// <summary>
        /// PR is the only two-character code here; its first character alone is "P", the code of
        /// BRIMENIX_CD_P, so comparisons must use the whole string.
        /// </summary>
        public const string BRIMENIX_CD_PR = "PR"; // パラペット経路基礎
        public const string BRIMENIX_CD_B = "B"; // ベース筋基礎
        public const string BRIMENIX_CD_P = "P"; // パラペット基礎

        public const string MAHASHIRA_KBN_P = "P";
        public const string MAHASHIRA_KBN_M = "M";
        /// <summary>
        /// Only "1" and "3" are named for TORIAI; other digits have no constant.
        /// </summary>
        public const string TORIAI_KBN_1 = "1";
        public const string TORIAI_KBN_3 = "3";
        public const string LIST_KBN_2 = "2";
        public const string ANCHOR_KBN_1 = "1";
        public const string ANCHOR_KBN_2 = "2";
        public const string ANCHOR_KBN_3 = "3";
        /// <summary>
        /// TEI_KBN runs "1" to "5" plus "X"; as strings, both ordinal and culture ordering put the
        /// digits before "X".
        /// </summary>
        public const string TEI_KBN_1 = "1";
        public const string TEI_KBN_2 = "2";
        public const string TEI_KBN_3 = "3";
        public const string TEI_KBN_4 = "4";
        public const string TEI_KBN_5 = "5";
        public const string TEI_KBN_X = "X";
        public const string RINSETSU_YUKA_SHIJI_1 = "1";
        public const string SLIT_AUTO_CALC_SHIJI_1 = "1";
        public const string YUKA_HOKYO_CALC_SHIJI_1 = "1";
        public const string BUZAI_SHUBETSU_KBN_G = "G";

        /// <summary>
        /// 筋データ
        /// </summary>
        public enum ERROR_LEVEL { W, E };

        /// <summary>
        /// No explicit values: UNCALCULATED=0 up to TANJUUNMATCH=4, so the default is UNCALCULATED.
        /// </summary>
        public enum CHECK_KEISAN_KBN { UNCALCULATED, CALCULATED, INPUTERROR, CANCEL, TANJUUNMATCH };

        public const string KATASHU_CD_0 = "0";
        #endregion

        /// <summary>
        /// 筋分類
        /// </summary>
        #region 筋分類
        public const int BUZAI_CD_1 = 1;
        /// <summary>
        /// Each int equals its suffix, 1 to 15; these are separate constants from BUI_CD, which
        /// also runs 1 to 15.
        /// </summary>
        public const int BUZAI_CD_2 = 2;
        public const int BUZAI_CD_3 = 3;
        public const int BUZAI_CD_4 = 4;
        public const int BUZAI_CD_5 = 5;
        public const int BUZAI_CD_6 = 6;
        public const int BUZAI_CD_7 = 7;
        public const int BUZAI_CD_8 = 8;
        public const int BUZAI_CD_9 = 9;
        public const int BUZAI_CD_10 = 10;
        public const int BUZAI_CD_11 = 11;
        public const int BUZAI_CD_12 = 12;
        public const int BUZAI_CD_13 = 13;
        public const int BUZAI_CD_14 = 14;
        public const int BUZAI_CD_15 = 15;

        #endregion

        /// <summary>
        /// フックの種類 
        /// </summary>
        #region フックの種類
        public const string TEKIN_KBN_0 = "0";
        public const string TEKIN_KBN_1 = "1";
        #endregion

        /// <summary>
        /// ＰＣ区分
        /// </summary>
        #region ＰＣ区分
        public const string PC_KBN_CD_0 = "0";
        /// <summary>
        /// The same single-digit string style as RcCommonConstant.PC_KBN_CD_GOKEI ("9"), which is a
        /// distinct value from both codes here.
        /// </summary>
        public const string PC_KBN_CD_1 = "1";
        #endregion

        /// <summary>
        /// ＰＣ区分 内訳
        /// </summary>
        #region ＰＣ区分 内訳
        public const string PC_KBN_CD_SUB_0 = "0"; // 通し筋
        /// <summary>
        /// Sub-kind codes "0" to "3" are strings, as is the parent PC_KBN_CD.
        /// </summary>
        public const string PC_KBN_CD_SUB_1 = "1"; // 基礎筋
        public const string PC_KBN_CD_SUB_2 = "2"; // スラブ筋
        public const string PC_KBN_CD_SUB_3 = "3"; // 補強筋
        #endregion

        /// <summary>
        /// 【共通機能の詳細】
        /// ⑩鉄筋集計「物件概要」での単位の扱い
        /// </summary>
        #region
        public const int TEKIN_SHUKEI_TANI_TYPE_0 = 0;
        /// <summary>
        /// Plain ints 0 to 2; TEKIN_CALC_SHOSU_KETA_TYPE below is a separate 0/1 pair.
        /// </summary>
        public const int TEKIN_SHUKEI_TANI_TYPE_1 = 1;
        public const int TEKIN_SHUKEI_TANI_TYPE_2 = 2;


        public const int TEKIN_CALC_SHOSU_KETA_TYPE_0 = 0;
        public const int TEKIN_CALC_SHOSU_KETA_TYPE_1 = 1;

        #endregion

        /// <summary>
        /// R90_基礎情報(ST_基礎情報)・R90_土工事（DT_土工事）
        /// </summary>
        #region
        public const string CHIKA_CHIJO_KBN_CHIKA = "0";
        /// <summary>
        /// CHIKA is "0" and CHIJO "1" as strings, a different numbering from
        /// RcCommonConstant.SOU_CD where CHIJO is 1 and CHIKA 2, so one cannot be turned into the
        /// other by parsing.
        /// </summary>
        public const string CHIKA_CHIJO_KBN_CHIJO = "1";
        #endregion

        /// <summary>
        /// 床付目高
        /// </summary>
        #region
        public const int SUICHOKU_SUIHEI_TYPE_SUICHOKU = 0;
        public const int SUICHOKU_SUIHEI_TYPE_SUIHEI = 1;
        #endregion

        /// <summary>
        /// スリット内外指示区分
        /// </summary>
        #region
        public const string SLIT_NAIGAI_SHIJI_GAIBU = "0";
        /// <summary>
        /// GAIBU is "0" and NAIBU "1".
        /// </summary>
        public const string SLIT_NAIGAI_SHIJI_NAIBU = "1";
        #endregion


        /// <summary>
        /// 方高低
        /// </summary>
        #region
        public const string KATA_SHIJI_KBN_KATAMOTI = "1";
        #endregion

        /// <summary>
        /// 符号種類区分（山形窓記号）
        /// </summary>
        #region 符号種類区分（山形窓記号）
        public const string SWE_KBN_S = "S";
        /// <summary>
        /// S and W are the only named kinds.
        /// </summary>
        public const string SWE_KBN_W = "W";
        #endregion

        /// <summary>
        /// 壁筋
        /// </summary>
        #region 壁筋
        /// <summary>
        /// 基礎梁筋（ＳＴ）,基礎（梁）筋（ＳＴ２）,床版筋（ＳＴ３）,柱筋（ＳＴ４）,
        /// 補強筋（ＳＴ５）,壁筋（ＳＴ６）,その他（ＳＴ７）
        /// </summary>
        public enum ST_KEISHIKI_KBN
        {
            /// <summary>
            /// TYPE n has value n, from 1 to 7; 0 is not a member.
            /// </summary>
            TYPE1 = 1,
            TYPE2 = 2,
            TYPE3 = 3,
            TYPE4 = 4,
            TYPE5 = 5,
            TYPE6 = 6,
            TYPE7 = 7
        }
        #endregion

        /// <summary>
        /// 壁種別区分
        /// </summary>
        #region 壁種別区分
        public enum KABE_SHUBETSU_KBN
        {
            /// <summary>
            /// Numbered from 1; the same names carry the same numbers in the beam and column kinds
            /// below.
            /// </summary>
            RC = 1,
            PC = 2,
            HPC = 3
        }
        #endregion

        /// <summary>
        /// 梁種別区分
        /// </summary>
        #region 梁種別区分
        public enum HARI_SHUBETSU_KBN
        {
            /// <summary>
            /// HARI_SHUBETSU_KBN and HASHIRA_SHUBETSU_KBN use identical names and numbers (RC=1 to
            /// S=5), so an int cast between them keeps the name.
            /// </summary>
            RC = 1,
            PC = 2,
            HPC = 3,
            SRC = 4,
            S = 5
        }
        #endregion

        /// <summary>
        /// 柱種別区分
        /// </summary>
        #region 柱種別区分
        public enum HASHIRA_SHUBETSU_KBN
        {
            RC = 1,
            PC = 2,
            HPC = 3,
            SRC = 4,
            S = 5
        }
        #endregion

        /// <summary>
        /// 床施工区分 == 床種別区分
        /// </summary>
        #region 床施工区分
        public enum YUKA_SHUBETSU_KBN
        {
            /// <summary>
            /// Unlike the beam and column kinds, HPC is 5 and PC 6 here, so
            /// (HARI_SHUBETSU_KBN)(int)YUKA_SHUBETSU_KBN.PC gives an unnamed 6, not
            /// HARI_SHUBETSU_KBN.PC.
            /// </summary>
            RC = 1,
            F = 2,
            TRAS = 3,
            GOSEI = 4,
            HPC = 5,
            PC = 6,
            OKI = 7
        }
        #endregion

        /// <summary>
        /// 定着識別：実行区分
        /// </summary>
        #region 定着識別：実行区分
        public enum TEIJAKU_CALC_TYPE
        {
            /// <summary>
            /// NOT is 0, so the default is NOT.
            /// </summary>
            NOT = 0,
            DO = 1
        }
        #endregion

        /// <summary>
        /// パラ形状区分
        /// </summary>
        #region パラ形状区分
        public enum PARAPET_KEIJO_KBN
        {
            /// <summary>
            /// Letters map to 0–4 as enum values, unlike the KEIJYO_ string codes where "A" is
            /// text.
            /// </summary>
            A = 0,
            B = 1,
            C = 2,
            D = 3,
            E = 4,
        }
        #endregion

        /// <summary>
        /// 建具形状区分
        /// </summary>
        #region 建具形状区分
        public enum TATEGU_KEIJO_TYPE
        {
            /// <summary>
            /// Each member's value equals its suffix, from 0 to 13.
            /// </summary>
            type0 = 0,
            type1 = 1,
            type2 = 2,
            type3 = 3,
            type4 = 4,
            type5 = 5,
            type6 = 6,
            type7 = 7,
            type8 = 8,
            type9 = 9,
            type10 = 10,
            type11 = 11,
            type12 = 12,
            type13 = 13
        }
        #endregion
    };
}

/*
 * Declares only private constants for the partial class R100_001_CompassStandardTextOutput; no
 * methods, fields or state are defined here. The values are default subject and unit codes with a
 * unit name, and category and code pairs for reading construction option settings. They also cover
 * sort-code widths and padding characters, data-type and record-attribute letters, fixed part
 * codes, byte widths for names, and the bracket and label strings used to build text lines.
 * Because every member is const, each value is fixed when the class is built and cannot be changed
 * at run time.
 */
using ZENRARIA;
using ZENRARIA.DataObject;
using GALBELOR;
using SOLREMEX;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using JALNOLIO.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 標準テキスト出力
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {

        #region 定数宣言

        /// <summary>文書標準科目固定値</summary>
        private const int DEFAULT_SHUMOKU_CD = 20; // 科目コード

        /// <summary>文書標準単位固定値</summary>
        private const int DEFAULT_TANI_CD = 1; // 単位コード
        /// <summary>
        /// Unit name that goes with DEFAULT_TANI_CD above. Code and name are separate constants, so
        /// changing the default unit code means changing this name by hand to keep the two
        /// consistent.
        /// </summary>
        private const string DEFAULT_TANI_NM = "式"; // 単位名称

        /// <summary>階層数最大値</summary>
        private const int KAISO_LEVEL_COUNT = 13;

        /// <summary>工事情報取得用　分類区分</summary>
        private const int OPTION_KBN_21 = 21; // 21：その他ｺｰﾄﾞ情報１

        /// <summary>工事情報取得用　分類Ｃｏｄｅ</summary>
        private const int OPTION_CODE_21_1 = 1; // 21-1：文書用：見出し記号
        /// <summary>
        /// Codes 2 to 4 under category OPTION_KBN_21 are consecutive, one for each name slot of the
        /// quantity-based estimate. A code means something only together with its category, because
        /// the same small numbers are reused as codes under OPTION_KBN_25. For example, the second
        /// estimate name is the pair category 21 with code 3, while category 25 with code 3 is the
        /// remarks setting.
        /// </summary>
        private const int OPTION_CODE_21_2 = 2; // 21-2：数量基準見積書：名称①
        /// <summary>
        /// Second of the three name slots; its code sits between OPTION_CODE_21_2 and
        /// OPTION_CODE_21_4, so renumbering one slot shifts which name the others refer to.
        /// </summary>
        private const int OPTION_CODE_21_3 = 3; // 21-3：数量基準見積書：名称②
        /// <summary>
        /// Third and last estimate name slot under category 21; no fourth name code is declared, so
        /// a further slot would need its own constant.
        /// </summary>
        private const int OPTION_CODE_21_4 = 4; // 21-4：数量基準見積書：名称③

        /// <summary>工事情報取得用　分類区分</summary>
        private const int OPTION_KBN_25 = 25; // 25：REファイル情報

        /// <summary>工事情報取得用　分類Ｃｏｄｅ</summary>
        private const int OPTION_CODE_25_1 = 1; // 25-1：名称：全角26文字（13文字×2行）
        /// <summary>
        /// Code 2 under category 25 covers the quantity text alone. Code 4 further down covers the
        /// quantity text together with the unit-price text, so the two are distinct settings, and
        /// neither is a duplicate of the other.
        /// </summary>
        private const int OPTION_CODE_25_2 = 2; // 25-2：数量の文
        /// <summary>
        /// Remarks setting under category 25; its width limits are those stated in its existing
        /// comment, next to the name setting's 13-by-2 limit on code 1.
        /// </summary>
        private const int OPTION_CODE_25_3 = 3; // 25-3：備考：全角26文字（13文字×5行）（１行40バイト）
        /// <summary>
        /// Combined quantity and unit-price text setting; it shares the quantity text with code 2,
        /// but it is read under its own code 4.
        /// </summary>
        private const int OPTION_CODE_25_4 = 4; // 25-4：数量の文：単価の文
        /// <summary>
        /// Codes 5 and 6 select the per-part settings, openings here and rooms next. Together with
        /// codes 1 to 4 they make six consecutive codes under OPTION_KBN_25.
        /// </summary>
        private const int OPTION_CODE_25_5 = 5; // 25-5：部位別：開口
        /// <summary>
        /// Room setting, the last of the six category-25 codes; it pairs with code 5, so the
        /// per-part settings for openings and rooms are read separately.
        /// </summary>
        private const int OPTION_CODE_25_6 = 6; // 25-6：部位別：室

        /// <summary>工事情報取得用　分類区分</summary>
        private const int OPTION_KBN_26 = 26; // 26：集計登録選択

        /// <summary>工事情報取得用　分類Ｃｏｄｅ</summary>
        private const int OPTION_CODE_26_4 = 4; // 26-4：数量：丸め桁数

        /// <summary>看板識別子　種目</summary>
        private const string SHUMOKU_VALUE = "1 ";

        /// <summary>看板識別子　科目</summary>
        private const string KAMOKU_VALUE = "3 ";

        /// <summary>看板識別子　集計</summary>
        private const string SHUKEI_VALUE = "5 ";

        /// <summary>看板区分部
        /// [500 + 階層数]
        /// </summary>
        private const string SHUKEI_KEY_BASE = "SHUKEI_CD_KBN_";

        /// <summary>ソートコード　コード項目数</summary>
        private const int CODE_COUNT = 6;

        /// <summary>ソートコード　桁数（キー）</summary>
        private const int KEY_LEN = 3;

        /// <summary>ソートコード　桁数（コード）</summary>
        private const int LIST_CD_LEN = 13;

        /// <summary>パディング処理用　スペース数</summary>
        private const int PADDING_SPACE_LEN = 20;

        /// <summary>看板区分部 なし時の値</summary>
        private const string KEY_NASHI = "000";

        /// <summary>代表部位未設定時のキー先頭値</summary>
        private const string KEY_DEF = "0";

        /// <summary>場所名称コード区分 先頭（結合明細の先頭行）</summary>
        private const int BASHO_NM_CD_KBN_TOP = 1;

        /// <summary>カテゴリ区分 集計対象外（「どこでも」）</summary>
        private const int CATEGORY_KBN_SHOWARI_TAISHOGAI = 6;

        /// <summary>集計最大数（部位別数量、明細別数量）</summary>
        private const int MAX_SHUKEI_COUNT = 999;

        /// <summary>明細最大数（明細別数量）</summary>
        private const int MAX_MEISAI_COUNT = 9999;

        #region 明細、集計、部飛節情報．データ種別の値

        /// <summary>データ種別「S」</summary>
        private const string DATA_SHUBETSU_S = "S";

        /// <summary>データ種別「M」</summary>
        private const string DATA_SHUBETSU_M = "M";

        /// <summary>データ種別「B」</summary>
        private const string DATA_SHUBETSU_B = "B";

        #endregion

        #region 数量情報．レコード属性

        /// <summary>レコード属性「M」正味</summary>
        private const string RECORD_ZOKUSEI_M = "M";

        /// <summary>レコード属性「C」表面積（天井、壁）</summary>
        private const string RECORD_ZOKUSEI_C = "C";

        /// <summary>レコード属性「S」表面積（床）</summary>
        private const string RECORD_ZOKUSEI_S = "S";

        /// <summary>レコード属性「T」表面積（床、天井、壁）</summary>
        private const string RECORD_ZOKUSEI_T = "T";

        /// <summary>レコード属性「D」穴控除</summary>
        private const string RECORD_ZOKUSEI_D = "D";

        /// <summary>レコード属性「R」捨て内訳</summary>
        private const string RECORD_ZOKUSEI_R = "R";

        /// <summary>レコード属性「Z」その他明細（数量情報）</summary>
        private const string RECORD_ZOKUSEI_Z = "Z";

        #endregion

        #region その他積上区分情報．キー

        /// <summary>その他積上区分　奥行キー</summary>
        private const string OTHER_KEY_OKUGAI = "00";

        /// <summary>その他積上区分　木枠キー</summary>
        private const string OTHER_KEY_MOKU_BASE = "M";

        /// <summary>その他積上区分　雑種キー</summary>
        private const string OTHER_KEY_ZATSU = "Z0";

        #endregion

        #region コメント、備考情報

        /// <summary>内訳情報．内訳数量（デフォルト値）</summary>
        private const int DEFAULT_UCHIWAKE_SURYO = 1;

        /// <summary>コメント、備考情報．キー（計）</summary>
        private const string KEI = "計";

        /// <summary>コメント、備考情報．キー（小計）</summary>
        private const string SHOKEI = "小計";

        /// <summary>コメント、備考情報．コメント（計）</summary>
        private const string KEI_BEFORE = "            計";

        /// <summary>コメント、備考情報．コメント（小計）</summary>
        private const string SHOKEI_BEFORE = "        小        計";

        #endregion

        /// <summary>計算オプション情報．オプション区分</summary>
        private const int OPTION_CODE_TALBERA = 146; // 明細数量_大字表記のみ

        #region 部位別集計情報．部位コード（固定値）

        /// <summary>固定値部位コード「999」（大字明細表記のみ）</summary>
        private const string TALBERA_BUI_CODE = "999";

        /// <summary>部位コード「TAT」大字明細表記のみ</summary>
        private const string BUI_CODE_TAT = "TAT";

        /// <summary>部位コード「TAF」大字明細表記のみ</summary>
        private const string BUI_CODE_TAF = "TAF";

        /// <summary>部位コード「TAP」大字明細表記のみ</summary>
        private const string BUI_CODE_TAP = "TAP";

        /// <summary>部位コード「MOK」大字明細表記のみ</summary>
        private const string BUI_CODE_MOK = "MOK";

        /// <summary>部位コード「MOT」大字明細表記のみ</summary>
        private const string BUI_CODE_MOT = "MOT";

        #endregion

        /// <summary>名称バイト数（全角32文字）</summary>
        private const int MEISHO_BYTES = 64;

        /// <summary>名称バイト数（全角16文字）</summary>
        private const int MEISHO_HALF_BYTES = 32;

        /// <summary>雑種名称「雑」</summary>
        private const string BUI_ZATSU_NM = "雑";

        /// <summary>集計単位（木枠単価用）「室」</summary>
        private const string HEYA_TANI_NM = "室";

        /// <summary>階（木枠単価用）「階」</summary>
        private const string BRIMENIX = "階";

        /// <summary>部位かっこ「＜」</summary>
        private const string BUI_KAKKO1 = "＜";

        /// <summary>部位かっこ「＞」</summary>
        private const string BUI_KAKKO2 = "＞";

        /// <summary>コメントかっこ「    <  」</summary>
        /// <remarks>スペース４個付き</remarks>
        private const string COMMENT_KAKKO1 = "    <  ";

        /// <summary>コメントかっこ「  >」</summary>
        /// <remarks>スペース２個付き</remarks>
        private const string COMMENT_KAKKO2 = "  >";

        /// <summary>その他ｶﾃｺﾞﾘ行「その他ｶﾃｺﾞﾘ」</summary>
        private const string OTHER_CATEGORY = "その他ｶﾃｺﾞﾘ";

        /// <summary>階記号「B」</summary>
        private const char BRIMENIX_B = 'B';

        /// <summary>階記号「P」</summary>
        private const char BRIMENIX_P = 'P';

        /// <summary>パディング文字（ゼロ）</summary>
        private const char PADDING_ZERO = '0';

        /// <summary>パディング文字（スペース）</summary>
        private const char PADDING_SPACE = ' ';

        #endregion

        /// <summary>固定値 20文字の空白</summary>
        private const string BLANK_20_CHARACTERS = "                    ";

    }
}

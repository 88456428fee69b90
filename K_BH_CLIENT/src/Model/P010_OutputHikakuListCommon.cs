/*
 * Gathers the shared constants, enums and static helpers for a spreadsheet-style estimate and
 * comparison list: format patterns, numeric limits, column and item names, binding-path templates,
 * and small conversion and validation routines. A column name is built from parts joined by
 * COL_DELIMITER. MakeColumnName produces these names, and GetColumnHeaderInfo and GetItemName
 * split them back; a missing third part reads back as -1. GetWidthKey folds each UCHIWAKE item
 * name and its MEISAI counterpart into one width key and passes any other name through. The
 * digit-limit checks and the two expression checks read their input as strings, character by
 * character, and no helper keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.UserDataType;
using System.Windows.Media;

namespace K_BH_CLIENT.Model
{
	/// <summary>
	/// The public static methods use none of the private instance properties, so they can be called
	/// without creating an instance.
	/// </summary>
	public class P010_OutputHikakuListCommon
	{
		//定数クラス

		#region 定数

		// 小数フォーマット
		public const string DECIMAL_FORMAT_NORMAL = "#,###.####";

		// 日付フォーマット
		public const string DATETIME_FORMAT_FOR_KEY = "yyyyMMddHHmmssfff";

		// ファイル系
		public const string ENCODING_SHIFT_JIS = "Shift_JIS";	// シフトJIS
		/// <summary>
		/// SplitByCrlf first turns each CRLF into LF and then splits on LF alone, so text with
		/// mixed line endings breaks into the same pieces.
		/// </summary>
		public const string CRLF		= "\r\n";   	// ＣＲＬＦ
		public const string LF			= "\n";

		#region "項目フォーマット"
		/// <summary>
		/// Has twelve integer placeholders and four optional decimals, the same widths as
		/// DEC_MAX_VALUE (12 integer digits) and SHOSU_KETA_MAX_VALUE (four places).
		/// </summary>
		public const string DECIMAL_COMMON_FORMAT = "###,###,###,##0.####";
		/// <summary>
		/// This constant and the next one are null. Passed to decimal.ToString, a null format falls
		/// back to the general format, so the value shows without grouping.
		/// </summary>
		public const string MEISAI_TNKA_INPUT_FORMAT = null;
		public const string MEISAI_SEISU_ONLY_INPUT_FORMAT = null;
		/// <summary>
		/// This private base pattern is reused only through MONEY_FORMAT. The other constants write
		/// the same numeric text as a literal, so editing this one changes MONEY_FORMAT alone.
		/// </summary>
		private const string BASE_FORMAT_A = "###,###,###,##0.####";

		/// <summary>
		/// This suffix is appended by reference only in PERCENT_FORMAT_INPUT and BUGAKARI_FORMAT.
		/// MONEY_FORMAT, DECIMAL_FORMAT and the KEISAN_KEKKA formats spell ",,,-," out literally,
		/// so a change here does not reach them.
		/// </summary>
		public const string BASE_FORMAT_B = ",,,-,";

		/// <summary>
		/// Resolves to "###,###,###,##0.####,,,-,", which is the same text as DECIMAL_FORMAT and
		/// KEISAN_KEKKA_HYOJI_2_FORMAT.
		/// </summary>
		public const string MONEY_FORMAT = BASE_FORMAT_A + ",,,-,";

		/// <summary>
		/// Same as the money pattern except that it keeps two optional decimals instead of four:
		/// "###,###,###,##0.##,,,-,".
		/// </summary>
		public const string PERCENT_FORMAT_INPUT = "###,###,###,##0.##" + BASE_FORMAT_B;
		/// <summary>
		/// Uses the same numeric part as the input pattern, with a percent sign added to both
		/// trailing parts: "###,###,###,##0.##,,%,-,%".
		/// </summary>
		public const string PERCENT_FORMAT_DISPLAY = "###,###,###,##0.##" + ",,%" + ",-,%";

		/// <summary>
		/// "0000" forces exactly four decimal places, so 1.5 shows as 1.5000 in the numeric part,
		/// unlike the optional "####" used elsewhere.
		/// </summary>
		public const string BUGAKARI_FORMAT = "###,###,###,##0.0000" + BASE_FORMAT_B;

		#endregion

		#region "数値MAX、MINの定義"
		/// <summary>
		/// IsKingakuDigitOver truncates this value to 999999999999 and uses that 12-character
		/// length as the limit on integer digits.
		/// </summary>
		public const decimal DEC_MAX_VALUE = 999999999999.9999M;
		public const decimal DEC_MIN_VALUE = -999999999999.9999M;
		/// <summary>
		/// This pair matches the range of the SQL Server money type, which is wider than the DEC_
		/// pair above.
		/// </summary>
		public const decimal SQL_MAX_MONEY = 922337203685477.5807M;
		public const decimal SQL_MIN_MONEY = -922337203685477.5808M;
		/// <summary>
		/// The decimal(lo, mid, hi, isNegative, scale) constructor with lo 999999 and scale 2 gives
		/// 9999.99, and the next line gives -9999.99. Unlike their neighbours these are static
		/// fields, not constants.
		/// </summary>
		public static decimal RATIO_MAX_VALUE = new decimal(999999, 0, 0, false,2);
		public static decimal RATIO_MIN_VALUE = new decimal(999999, 0, 0, true, 2);
		public const string DECIMAL_FORMAT = "###,###,###,##0.####" + ",,,-,";
		/// <summary>
		/// There are 19 '#' placeholders with no grouping or decimals, enough for long.MaxValue
		/// (9223372036854775807, 19 digits).
		/// </summary>
		public const string LONG_NO_FORMAT = "###################,,,," ;// 19桁のフォーマット,,,,はスプレッド用
		/// <summary>
		/// IsDigitOver reads this as its limit: five or more digits after the decimal point count
		/// as over.
		/// </summary>
		public const Int32 SHOSU_KETA_MAX_VALUE = 4; //小数桁数上限

		#endregion

		#region 更新区分の定義
		public const string UPDATECODE_INSERT		= "I";
		public const string UPDATECODE_GEN_DELETE	= "GD";
		public const string UPDATECODE_NOT_TARGET	= "N";
		#endregion

		#region 所見の定義
		//改行数無制限
		public const Int32 MAX_LINE_UNLIMITED	= 0;
		//所見改行数上限値
		public const Int32 MAX_LINE = 2;
		//最大文字数
		public const Int32 MAX_DEFAULT_TEXT_SIZE	= 32;
		public const Int32 MAX_TEXT_SIZE_20	= 20;
		public const Int32 MAX_COMMENT_TEXT_SIZE = 100;
		#endregion

		#region 明細参照先の定義
		public const int TAISHO_MOTO_TEI_KBN_0 = 0;
		public const int TAISHO_MOTO_TEI_KBN_1 = 1;
		public const int TAISHO_MOTO_TEI_KBN_2 = 2;
		#endregion

		#region 行高さの定義
		/// <summary>
		/// Each font has its own pair of values: MS Gothic uses 18 as default and 12 as added
		/// height, other fonts use 22 and 17.
		/// </summary>
		public const double ROW_HEIGHT_DEFAULT_MS_GOTHIC = 18d;
		public const double ROW_HEIGHT_ADD_MS_GOTHIC = 12d;
		public const double ROW_HEIGHT_DEFAULT_OTHER = 22d;
		public const double ROW_HEIGHT_ADD_OTHER = 17d;
		public const double COLUMN_HEADER_HEIGHT_DEFAULT = 30d;
		#endregion

		/// <summary>
		/// Joins with a single underscore, not COL_DELIMITER. So string.Format(UNIQUE_NAME_FORMAT,
		/// "A", 1) gives "A_1", which GetColumnHeaderInfo does not split apart.
		/// </summary>
		public const string UNIQUE_NAME_FORMAT = "{0}_{1}";

		#region 計算結果表示フォーマット
		/// <summary>
		/// The three differ only in the numeric part. Pattern 1 has no thousands grouping
		/// ("1234.5"), pattern 2 groups ("1,234.5"), and pattern 3 adds percent signs to the
		/// trailing parts.
		/// </summary>
		public const string KEISAN_KEKKA_HYOJI_1_FORMAT = "###########0.####,,,-,";
		public const string KEISAN_KEKKA_HYOJI_2_FORMAT = "###,###,###,##0.####,,,-,";
		public const string KEISAN_KEKKA_HYOJI_3_FORMAT = "###,###,###,##0.####,,%,-,%";
		#endregion

		#region DBエラー
		/// <summary>
		/// SQL Server reports error number 8115 for an arithmetic overflow when converting a value
		/// to a narrower numeric type.
		/// </summary>
		public const int SQL_ERR_NUMERIC_OVER_FLOW = 8115;
		#endregion

		private const int PARALELL_COPY_RANGE_INDEX = 1000;
		public const int NEW_ROW_GATHER_COUNT = 100;

		#region 定数
		// 明細全体制御フラグ用定数
		public const short MEISAI_ALL_NO_UPDATE		= 0;
		public const short MEISAI_ALL_UPDATE		= 1;
		public const short MEISAI_ALL_UPDATE_UNDOREDO		= 2;
		#endregion

		#region NET表示
		public const int NET_GAIBU_COLUMN_VIEW = 0;
		public const int NET_TEISHUTSU_COLUMN_VIEW = 1;
		public const string NET_GAIBU_VIEW = "NET協力会社見積";
		public const string NET_TEISHUTSU_VIEW = "NET提出";
		#endregion

		public const decimal MEISAI_TNKA_INPUT_VALUE = 0M;

		#region //スプレッド列共通ID
		/// <summary>
		/// These are first parts of a column name. GetColumnHeaderInfo puts them into
		/// DObjColumnHeader.TableName. There is one each for the information, detail and TEKIYO
		/// parts of UCHIWAKE and of MEISAI.
		/// </summary>
		public const string COL_ID1_UCHI_INF				= "UdtIOUchiwakeInf";
		public const string COL_ID1_UCHI_DET				= "UdtIOUchiwakeDetail";
		public const string COL_ID1_UCHI_TEK				= "UdtIOUchiwakeTekiyo";
		public const string COL_ID1_MEI_INF					= "UdtIOMeisaiInf";
		public const string COL_ID1_MEI_DET					= "UdtIOMeisaiDetail";
		public const string COL_ID1_MEI_TEK					= "UdtIOMeisaiTekiyo";

		//スプレッド列共通ID
		public const string COL_ID1_KAMOKUBETSU = "KAMOKUBETSU";
		/// <summary>
		/// These second parts repeat the text of matching ITEM_ constants and end up in
		/// DObjColumnHeader.ItemName. COL_ID2_MST_MEISHO and COL_ID2_MST_KIKAKU carry
		/// "MEISAI_MST_NM" and "KIKAKU_MST_NM", even though their constant names differ.
		/// </summary>
		public const string COL_ID2_TEKIYO_NM = "TEKIYO_NM";
		public const string COL_ID2_UCHI_SU = "UCHIWAKE_SU";
		public const string COL_ID2_UCHI_TN = "UCHIWAKE_TN";
		public const string COL_ID2_UCHI_NM = "UCHIWAKE_NM";
		public const string COL_ID2_UCHI_BIKO = "UCHIWAKE_BIKO";
		public const string COL_ID2_BUI_NM = "BUI_NM";
		public const string COL_ID2_MEI_SU = "MEISAI_SU";
		public const string COL_ID2_MEI_TN = "MEISAI_TN";
		public const string COL_ID2_MEI_NM = "MEISAI_NM";
		public const string COL_ID2_MEI_BIKO = "MEISAI_BIKO";
		public const string COL_ID2_MST_MEISHO = "MEISAI_MST_NM";
		public const string COL_ID2_MST_KIKAKU = "KIKAKU_MST_NM";


		/// <summary>
		/// The delimiter is two underscores, so single underscores inside item names such as
		/// MEISAI_SU_RT survive the split in GetColumnHeaderInfo. An item name that itself contains
		/// "__" would break into extra parts and shift MototeiKbn.
		/// </summary>
		public const string COL_DELIMITER = "__";
		#endregion

		#region バインドパス
		/// <summary>
		/// These are fragments and composite format strings for WPF binding paths: a dot separates
		/// properties and brackets hold an indexer argument.
		/// </summary>
		public const string BIND_DOT = ".";
		public const string BIND_SOEJI = "[{0}]";
		public const string BIND_SOEJI_DOT = "[{0}].";
		public const string BIND_PATH_NORMAL = "{0}.{1}";
		public const string BIND_PATH_SUB = "{0}[{1}]";
		/// <summary>
		/// With string.Format, ("Rows", 3, "Name") gives "Rows[3].Name". BIND_PATH_SUB with
		/// ("Rows", 3) gives "Rows[3]", and BIND_SOEJI_DOT with 3 gives "[3].", ready for a
		/// property name to follow.
		/// </summary>
		public const string BIND_PATH_SUB_PROP = "{0}[{1}].{2}";
		#endregion

		#region "ビュー種別"
		public const int VIEW_TYPE_SINGLE = 0;

		public const int VIEW_TYPE_TEKIYO = 1;

		public const int VIEW_TYPE_MULTI = 2;

		public const int VIEW_TYPE_TWOREC = 3;

		public const int VIEW_TYPE_TWOREC_WORK = 4;
		#endregion

		//項目文字列調整用
		private const string FMT_KG			= "###,###,###,###,,,-,";        /* 見積金額     */

		#endregion

		#region 定数
		// 階層状態
		public const string KNR_ROW_STATE_DATA		= "D";
		public const string KNR_ROW_STATE_NEW		= "N";
		public const string KNR_ROW_TYPE_MAIN		= "M";
		public const string KNR_ROW_TYPE_TEKIYO		= "T";

		// 枝番
		public const int KNR_ROW_EDABAN_0			= 0;
		public const int KNR_ROW_EDABAN_1			= 1;

		//空行、空列
		public const int INPUT_TYPE_NOT = 0;
		public const int INPUT_TYPE_DIRECT = 1;
		public const int INPUT_TYPE_SELECT = 2;
		public const int INPUT_TYPE_KUMIAWASE = 3;
		#endregion

		#region "セルタイプの定義"
		/// <summary>
		/// 通常
		/// </summary>
		public const int CELL_TYPE_NORMAL = 0;
		/// <summary>
		/// TEXT
		/// </summary>
		public const int CELL_TYPE_TEXT = 1;
		/// <summary>
		/// 数値
		/// </summary>
		public const int CELL_TYPE_NUMERIC = 2;
		/// <summary>
		/// 整数
		/// </summary>
		public const int CELL_TYPE_NUMERIC_INT = 3;
		/// <summary>
		/// NumericRatio
		/// </summary>
		public const int CELL_TYPE_NUMERIC_PERCENT = 4;
		/// <summary>
		/// CheckBox
		/// </summary>
		public const int CELL_TYPE_CHECK = 5;
		/// <summary>
		/// カスタム
		/// </summary>
		public const int CELL_TYPE_CUSTOM = 6;
		/// <summary>
		/// Expression
		/// </summary>
		public const int CELL_TYPE_KEISAN = 7;
		/// <summary>
		/// ComboBox
		/// </summary>
		public const int CELL_TYPE_COMBO = 8;
		/// <summary>
		/// ImageCell
		/// </summary>
		public const int CELL_TYPE_IMAGE = 9;

		#endregion

		#region "水平方向の定数宣言"
		public const int CELL_HORIZON_CENTER = 0;
		public const int CELL_HORIZON_GENERAL = 1;
		public const int CELL_HORIZON_LEFT = 2;
		public const int CELL_HORIZON_RIGHT = 3;
		public const int CELL_HORIZON_STRETCH = 4;
		#endregion

		#region "L_リファーのマスタ名称"
		/// <summary>
		/// Every value except the last two is an MST_-prefixed master name. The final two,
		/// COLOR_DIALOG and TEXT_INPUT, have no MST_ prefix.
		/// </summary>
		public const string RIFFER_MST_HANYO_MEISHO = "MST_HANYO_MEISHO";
		public const string RIFFER_MST_HANYO_SUCHI = "MST_HANYO_SUCHI";
		public const string RIFFER_MST_SHUMOKU = "MST_SHUMOKU";
		public const string RIFFER_MST_KAMOKU = "MST_KAMOKU";
		public const string RIFFER_MST_SAIMOKU = "MST_SAIMOKU";
		public const string RIFFER_MST_TANI = "MST_TANI";
		public const string RIFFER_MST_BUI = "MST_BUI";
		public const string RIFFER_MST_YOTO = "MST_YOTO";
		public const string RIFFER_MST_SEKO = "MST_SEKO";
		public const string RIFFER_MST_MEISHO_BUNRUI = "MST_MEISHO_BUNRUI";
		public const string RIFFER_MST_CHOTATSU_BUNRUI = "MST_CHOTATSU_BUNRUI";
		public const string RIFFER_MST_TEI_KAKERITSU = "MST_TEI_KAKERITSU";
		public const string RIFFER_MST_MAKER = "MST_MAKER";
		public const string RIFFER_MST_HASU_KBN = "MST_HASU_KBN";
		public const string RIFFER_MST_MAKER_KAKE_RT = "MST_MAKER_KAKE_RT";
		public const string RIFFER_MST_YAKAN_KBN = "MST_YAKAN_KBN";
		public const string RIFFER_MST_KINGAKU_TAISHOGAI = "MST_KINGAKU_TAISHOGAI";
		
		public const string RIFFER_COLOR_DIALOG = "COLOR_DIALOG";
		public const string RIFFER_TEXT_INPUT = "TEXT_INPUT";

		#endregion

		#region 項目列名
		/// <summary>
		/// Most values equal the constant name without its ITEM_ prefix. The ones that do not are
		/// noted where they appear, so matching should always use the value, not the identifier.
		/// </summary>
		public const string ITEM_UPDATE_CD = "UPDATE_CD";
		public const string ITEM_KARI_UCHIWAKE_NO = "KARI_UCHIWAKE_NO";
		public const string ITEM_OYA_KARI_UCHIWAKE_NO = "OYA_KARI_UCHIWAKE_NO";
		public const string ITEM_UCHIWAKE_NO  = "UCHIWAKE_NO";
		public const string ITEM_BUKEN_NO = "BUKEN_NO";
		public const string ITEM_OYA_UCHIWAKE_NO = "OYA_UCHIWAKE_NO";
		public const string ITEM_SHUMOKU_CD  = "SHUMOKU_CD";
		public const string ITEM_SHUMOKU_NM  = "SHUMOKU_NM";
		public const string ITEM_KAMOKU_CD  = "KAMOKU_CD";
		public const string ITEM_KAMOKU_NM  = "KAMOKU_NM";
		public const string ITEM_SAIMOKU_CD  = "SAIMOKU_CD";
		public const string ITEM_SAIMOKU_NM  = "SAIMOKU_NM";
		public const string ITEM_UCHIWAKE_ZOKUSEI_KBN = "UCHIWAKE_ZOKUSEI_KBN";
		public const string ITEM_UCHIWAKE_ZOKUSEI_KBN_NM = "UCHIWAKE_ZOKUSEI_KBN_NM";
		public const string ITEM_UCHIWAKE_SHUBETSU_KBN  = "UCHIWAKE_SHUBETSU_KBN";
		public const string ITEM_UCHIWAKE_SHUBETSU_KBN_NM  = "UCHIWAKE_SHUBETSU_KBN_NM";
		public const string ITEM_KEI_KBN  = "KEI_KBN";
		public const string ITEM_KEI_KBN_NM  = "KEI_KBN_NM";
		public const string ITEM_DISP_NO  = "DISP_NO";
		public const string ITEM_LOGIN_ID  = "LOGIN_ID";
		public const string ITEM_GAICHU_FLG  = "GAICHU_FLG";
		public const string ITEM_SLEEVE_UMU_FLG  = "SLEEVE_UMU_FLG";
		public const string ITEM_HOKYU_RT_UMU_FLG  = "HOKYU_RT_UMU_FLG";
		public const string ITEM_SETSUBI_IKATSU_DT  = "SETSUBI_IKATSU_DT";
		public const string ITEM_PRT_KINTOWARI_KBN  = "PRT_KINTOWARI_KBN";
		public const string ITEM_PRINT_AUTOKIGO_SKIP_FLG = "PRINT_AUTOKIGO_SKIP_FLG";
		public const string ITEM_SAI_HIHYOJI_FLG = "SAI_HIHYOJI_FLG";
		public const string ITEM_KAIPAGE_FLG  = "KAIPAGE_FLG";
		public const string ITEM_YOBI_1  = "YOBI_1";
		public const string ITEM_YOBI_2  = "YOBI_2";
		public const string ITEM_YOBI_3  = "YOBI_3";
		public const string ITEM_YOBI_4  = "YOBI_4";
		public const string ITEM_YOBI_5  = "YOBI_5";
		public const string ITEM_YOBI_6  = "YOBI_6";
		public const string ITEM_YOBI_7  = "YOBI_7";
		public const string ITEM_YOBI_8  = "YOBI_8";
		public const string ITEM_YOBI_9  = "YOBI_9";
		public const string ITEM_YOBI_10  = "YOBI_10";
		public const string ITEM_YOBI_11  = "YOBI_11";
		public const string ITEM_YOBI_12  = "YOBI_12";
		public const string ITEM_YOBI_13  = "YOBI_13";
		public const string ITEM_YOBI_14  = "YOBI_14";
		public const string ITEM_YOBI_15  = "YOBI_15";
		public const string ITEM_YOBI_16  = "YOBI_16";
		public const string ITEM_YOBI_17  = "YOBI_17";
		public const string ITEM_YOBI_18  = "YOBI_18";
		public const string ITEM_YOBI_19  = "YOBI_19";
		public const string ITEM_YOBI_20  = "YOBI_20";
		public const string ITEM_UCHIWAKE_SHIWAKE_1  = "UCHIWAKE_SHIWAKE_1";
		public const string ITEM_UCHIWAKE_SHIWAKE_2  = "UCHIWAKE_SHIWAKE_2";
		public const string ITEM_SURYO_KETA_KBN  = "SURYO_KETA_KBN";
		public const string ITEM_ROMU_TANKA_RT  = "ROMU_TANKA_RT";
		/// <summary>
		/// The four UCHIWAKE comment and colour items, together with their MEISAI counterparts,
		/// make up the eight names GetColorColumn returns. GetWidthKey maps them onto the four
		/// W_COMMENT keys.
		/// </summary>
		public const string ITEM_UCHIWAKE_COMMENT = "UCHIWAKE_COMMENT";
		public const string ITEM_UCHIWAKE_COMMENT_COLOR = "UCHIWAKE_COMMENT_COLOR";
		public const string ITEM_UCHIWAKE_COMMENT_2 = "UCHIWAKE_COMMENT_2";
		public const string ITEM_UCHIWAKE_COMMENT_COLOR_2 = "UCHIWAKE_COMMENT_COLOR_2";
		public const string ITEM_SUCHI_1_NM  = "SUCHI_1_NM";
		public const string ITEM_SUCHI_1  = "SUCHI_1";
		public const string ITEM_SUCHI_2_NM  = "SUCHI_2_NM";
		public const string ITEM_SUCHI_2  = "SUCHI_2";
		public const string ITEM_SUCHI_3_NM  = "SUCHI_3_NM";
		public const string ITEM_SUCHI_3  = "SUCHI_3";
		public const string ITEM_SUCHI_4_NM  = "SUCHI_4_NM";
		public const string ITEM_SUCHI_4  = "SUCHI_4";
		public const string ITEM_SUCHI_5_NM  = "SUCHI_5_NM";
		public const string ITEM_SUCHI_5  = "SUCHI_5";
		public const string ITEM_KIJUN_SU_DISP_FLG  = "KIJUN_SU_DISP_FLG";
		public const string ITEM_KIJUN_SU  = "KIJUN_SU";
		public const string ITEM_KIJUN_SU_TANI_CD  = "KIJUN_SU_TANI_CD";
		public const string ITEM_KIJUN_SU_TANI_NM  = "KIJUN_SU_TANI_NM";
		public const string ITEM_KIJUN_SU_KEISAN_KBN  = "KIJUN_SU_KEISAN_KBN";
		public const string ITEM_NOBEYUKA_MENSEKI  = "NOBEYUKA_MENSEKI";
		public const string ITEM_UCHIWAKE_KIGO_KBN  = "UCHIWAKE_KIGO_KBN";
		public const string ITEM_KEI_MAE_NM  = "KEI_MAE_NM";
		public const string ITEM_KEI_ATO_NM  = "KEI_ATO_NM";
		public const string ITEM_KEI_BIKO  = "KEI_BIKO";
		public const string ITEM_USER_CODE1_TXT  = "USER_CODE1_TXT";
		public const string ITEM_USER_CODE2_TXT  = "USER_CODE2_TXT";
		public const string ITEM_USER_CODE3_TXT  = "USER_CODE3_TXT";
		public const string ITEM_USER_CODE4_TXT  = "USER_CODE4_TXT";
		public const string ITEM_USER_CODE5_TXT  = "USER_CODE5_TXT";
		public const string ITEM_STATUS_KBN  = "STATUS_KBN";
		public const string ITEM_MST_SLEEVE_UMU_FLG  = "MST_SLEEVE_UMU_FLG";
		public const string ITEM_KARAGYO_FLG  = "KARAGYO_FLG";
		public const string ITEM_SHOHIZEI_FLG = "SHOHIZEI_FLG";
		public const string ITEM_SHITA_SUM_KG  = "SHITA_SUM_KG";
		public const string ITEM_CREATE_LOGIN_ID  = "CREATE_LOGIN_ID";
		public const string ITEM_CREATE_DT  = "CREATE_DT";
		public const string ITEM_CREATE_PG  = "CREATE_PG";
		public const string ITEM_UPDATE_LOGIN_ID  = "UPDATE_LOGIN_ID";
		public const string ITEM_UPDATE_DT  = "UPDATE_DT";
		public const string ITEM_UPDATE_PG  = "UPDATE_PG"; 
		public const string ITEM_MOTO_TEI_KBN  = "MOTO_TEI_KBN";
		public const string ITEM_KIGO_NM  = "KIGO_NM";
		public const string ITEM_UCHIWAKE_NM  = "UCHIWAKE_NM";
		public const string ITEM_UCHIWAKE_SU  = "UCHIWAKE_SU";
		public const string ITEM_UCHIWAKE_SU_UCHI_KBN  = "UCHIWAKE_SU_UCHI_KBN";
		public const string ITEM_UCHIWAKE_SU_UCHI_KBN_NM  = "UCHIWAKE_SU_UCHI_KBN_NM";
		public const string ITEM_UCHIWAKE_SU_RT  = "UCHIWAKE_SU_RT";
		public const string ITEM_UCHIWAKE_SU_KEISANSHIKI  = "UCHIWAKE_SU_KEISANSHIKI";
		public const string ITEM_UCHIWAKE_SU_SHOSU_KETA  = "UCHIWAKE_SU_SHOSU_KETA";
		public const string ITEM_TANI_CD  = "TANI_CD";
		public const string ITEM_TANI_NM  = "TANI_NM";
		public const string ITEM_UCHIWAKE_TN  = "UCHIWAKE_TN";
		public const string ITEM_UCHIWAKE_TN_RT  = "UCHIWAKE_TN_RT";
		public const string ITEM_UCHIWAKE_TN_KEISANSHIKI  = "UCHIWAKE_TN_KEISANSHIKI";
		public const string ITEM_UCHIWAKE_TN_SHOSU_KETA  = "UCHIWAKE_TN_SHOSU_KETA";
		/// <summary>
		/// GetWidthKey pairs this item with ITEM_MEISAI_KG under W_KINGAKU, so both columns share
		/// one stored width.
		/// </summary>
		public const string ITEM_UCHIWAKE_KG  = "UCHIWAKE_KG";
		public const string ITEM_UCHIWAKE_BIKO  = "UCHIWAKE_BIKO";
		public const string ITEM_HAIJO_FLG  = "HAIJO_FLG";
		public const string ITEM_KANKEIGIRI_FLG  = "KANKEIGIRI_FLG";
		public const string ITEM_MOKUHYO_KG  = "MOKUHYO_KG";
		public const string ITEM_NEBIKI_KG = "NEBIKI_KG";
		public const string ITEM_UCHIWAKE_KIN_UCHI_KBN  = "UCHIWAKE_KIN_UCHI_KBN";
		public const string ITEM_UCHIWAKE_KIN_UCHI_KBN_NM  = "UCHIWAKE_KIN_UCHI_KBN_NM";
		public const string ITEM_UCHIWAKE_KIGO_RENDO_MOTO_TEI_KBN  = "UCHIWAKE_KIGO_RENDO_MOTO_TEI_KBN";
		public const string ITEM_UCHIWAKE_NM_RENDO_MOTO_TEI_KBN  = "UCHIWAKE_NM_RENDO_MOTO_TEI_KBN";
		public const string ITEM_UCHIWAKE_TEKI_RENDO_MOTO_TEI_KBN  = "UCHIWAKE_TEKI_RENDO_MOTO_TEI_KBN";
		public const string ITEM_UCHIWAKE_SU_RENDO_MOTO_TEI_KBN  = "UCHIWAKE_SU_RENDO_MOTO_TEI_KBN";
		public const string ITEM_UCHIWAKE_TANI_RENDO_MOTO_TEI_KBN  = "UCHIWAKE_TANI_RENDO_MOTO_TEI_KBN";
		public const string ITEM_UCHIWAKE_TN_RENDO_MOTO_TEI_KBN  = "UCHIWAKE_TN_RENDO_MOTO_TEI_KBN";
		public const string ITEM_TEKIYO_KAISHI_KBN  = "TEKIYO_KAISHI_KBN";
		public const string ITEM_MST_UCHIWAKE_NM = "MST_UCHIWAKE_NM";
		public const string ITEM_MST_TANI_CD  = "MST_TANI_CD";
		public const string ITEM_MST_TANI_NM  = "MST_TANI_NM";
		public const string ITEM_MST_UCHIWAKE_SU_UCHI_KBN = "MST_UCHIWAKE_SU_UCHI_KBN";
		public const string ITEM_JUZOKU_GYOSU = "JUZOKU_GYOSU";
		public const string ITEM_TEKIYO_NM  = "TEKIYO_NM";
		public const string ITEM_USER_LAST_TS  = "USER_LAST_TS";
		public const string ITEM_KARI_MEISAI_NO  = "KARI_MEISAI_NO";
		public const string ITEM_OYA_KARI_MEISAI_NO  = "OYA_KARI_MEISAI_NO";
		public const string ITEM_MEISAI_NO = "MEISAI_NO";
		public const string ITEM_OYA_MEISAI_NO  = "OYA_MEISAI_NO";
		public const string ITEM_MEISHO_CD  = "MEISHO_CD";
		public const string ITEM_TEKIYO_CD  = "TEKIYO_CD";
		public const string ITEM_LINK_CD  = "LINK_CD";
		public const string ITEM_SEKEI_SU  = "SEKEI_SU";
		public const string ITEM_SEKEI_SU_KEISANSHIKI = "SEKEI_SU_KEISANSHIKI";
		public const string ITEM_SEKEI_SU_SHOSU_KETA  = "SEKEI_SU_SHOSU_KETA";
		public const string ITEM_TEIKA_KG  = "TEIKA_KG";
		public const string ITEM_NAIGAI_KBN = "NAIGAI_KBN";
		public const string ITEM_NAIGAI_KBN_NM  = "NAIGAI_KBN_NM";
		public const string ITEM_BUI_CD  = "BUI_CD";
		public const string ITEM_BUI_NM  = "BUI_NM";
		public const string ITEM_YOTO_CD  = "YOTO_CD";
		public const string ITEM_YOTO_NM  = "YOTO_NM";
		public const string ITEM_SEKO_CD  = "SEKO_CD";
		public const string ITEM_SEKO_NM  = "SEKO_NM";
		public const string ITEM_SOZAI_KIKI_KBN  = "SOZAI_KIKI_KBN";
		public const string ITEM_SOZAI_KIKI_KBN_NM  = "SOZAI_KIKI_KBN_NM";
		public const string ITEM_MEISHO_BUNRUI_CD  = "MEISHO_BUNRUI_CD";
		public const string ITEM_MEISHO_BUNRUI_NM  = "MEISHO_BUNRUI_NM";
		public const string ITEM_CHOTATSU_BUNRUI_CD  = "CHOTATSU_BUNRUI_CD";
		public const string ITEM_CHOTATSU_BUNRUI_NM  = "CHOTATSU_BUNRUI_NM";
		public const string ITEM_TEI_KAKERITSU_CD  = "TEI_KAKERITSU_CD";
		public const string ITEM_TEI_KAKERITSU_NM  = "TEI_KAKERITSU_NM";
		public const string ITEM_SHUKEI_1_CODE_TXT  = "SHUKEI_1_CODE_TXT";
		public const string ITEM_SHUKEI_2_CODE_TXT  = "SHUKEI_2_CODE_TXT";
		public const string ITEM_SHUKEI_3_CODE_TXT  = "SHUKEI_3_CODE_TXT";
		public const string ITEM_SHUKEI_4_CODE_TXT  = "SHUKEI_4_CODE_TXT";
		public const string ITEM_SHUKEI_5_CODE_TXT  = "SHUKEI_5_CODE_TXT";
		public const string ITEM_SHUKEI_6_CODE_TXT  = "SHUKEI_6_CODE_TXT";
		public const string ITEM_SHUKEI_7_CODE_TXT  = "SHUKEI_7_CODE_TXT";
		public const string ITEM_SHUKEI_8_CODE_TXT  = "SHUKEI_8_CODE_TXT";
		public const string ITEM_SHUKEI_9_CODE_TXT  = "SHUKEI_9_CODE_TXT";
		public const string ITEM_SHUKEI_10_CODE_TXT  = "SHUKEI_10_CODE_TXT";
		public const string ITEM_USER_DISP_NO  = "USER_DISP_NO";
		public const string ITEM_SUNPO_1 = "SUNPO_1";
		public const string ITEM_SUNPO_2 = "SUNPO_2";
		public const string ITEM_SUNPO_3 = "SUNPO_3";
		public const string ITEM_KISO_SUNPO_1  = "KISO_SUNPO_1";
		public const string ITEM_KISO_SUNPO_2  = "KISO_SUNPO_2";
		public const string ITEM_KISO_SUNPO_3  = "KISO_SUNPO_3";
		public const string ITEM_KISO_TYPE_KBN  = "KISO_TYPE_KBN";
		public const string ITEM_KISO_TYPE_KBN_NM  = "KISO_TYPE_KBN_NM";
		public const string ITEM_KISO_TN  = "KISO_TN";
		public const string ITEM_KISO_KASHOSU  = "KISO_KASHOSU";
		public const string ITEM_JURYO  = "JURYO";
		public const string ITEM_SHUCHO  = "SHUCHO";
		public const string ITEM_KOKEI = "KOKEI";
		public const string ITEM_HAIKAN_JURYO  = "HAIKAN_JURYO";
		public const string ITEM_HANNYU_TN  = "HANNYU_TN";
		public const string ITEM_HANNYU_KOSU  = "HANNYU_KOSU";
		public const string ITEM_MEISAI_ZOKUSEI_KBN  = "MEISAI_ZOKUSEI_KBN";
		public const string ITEM_MEISAI_ZOKUSEI_KBN_NM  = "MEISAI_ZOKUSEI_KBN_NM";
		public const string ITEM_MEISAI_SHUBETSU_KBN  = "MEISAI_SHUBETSU_KBN";
		public const string ITEM_MEISAI_SHUBETSU_KBN_NM  = "MEISAI_SHUBETSU_KBN_NM";
		public const string ITEM_MAKER_CD  = "MAKER_CD";
		public const string ITEM_MAKER_NM  = "MAKER_NM";
		public const string ITEM_MAKER_MOTO_TEIKA_RT  = "MAKER_MOTO_TEIKA_RT";
		public const string ITEM_MAKER_TEI_TEIKA_RT  = "MAKER_TEI_TEIKA_RT";
		public const string ITEM_UCHIBARI_KBN  = "UCHIBARI_KBN";
		public const string ITEM_UCHIBARI_KBN_NM  = "UCHIBARI_KBN_NM";
		public const string ITEM_YAKAN_CD  = "YAKAN_CD";
		public const string ITEM_YAKAN_NM  = "YAKAN_NM";
		public const string ITEM_YAKAN_WARIMASHI_RT  = "YAKAN_WARIMASHI_RT";
		/// <summary>
		/// GetWidthKey pairs ITEM_HASU_CHOSEI_CD with ITEM_UCHIWAKE_TN_HASU_CHOSEI_CD under
		/// W_TN_HASU_CHOSEI_CD.
		/// </summary>
		public const string ITEM_HASU_CHOSEI_CD  = "HASU_CHOSEI_CD";
		public const string ITEM_HASU_CHOSEI_NM  = "HASU_CHOSEI_NM";
		public const string ITEM_MEISAI_COMMENT = "MEISAI_COMMENT";
		public const string ITEM_MEISAI_COMMENT_COLOR = "MEISAI_COMMENT_COLOR";
		public const string ITEM_MEISAI_COMMENT_2 = "MEISAI_COMMENT_2";
		public const string ITEM_MEISAI_COMMENT_COLOR_2 = "MEISAI_COMMENT_COLOR_2";
		public const string ITEM_BUI_INJI_FLG  = "BUI_INJI_FLG";
		public const string ITEM_TORIKOMI_GAIBU_SYSTEM_KBN  = "TORIKOMI_GAIBU_SYSTEM_KBN";
		public const string ITEM_TORIKOMI_GAIBU_BUZAI_CD  = "TORIKOMI_GAIBU_BUZAI_CD";
		public const string ITEM_KUMIAWASE_BUZAI_FLG  = "KUMIAWASE_BUZAI_FLG";
		public const string ITEM_BRIMENIX_SHUBETSU_KBN  = "BRIMENIX_SHUBETSU_KBN";
		public const string ITEM_JIDO_SAKUSEI_FLG  = "JIDO_SAKUSEI_FLG";
		public const string ITEM_MEISAI_SHIWAKE_1  = "MEISAI_SHIWAKE_1";
		public const string ITEM_MEISAI_SHIWAKE_2  = "MEISAI_SHIWAKE_2";
		public const string ITEM_KEISOKU_SU  = "KEISOKU_SU";
		public const string ITEM_KEISOKU_TANI_CD  = "KEISOKU_TANI_CD";
		public const string ITEM_KEISOKU_TANI_NM  = "KEISOKU_TANI_NM";
		public const string ITEM_MEISAI_KAISO_NO  = "MEISAI_KAISO_NO";
		/// <summary>
		/// The text is the same as W_KIN_HASU_CHOSEI_CD, so GetWidthKey returns an identical string
		/// whether this name hits its case or not.
		/// </summary>
		public const string ITEM_KIN_HASU_CHOSEI_CD  = "KIN_HASU_CHOSEI_CD";
		public const string ITEM_BESHI_BUNBO_TANI_SU  = "BESHI_BUNBO_TANI_SU";
		public const string ITEM_BESHI_BUNBO_SHOSU  = "BESHI_BUNBO_SHOSU";
		public const string ITEM_SHIAGE_LIST_CD  = "SHIAGE_LIST_CD";
		public const string ITEM_TANKA_NM  = "TANKA_NM";
		public const string ITEM_KG_NM  = "KG_NM";
		public const string ITEM_SAIYOGYOSHA_KBN  = "SAIYOGYOSHA_KBN";
		public const string ITEM_SAIYOGYOSHA_NM  = "SAIYOGYOSHA_NM";
		public const string ITEM_HONKANSAN_SUCHI  = "HONKANSAN_SUCHI";
		public const string ITEM_GYAKUSUNPO_RT  = "GYAKUSUNPO_RT";
		public const string ITEM_MST_YOTO_NM  = "MST_YOTO_NM";
		public const string ITEM_MST_SEKO_NM  = "MST_SEKO_NM";
		public const string ITEM_MST_SOZAI_KIKI_KBN  = "MST_SOZAI_KIKI_KBN";
		public const string ITEM_MST_MEISHO_BUNRUI_CD  = "MST_MEISHO_BUNRUI_CD";
		public const string ITEM_MST_CHOTATSU_BUNRUI_CD  = "MST_CHOTATSU_BUNRUI_CD";
		public const string ITEM_MST_TEI_KAKERITSU_CD  = "MST_TEI_KAKERITSU_CD";
		public const string ITEM_MST_SHUKEI_1_CODE_TXT  = "MST_SHUKEI_1_CODE_TXT";
		public const string ITEM_MST_SHUKEI_2_CODE_TXT  = "MST_SHUKEI_2_CODE_TXT";
		public const string ITEM_MST_SHUKEI_3_CODE_TXT  = "MST_SHUKEI_3_CODE_TXT";
		public const string ITEM_MST_SHUKEI_4_CODE_TXT  = "MST_SHUKEI_4_CODE_TXT";
		public const string ITEM_MST_SHUKEI_5_CODE_TXT  = "MST_SHUKEI_5_CODE_TXT";
		public const string ITEM_MST_SHUKEI_6_CODE_TXT  = "MST_SHUKEI_6_CODE_TXT";
		public const string ITEM_MST_SHUKEI_7_CODE_TXT  = "MST_SHUKEI_7_CODE_TXT";
		public const string ITEM_MST_SHUKEI_8_CODE_TXT  = "MST_SHUKEI_8_CODE_TXT";
		public const string ITEM_MST_SHUKEI_9_CODE_TXT  = "MST_SHUKEI_9_CODE_TXT";
		public const string ITEM_MST_SHUKEI_10_CODE_TXT  = "MST_SHUKEI_10_CODE_TXT";
		public const string ITEM_MST_JURYO  = "MST_JURYO";
		public const string ITEM_MST_SHUCHO  = "MST_SHUCHO";
		public const string ITEM_MST_KOKEI  = "MST_KOKEI";
		public const string ITEM_MST_MEISAI_SHUBETSU_KBN  = "MST_MEISAI_SHUBETSU_KBN";
		public const string ITEM_MST_KEI_KBN = "MST_KEI_KBN";
		public const string ITEM_MST_HASU_CHOSEI_CD  = "MST_HASU_CHOSEI_CD";
		public const string ITEM_MST_MEISAI_COMMENT = "MST_MEISAI_COMMENT";
		public const string ITEM_MST_MEISAI_COMMENT_COLOR = "MST_MEISAI_COMMENT_COLOR";
		public const string ITEM_MST_MEISAI_COMMENT_2 = "MST_MEISAI_COMMENT_2";
		public const string ITEM_MST_MEISAI_COMMENT_COLOR_2 = "MST_MEISAI_COMMENT_COLOR_2";
		public const string ITEM_MST_KUMIAWASE_BUZAI_FLG  = "MST_KUMIAWASE_BUZAI_FLG";
		public const string ITEM_MST_BRIMENIX_SHUBETSU_KBN  = "MST_BRIMENIX_SHUBETSU_KBN";
		public const string ITEM_MST_TEKIYO_KAISHI_KBN  = "MST_TEKIYO_KAISHI_KBN";
		public const string ITEM_MST_KIN_HASU_CHOSEI_CD  = "MST_KIN_HASU_CHOSEI_CD";
		public const string ITEM_TANKA_KEISAN_KBN  = "TANKA_KEISAN_KBN";
		public const string ITEM_MEISAI_NM  = "MEISAI_NM";
		public const string ITEM_MEISAI_SU  = "MEISAI_SU";
		public const string ITEM_MEISAI_SU_UCHI_KBN  = "MEISAI_SU_UCHI_KBN";
		public const string ITEM_MEISAI_SU_UCHI_KBN_NM  = "MEISAI_SU_UCHI_KBN_NM";
		public const string ITEM_MEISAI_SU_RT  = "MEISAI_SU_RT";
		public const string ITEM_MEISAI_SU_KEISANSHIKI  = "MEISAI_SU_KEISANSHIKI";
		public const string ITEM_MEISAI_SU_SHOSU_KETA  = "MEISAI_SU_SHOSU_KETA";
		public const string ITEM_HOKYU_RT  = "HOKYU_RT";
		public const string ITEM_MEISAI_KIN_UCHI_KBN  = "MEISAI_KIN_UCHI_KBN";
		public const string ITEM_MEISAI_KIN_UCHI_KBN_NM  = "MEISAI_KIN_UCHI_KBN_NM";
		public const string ITEM_KINGAKU_TAISHOGAI_CD  = "KINGAKU_TAISHOGAI_CD";
		public const string ITEM_KINGAKU_TAISHOGAI_NM  = "KINGAKU_TAISHOGAI_NM";
		public const string ITEM_KINGAKU_TAISHOGAI_BUGAKARI_KEISU  = "KINGAKU_TAISHOGAI_BUGAKARI_KEISU";
		/// <summary>
		/// GetWidthKey treats this item as the MEISAI partner of ITEM_UCHIWAKE_TN_RT under W_TN_RT,
		/// and KEY_MEISAI_TN_RT is built from it, although its text does not start with MEISAI.
		/// </summary>
		public const string ITEM_TNKA_KAKE_RT  = "TNKA_KAKE_RT";
		public const string ITEM_TEIKA_RT  = "TEIKA_RT";
		public const string ITEM_MEISAI_TN  = "MEISAI_TN";
		public const string ITEM_MEISAI_TN_0_STR = "MEISAI_TN_0_STR";
		public const string ITEM_MEISAI_TN_1_STR = "MEISAI_TN_1_STR";
		public const string ITEM_MEISAI_TN_KEISANSHIKI  = "MEISAI_TN_KEISANSHIKI";
		public const string ITEM_MEISAI_TN_SHOSU_KETA  = "MEISAI_TN_SHOSU_KETA";
		public const string ITEM_MEISAI_KG  = "MEISAI_KG";
		public const string ITEM_TANI_SU  = "TANI_SU";
		public const string ITEM_MEISAI_BIKO  = "MEISAI_BIKO";
		public const string ITEM_GYOSHA_TN  = "GYOSHA_TN";
		public const string ITEM_KEIHI_RT  = "KEIHI_RT";
		public const string ITEM_KEIHIKOMI_TN  = "KEIHIKOMI_TN";
		public const string ITEM_KIBO_KAKE_RT  = "KIBO_KAKE_RT";
		public const string ITEM_KIBO_TN  = "KIBO_TN";
		public const string ITEM_SATEI_KAKE_RT  = "SATEI_KAKE_RT";
		public const string ITEM_SATEI_TN  = "SATEI_TN";
		public const string ITEM_MEISAI_KIGO_RENDO_MOTO_TEI_KBN  = "MEISAI_KIGO_RENDO_MOTO_TEI_KBN";
		public const string ITEM_MEISAI_NM_RENDO_MOTO_TEI_KBN  = "MEISAI_NM_RENDO_MOTO_TEI_KBN";
		public const string ITEM_MEISAI_TEKI_RENDO_MOTO_TEI_KBN  = "MEISAI_TEKI_RENDO_MOTO_TEI_KBN";
		public const string ITEM_MEISAI_SU_RENDO_MOTO_TEI_KBN  = "MEISAI_SU_RENDO_MOTO_TEI_KBN";
		public const string ITEM_MEISAI_TANI_RENDO_MOTO_TEI_KBN  = "MEISAI_TANI_RENDO_MOTO_TEI_KBN";
		public const string ITEM_MEISAI_TN_RENDO_MOTO_TEI_KBN  = "MEISAI_TN_RENDO_MOTO_TEI_KBN";
		public const string ITEM_MITSUMORI_COMMENT  = "MITSUMORI_COMMENT";
		public const string ITEM_BUGAKARI  = "BUGAKARI";
		public const string ITEM_KOHI_MEISHO_CD  = "KOHI_MEISHO_CD";
		public const string ITEM_KOHI_TEKIYO_CD  = "KOHI_TEKIYO_CD";
		public const string ITEM_TN_HENKO_SENTAKU_FLG = "TN_HENKO_SENTAKU_FLG";
		public const string ITEM_TN_HENKO_RT = "TN_HENKO_RT";
		public const string ITEM_SU_HENKO_SENTAKU_FLG = "SU_HENKO_SENTAKU_FLG";
		public const string ITEM_SU_HENKO_RT = "SU_HENKO_RT";
		public const string ITEM_KEISAN_01  = "KEISAN_01";
		public const string ITEM_KEISAN_02  = "KEISAN_02";
		public const string ITEM_KEISAN_03  = "KEISAN_03";
		public const string ITEM_KEISAN_04  = "KEISAN_04";
		public const string ITEM_KEISAN_05  = "KEISAN_05";
		public const string ITEM_KEISAN_06  = "KEISAN_06";
		public const string ITEM_KEISAN_07  = "KEISAN_07";
		public const string ITEM_KEISAN_08  = "KEISAN_08";
		public const string ITEM_KEISAN_09  = "KEISAN_09";
		public const string ITEM_KEISAN_10  = "KEISAN_10";
		public const string ITEM_SAIYO_GYOSHA_NAME = "SAIYO_GYOSHA_NAME";
		public const string ITEM_GYOSHA_NAME = "GYOSHA_NAME";
		public const string ITEM_SATEI_KINGAKU = "SATEI_KINGAKU";
		public const string ITEM_SATEI_KINGAKU_TOTAL = "SATEI_KINGAKU_TOTAL";
		public const string ITEM_TEKIYO_NM_UPPER  = "TEKIYO_NM_UPPER";
		public const string ITEM_TEKIYO_NM_LOWER = "TEKIYO_NM_LOWER";
		public const string ITEM_NOT_INPUT_1  = "NOT_INPUT_1";
		public const string ITEM_NOT_INPUT_2  = "NOT_INPUT_2";
		public const string ITEM_NOT_INPUT_3  = "NOT_INPUT_3";
		public const string ITEM_NOT_INPUT_4  = "NOT_INPUT_4";
		public const string ITEM_NOT_INPUT_5  = "NOT_INPUT_5";
		public const string ITEM_SHUKEI_KG = "SHUKEI_KG"; // 集計金額
		public const string ITEM_GYOSHA_KG = "GYOSHA_KG";
		public const string ITEM_KEIHIKOMI_KG = "KEIHIKOMI_KG";
		public const string ITEM_KIBO_KG = "KIBO_KG";
		public const string ITEM_GYOSHA_KINGAKU_TOTAL = "GYOSHA_KINGAKU_TOTAL";
		public const string ITEM_KEIHIKOMI_KINGAKU_TOTAL = "KEIHIKOMI_KINGAKU_TOTAL";
		public const string ITEM_KIBO_KINGAKU_TOTAL = "KIBO_KINGAKU_TOTAL";
		public const string ITEM_UCHIWAKE_NM_PATH = "UCHIWAKE_NM_PATH";
		public const string ITEM_KIJUN_TN = "KIJUN_TN";
		public const string ITEM_KIJUN_TEIKA_RT = "KIJUN_TEIKA_RT";
		public const string ITEM_KIJUN_KG = "KIJUN_KG";
		public const string ITEM_TEIKA_KG_KG = "TEIKA_KG_KG";
		public const string ITEM_TORIKOMIJI_TEI_KAKERITSU_CD = "TORIKOMIJI_TEI_KAKERITSU_CD";
		public const string ITEM_TORIKOMIJI_KOSU_SHUBETSU_CD = "TORIKOMIJI_KOSU_SHUBETSU_CD";
		public const string ITEM_TORIKOMIJI_TEIKA = "TORIKOMIJI_TEIKA";
		public const string ITEM_KO_SU = "KO_SU";
		public const string ITEM_TORIKOMIJI_BIKO_2 = "TORIKOMIJI_BIKO_2";
		public const string ITEM_TORIKOMIJI_BIKO_3 = "TORIKOMIJI_BIKO_3";
		public const string ITEM_MEISAI_MST_NM = "MEISAI_MST_NM";
		public const string ITEM_KIKAKU_MST_NM = "KIKAKU_MST_NM";
		public const string ITEM_MEISAI_SU_RT_0 = "MEISAI_SU_RT_0";
		public const string ITEM_MEISAI_SU_RT_1 = "MEISAI_SU_RT_1";
		public const string ITEM_TNKA_KAKE_RT_0 = "TNKA_KAKE_RT_0";
		public const string ITEM_TNKA_KAKE_RT_1 = "TNKA_KAKE_RT_1";
		public const string ITEM_TEIKA_RT_0 = "TEIKA_RT_0";
		public const string ITEM_TEIKA_RT_1 = "TEIKA_RT_1";
		/// <summary>
		/// The constant names end in _DISP but the values end in _STR ("MEISAI_SU_0_STR",
		/// "MEISAI_SU_1_STR").
		/// </summary>
		public const string ITEM_MEISAI_SU_0_DISP  = "MEISAI_SU_0_STR"; 
		public const string ITEM_MEISAI_SU_1_DISP  = "MEISAI_SU_1_STR";
		public const string ITEM_BUGAKARI_0_STR = "BUGAKARI_0_STR";
		public const string ITEM_KIJUN_TN_STR = "KIJUN_TN_STR";
		public const string ITEM_TEIKA_KG_STR = "TEIKA_KG_STR";
		public const string ITEM_MEISAI_NM_0 = "MEISAI_NM_0";
		public const string ITEM_MEISAI_NM_1 = "MEISAI_NM_1";
		public const string ITEM_TEKIYO_NM_0 = "TEKIYO_NM_0";
		public const string ITEM_TEKIYO_NM_1 = "TEKIYO_NM_1";

		/// <summary>
		/// The concatenation yields full column names, e.g. "UdtIOUchiwakeDetail__UCHIWAKE_NM", the
		/// same string MakeColumnName(COL_ID1_UCHI_DET, ITEM_UCHIWAKE_NM, null) returns. The second
		/// parts are written as literals, so renaming an ITEM_ value does not update them.
		/// </summary>
		public const string COL_NAME_UCHI_MEISHOU	= COL_ID1_UCHI_DET + COL_DELIMITER + "UCHIWAKE_NM"	;
		public const string COL_NAME_UCHI_TEKIYONM	= COL_ID1_UCHI_TEK + COL_DELIMITER + "TEKIYO_NM"	;
		public const string COL_NAME_UCHI_SURYO		= COL_ID1_UCHI_DET + COL_DELIMITER + "UCHIWAKE_SU"	;

		public const string COL_NAME_MEI_MEISHOU	= COL_ID1_MEI_DET + COL_DELIMITER + "MEISAI_NM"		;
		public const string COL_NAME_MEI_TEKIYONM	= COL_ID1_MEI_TEK + COL_DELIMITER + "TEKIYO_NM"		;
		public const string COL_NAME_MEI_SURYO		= COL_ID1_MEI_DET + COL_DELIMITER + "MEISAI_SU"		;
		/// <summary>
		/// TEIKA_KG sits under the MEISAI information part, not the detail part used by the name,
		/// quantity and unit-price columns. GetItemName on this name returns "TEIKA_KG".
		/// </summary>
		public const string COL_NAME_MEI_TEIKA		= COL_ID1_MEI_INF + COL_DELIMITER + "TEIKA_KG"		;
		public const string COL_NAME_MEI_TANKA		= COL_ID1_MEI_DET + COL_DELIMITER + "MEISAI_TN"		;
		/// <summary>
		/// All comment and comment-colour column names use the information parts, for both UCHIWAKE
		/// and MEISAI.
		/// </summary>
		public const string COL_NAME_UCHI_COMMENT	= COL_ID1_UCHI_INF + COL_DELIMITER + "UCHIWAKE_COMMENT"					;
		public const string COL_NAME_UCHI_COMMENT_COLOR	= COL_ID1_UCHI_INF + COL_DELIMITER + "UCHIWAKE_COMMENT_COLOR"			;
		public const string COL_NAME_UCHI_COMMENT_2	= COL_ID1_UCHI_INF + COL_DELIMITER + "UCHIWAKE_COMMENT_2"				;
		public const string COL_NAME_UCHI_COMMENT_COLOR_2	= COL_ID1_UCHI_INF + COL_DELIMITER + "UCHIWAKE_COMMENT_COLOR_2"		;
		public const string COL_NAME_MEI_COMMENT	= COL_ID1_MEI_INF + COL_DELIMITER + "MEISAI_COMMENT"					;
		public const string COL_NAME_MEI_COMMENT_COLOR	= COL_ID1_MEI_INF + COL_DELIMITER + "MEISAI_COMMENT_COLOR"			;
		public const string COL_NAME_MEI_COMMENT_2	= COL_ID1_MEI_INF + COL_DELIMITER + "MEISAI_COMMENT_2"					;
		public const string COL_NAME_MEI_COMMENT_COLOR_2= COL_ID1_MEI_INF + COL_DELIMITER + "MEISAI_COMMENT_COLOR_2"			;

		public const string ITEM_HOTEI_TSUBO_TN = "HOTEI_TSUBO_TN";
		public const string ITEM_SEKO_TSUBO_TN = "SEKO_TSUBO_TN";
		public const string ITEM_SHITAMI_MEISAI_KBN = "SHITAMI_MEISAI_KBN";
		public const string ITEM_MEISAI_SU_MARUME_KBN = "MEISAI_SU_MARUME_KBN";
		public const string ITEM_MEISAI_SU_MARUME_SHOSU_KETA_KBN = "MEISAI_SU_MARUME_SHOSU_KETA_KBN";
		public const string ITEM_UCHIWAKE_TN_HASU_CHOSEI_CD = "UCHIWAKE_TN_HASU_CHOSEI_CD";
		public const string ITEM_UCHIWAKE_SU_MARUME_KBN	= "UCHIWAKE_SU_MARUME_KBN";            
		public const string ITEM_UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN = "UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN";
		public const string ITEM_UCHIWAKE_KIN_HASU_CHOSEI_CD = "UCHIWAKE_KIN_HASU_CHOSEI_CD";
		public const string ITEM_SAGAKU = "SAGAKU";
		/// <summary>
		/// These four values are mixed-case property-style names ("UchiwakeComment",
		/// "MeisaiComment2"), not the upper-case column texts used by the other items.
		/// </summary>
		public const string ITEM_VIEW_UCHIWAKE_COMMENT = "UchiwakeComment";
		public const string ITEM_VIEW_UCHIWAKE_COMMENT_2 = "UchiwakeComment2";
		public const string ITEM_VIEW_MEISAI_COMMENT = "MeisaiComment";
		public const string ITEM_VIEW_MEISAI_COMMENT_2 = "MeisaiComment2";
		public const string ITEM_KOSU_SHUBETSU_CD = "KOSU_SHUBETSU_CD";
		public const string ITEM_TORIKOMI_KOSU_SHUBETSU_CD = "TORIKOMI_KOSU_SHUBETSU_CD";
		public const string ITEM_TORIKOMI_BUGAKARI = "TORIKOMI_BUGAKARI";
		public const string ITEM_TORIKOMI_TEI_KAKERITSU_CD = "TORIKOMI_TEI_KAKERITSU_CD";
		public const string ITEM_TORIKOMI_BIKO_2 = "TORIKOMI_BIKO_2";
		public const string ITEM_TORIKOMI_BIKO_3 = "TORIKOMI_BIKO_3";
		public const string ITEM_BUGAKARI_KEISANSHIKI = "BUGAKARI_KEISANSHIKI";
		public const string ITEM_TEIKA_KEISANSHIKI = "TEIKA_KEISANSHIKI";
		public const string ITEM_KIJUNTANKA_KEISANSHIKI = "KIJUNTANKA_KEISANSHIKI";
		public const string ITEM_UCHI_TN_KOTEI_FLG = "UCHI_TN_KOTEI_FLG";
		public const string ITEM_MEI_TN_KOTEI_FLG = "MEI_TN_KOTEI_FLG";
		public const string ITEM_KEISAN_KEIHI_RT = "KEISAN_KEIHI_RT";
		/// <summary>
		/// The value "IKATSUNEBIKIWARIHURI_FLG" does not follow the constant name.
		/// </summary>
		public const string ITEM_IKATSU_NEBIKI_FLG = "IKATSUNEBIKIWARIHURI_FLG";
		public const string ITEM_ZEIRITSU_KBN  = "ZEIRITSU_KBN";
		public const string ITEM_ZEIGAKU_KG  = "ZEIGAKU_KG";
		#endregion

		#region 列幅キー
		/// <summary>
		/// GetWidthKey returns these keys. Dropping the UCHIWAKE_ and MEISAI_ prefixes lets both
		/// levels share one width per kind of column.
		/// </summary>
		public const string W_COMMENT = "COMMENT";
		public const string W_COMMENT_COLOR = "COMMENT_COLOR";
		public const string W_COMMENT_2 = "COMMENT_2";
		public const string W_COMMENT_COLOR_2 = "COMMENT_COLOR_2";
		public const string W_ZOKUSEI_KBN = "ZOKUSEI_KBN";
		public const string W_ZOKUSEI_KBN_NM = "ZOKUSEI_KBN_NM";
		public const string W_SHUBETSU_KBN = "SHUBETSU_KBN";
		public const string W_SHUBETSU_KBN_NM = "SHUBETSU_KBN_NM";
		public const string W_SU_MARUME_KBN = "SU_MARUME_KBN";
		public const string W_SU_MARUME_SHOSU_KETA_KBN = "SU_MARUME_SHOSU_KETA_KBN";
		public const string W_TN_HASU_CHOSEI_CD = "TN_HASU_CHOSEI_CD";
		public const string W_KIN_HASU_CHOSEI_CD = "KIN_HASU_CHOSEI_CD";
		public const string W_NAME = "NAME";
		public const string W_SU_UCHI_KBN = "SU_UCHI_KBN";
		public const string W_SU_UCHI_KBN_NM = "SU_UCHI_KBN_NM";
		public const string W_SURYO = "SURYO";
		public const string W_SU_RT = "SU_RT";
		public const string W_SU_KEISANSHIKI = "SU_KEISANSHIKI";
		public const string W_SU_SHOSU_KETA = "SU_SHOSU_KETA";
		public const string W_KIN_UCHI_KBN = "KIN_UCHI_KBN";
		public const string W_KIN_UCHI_KBN_NM = "KIN_UCHI_KBN_NM";
		public const string W_TANKA = "TANKA";
		public const string W_TN_RT = "TN_RT";
		public const string W_TN_KEISANSHIKI = "TN_KEISANSHIKI";
		public const string W_TN_SHOSU_KETA = "TN_SHOSU_KETA";
		public const string W_KINGAKU = "KINGAKU";
		public const string W_BIKO = "BIKO";
		public const string W_KIGO_RENDO_MOTO_TEI_KBN = "KIGO_RENDO_MOTO_TEI_KBN";
		public const string W_NM_RENDO_MOTO_TEI_KBN = "NM_RENDO_MOTO_TEI_KBN";
		public const string W_TEKI_RENDO_MOTO_TEI_KBN = "TEKI_RENDO_MOTO_TEI_KBN";
		public const string W_SU_RENDO_MOTO_TEI_KBN = "SU_RENDO_MOTO_TEI_KBN";
		public const string W_TANI_RENDO_MOTO_TEI_KBN = "TANI_RENDO_MOTO_TEI_KBN";
		public const string W_TN_RENDO_MOTO_TEI_KBN = "TN_RENDO_MOTO_TEI_KBN";
		/// <summary>
		/// Unlike the other keys, these two carry a TN_ prefix in their text ("TN_SHIWAKE_1",
		/// "TN_SHIWAKE_2").
		/// </summary>
		public const string W_SHIWAKE_1 = "TN_SHIWAKE_1";
		public const string W_SHIWAKE_2 = "TN_SHIWAKE_2";
		#endregion

		#region "コード"
		/// <summary>
		/// Most keys wrap an item name in COL_DELIMITER on both sides, e.g. "__UCHIWAKE_TN__".
		/// Being static readonly rather than const, they are fixed at type initialisation and
		/// cannot serve as switch case labels.
		/// </summary>
		public static readonly string KEY_UCHIWAKE_TANKA = "__" + ITEM_UCHIWAKE_TN + "__";
		public static readonly string KEY_MEISAI_TANKA = "__" + ITEM_MEISAI_TN + "__";
		public static readonly string KEY_UCHIWAKE_TANKA_KEISANSHIKI = "__" + ITEM_UCHIWAKE_TN_KEISANSHIKI + "__";
		public static readonly string KEY_MEISAI_TANKA_KEISANSHIKI = "__" + ITEM_MEISAI_TN_KEISANSHIKI + "__";
		public static readonly string KEY_NEBIKI = "__" + ITEM_NEBIKI_KG + "__"; // 値引金額及び割合ボタンの判定用
		public static readonly string KEY_UCHIWAKE_SU = "__" + ITEM_UCHIWAKE_SU + "__";
		public static readonly string KEY_UCHIWAKE_SU_KEISANSHIKI = "__" + ITEM_UCHIWAKE_SU_KEISANSHIKI + "__";
		public static readonly string KEY_UCHIWAKE_SU_RENDO_KBN = "__" + ITEM_UCHIWAKE_SU_RENDO_MOTO_TEI_KBN + "__";
		public static readonly string KEY_UCHIWAKE_SU_RT = "__" + ITEM_UCHIWAKE_SU_RT + "__";
		public static readonly string KEY_UCHIWAKE_SU_UCHI_KBN = "__" + ITEM_UCHIWAKE_SU_UCHI_KBN + "__";
		public static readonly string KEY_UCHIWAKE_SU_UCHI_KBN_NM = "__" + ITEM_UCHIWAKE_SU_UCHI_KBN_NM + "__";
		/// <summary>
		/// This key has only the leading delimiter: "__UCHIWAKE_SHUBETSU_KBN_NM". The
		/// ZOKUSEI_KBN_NM, comment, comment-colour, SAGAKU and SATEI_KAKE_RT keys follow the same
		/// one-sided form.
		/// </summary>
		public static readonly string KEY_UCHIWAKE_SHUBETSU_KBN_NM  = "__" + ITEM_UCHIWAKE_SHUBETSU_KBN_NM;
		public static readonly string KEY_UCHIWAKE_ZOKUSEI_KBN_NM  = "__" + ITEM_UCHIWAKE_ZOKUSEI_KBN_NM;
		public static readonly string KEY_UCHIWAKE_KIN_UCHI_KBN = "__" + ITEM_UCHIWAKE_KIN_UCHI_KBN + "__";
		public static readonly string KEY_UCHIWAKE_TN_RT = "__" + ITEM_UCHIWAKE_TN_RT + "__";
		public static readonly string KEY_UCHIWAKE_KG = "__" + ITEM_UCHIWAKE_KG + "__";
		public static readonly string KEY_MEISAI_SU = "__" + ITEM_MEISAI_SU + "__";
		public static readonly string KEY_MEISAI_SU_KEISANSHIKI =  "__" + ITEM_MEISAI_SU_KEISANSHIKI + "__";
		public static readonly string KEY_MEISAI_SU_RENDO_KBN = "__" + ITEM_MEISAI_SU_RENDO_MOTO_TEI_KBN + "__";
		public static readonly string KEY_MEISAI_SU_RT = "__" + ITEM_MEISAI_SU_RT + "__";
		public static readonly string KEY_MEISAI_SU_UCHI_KBN = "__" + ITEM_MEISAI_SU_UCHI_KBN + "__";
		public static readonly string KEY_MEISAI_SU_UCHI_KBN_NM = "__" + ITEM_MEISAI_SU_UCHI_KBN_NM + "__";
		public static readonly string KEY_MEISAI_ZOKUSEI_KBN_NM = "__" + ITEM_MEISAI_ZOKUSEI_KBN_NM;
		public static readonly string KEY_MEISAI_KIN_UCHI_KBN_NM = "__" + ITEM_MEISAI_KIN_UCHI_KBN_NM+ "__";	
		/// <summary>
		/// Built from ITEM_TNKA_KAKE_RT, so the text is "__TNKA_KAKE_RT__" and not a
		/// MEISAI_-prefixed name.
		/// </summary>
		public static readonly string KEY_MEISAI_TN_RT = "__" + ITEM_TNKA_KAKE_RT + "__";
		public static readonly string KEY_MEISAI_KG = "__" + ITEM_MEISAI_KG + "__";
		/// <summary>
		/// This key and the next two are full column names, e.g. "UdtIOMeisaiInf__SEKEI_SU". That
		/// is the form MakeColumnName returns when there is no third part.
		/// </summary>
		public static readonly string KEY_SEKEI_SU =  COL_ID1_MEI_INF + COL_DELIMITER + ITEM_SEKEI_SU;		
		public static readonly string KEY_SEKEI_SU_KEISANSHIKI = COL_ID1_MEI_INF + COL_DELIMITER + ITEM_SEKEI_SU_KEISANSHIKI;
		public static readonly string KEY_BESHI_BUNBO_TANI_SU = COL_ID1_MEI_INF + COL_DELIMITER + ITEM_BESHI_BUNBO_TANI_SU;
		public static readonly string KEY_TEKIYO_NAME = "__" + ITEM_TEKIYO_NM + "__";
		public static readonly string KEY_UCHIWAKE_NAME = "__" + ITEM_UCHIWAKE_NM + "__";
		public static readonly string KEY_MEISAI_NAME = "__" + ITEM_MEISAI_NM + "__";
		public static readonly string KEY_UCHIWAKE_BIKO = "__" + ITEM_UCHIWAKE_BIKO + "__";
		public static readonly string KEY_MEISAI_BIKO = "__" + ITEM_MEISAI_BIKO + "__";
		public static readonly string KEY_UCHIWAKE_COMMENT = "__" + ITEM_UCHIWAKE_COMMENT;
		public static readonly string KEY_UCHIWAKE_COMMENT_COLOR = "__" + ITEM_UCHIWAKE_COMMENT_COLOR;
		public static readonly string KEY_UCHIWAKE_COMMENT_2 = "__" + ITEM_UCHIWAKE_COMMENT_2;
		public static readonly string KEY_UCHIWAKE_COMMENT_COLOR_2 = "__" + ITEM_UCHIWAKE_COMMENT_COLOR_2;
		public static readonly string KEY_MEISAI_COMMENT = "__" + ITEM_MEISAI_COMMENT;
		public static readonly string KEY_MEISAI_COMMENT_COLOR = "__" + ITEM_MEISAI_COMMENT_COLOR;
		public static readonly string KEY_MEISAI_COMMENT_2 = "__" + ITEM_MEISAI_COMMENT_2;
		public static readonly string KEY_MEISAI_COMMENT_COLOR_2 = "__" + ITEM_MEISAI_COMMENT_COLOR_2;
		/// <summary>
		/// Only a prefix, "UdtIOMeisaiInf__", ending with the delimiter and holding no item name.
		/// </summary>
		public static readonly string KEY_MEISAI_INF_COLOR = COL_ID1_MEI_INF + COL_DELIMITER;
		public static readonly string KEY_HAIJO_FLG = "__" + ITEM_HAIJO_FLG + "__";
		public static readonly string KEY_TANI_CODE = "__" + ITEM_TANI_CD + "__";
		public static readonly string KEY_TANI_NAME = "__" + ITEM_TANI_NM + "__";
		public static readonly string KEY_UCHIWAKE_TANI_RENDO_KBN = "__" + ITEM_UCHIWAKE_TANI_RENDO_MOTO_TEI_KBN + "__";
		public static readonly string KEY_MEISAI_TANI_RENDO_KBN  = "__" + ITEM_MEISAI_TANI_RENDO_MOTO_TEI_KBN + "__";
		public static readonly string KEY_SAGAKU =  "__" + ITEM_SAGAKU;
		public static readonly string KEY_SATEI_KAKE_RT =  "__" + ITEM_SATEI_KAKE_RT;		
		public static readonly string KEY_GYOSHA_TN = "__" + ITEM_GYOSHA_TN + "__";
		public static readonly string KEY_GYOSHA_KG = "__" + ITEM_GYOSHA_KG + "__";
		public static readonly string KEY_KEIHIKOMI_TN = "__" + ITEM_KEIHIKOMI_TN + "__";
		public static readonly string KEY_KEIHIKOMI_KG = "__" + ITEM_KEIHIKOMI_KG + "__";
		public static readonly string KEY_KIBO_TN = "__" + ITEM_KIBO_TN + "__";
		public static readonly string KEY_KIBO_KG = "__" + ITEM_KIBO_KG + "__";
		public static readonly string KEY_SATEI_TN = "__" + ITEM_SATEI_TN + "__";
		public static readonly string KEY_SATEI_KINGAKU = "__" + ITEM_SATEI_KINGAKU + "__";
		public static readonly string KEY_BUGAKARI = "__" + ITEM_BUGAKARI + "__";
		/// <summary>
		/// The same string as COL_NAME_MEI_TEIKA, "UdtIOMeisaiInf__TEIKA_KG", rather than the
		/// "__NAME__" form.
		/// </summary>
		public static readonly string KEY_TEIKA_KG = COL_NAME_MEI_TEIKA;
		/// <summary>
		/// These three are full column names under the detail parts, e.g.
		/// "UdtIOUchiwakeDetail__UCHI_TN_KOTEI_FLG".
		/// </summary>
		public static readonly string KEY_UCHI_TANKA_KOTEI_FLG = COL_ID1_UCHI_DET + COL_DELIMITER + ITEM_UCHI_TN_KOTEI_FLG;
		public static readonly string KEY_MEI_TANKA_KOTEI_FLG = COL_ID1_MEI_DET + COL_DELIMITER + ITEM_MEI_TN_KOTEI_FLG;
		public static readonly string KEY_KEISAN_KEIHI_RT = COL_ID1_MEI_DET + COL_DELIMITER + ITEM_KEISAN_KEIHI_RT;
		#endregion

		#region プロパティ
		/// <summary>
		/// Maps a string key to a typeSpreadInfo value. Because typeSpreadInfo is a struct, reading
		/// an entry yields a copy: setting Width on that copy leaves the stored entry unchanged
		/// until the copy is written back through the indexer.
		/// </summary>
		private IDictionary<string, typeSpreadInfo> spreadInfoDicB { get; set; }

		private string SYSTEM_KBN { get; set; }

		private string LOGIN_ID { get; set; }

		private IEnumerable<UdtMstHyojiHenshuInf> MstHyojiHenshuInf_List { get; set; }

		private IEnumerable<UdtIOBukenInfDisp> UdtBukenInfDisp { get; set; }
		#endregion

		#region 構造体
		// スプレッド情報
		private struct typeSpreadInfo
		{
			public string PropertyPath { get; set; }
			public string HeaderName { get; set; }
			public double Width { get; set; }
			public bool IsNumber { get; set; }
		}

		// カスタム入力情報
		public struct CustomReserve
		{
			/// <summary>
			/// MakeCustomReserve fills only CustomInput and Name and leaves Val, Degit, Keisan and
			/// Kubun null. Being a struct, a CustomReserve passed to a method and changed there
			/// does not change the caller's copy.
			/// </summary>
			public object CustomInput;
			public string Name;
			public decimal? Val;
			public int? Degit;
			public string Keisan;
			public int? Kubun;
		}
		#endregion

		#region 列挙
		public enum BUZAI_UWAGAKI_KBN
		{
			AUTO = 0,
			MANUAL = 1,
			HIDE = 2,
			OFF = 3,
		}

		// 子フォーム区分
		public enum CHILD_KBN
		{
			/// <summary>
			/// Values are explicit and run without gaps from 0 to 39. C# accepts two members with
			/// the same number, so a new member needs a number not already used here.
			/// </summary>
			DETAIL                        = 0 ,
			UPLOAD                        = 1 ,
			FILE_LIST                     = 2 ,
			PRINT                         = 3 ,
			KAMOKU_SAIMOKU                = 4 ,
			BUZAI_SELECT                  = 5 ,
			REF_MST                       = 6 ,
			MST_BUI                       = 7 ,
			MST_ZAIRYO                    = 8 ,
			MST_TEKIYO                    = 9 ,
			MST_BUBUN                     = 10,
			MST_TYPE                      = 11,
			MST_HEYA                      = 12,
			MST_TANKA                     = 13,
			MST_GAIBU_TANKA               = 14,
			MEISAI_IKATSU_SHORI           = 15,
			BUKEN_SETEI                   = 16,
			HYOSHI_KAGAMI                 = 17,
			MST_BANGO                     = 18,
			MST_TANI                      = 19,
			MST_HASU                      = 20,
			MST_GAKUSHU                   = 21,
			SOUKATSU_HYO                  = 22,
			LOGIN_INF                     = 23,
			SIMULATION                    = 24,
			NAME_SAVE                     = 25,
			KYORYOKUGAUSHAHIKAKU_DENKI    = 26,
			KYORYOKUGAUSHAHIKAKU_EISEI    = 27,
			KYORYOKUGAUSHAHIKAKU_KUCHO    = 28,
			PRINT_EXCEL                   = 29,
			OUTPUT_EXCEL_REUPTAKE         = 30,
			INPUT_EXCEL_REUPTAKE          = 31,
			MITSUMORI_HIDE_SETING         = 32, //見積書非表示設定対応
			CHARACTER_RECOGNITION_REAPPLICATION  = 33,
			DATA_CHECK						= 34, //カレントデータの整合性確認機能
			SHUKEI_GROUP_REF				= 35, //集計グループ参照
			HANYO_KENSAKU					= 36, //汎用検索
			SL_MITSUMORI_WARIMODOSHI		= 37,
			IKATSU_NEBIKI					= 38,
			INSERT_ROSAIHOKEN = 39,  
		}

		public enum COMMENT_KBN
		{
			COMMENT_1 = 0,
			COMMENT_2 = 1,
			COMMENT_3 = 2,
		}

		public enum COMPASS_CONVERT
		{
			CONV_20 = 0,
			CONV_32 = 1,
			SPACE = 2,
		}

		public enum COMPASS_FUNCTION
		{
			MEISAI_ADD_UP = 0,
			DELETE_COMMENT_P = 1,
			DELETE_COMMA = 2,
			DELETE_SHOSU_ZERO = 3,
			DELETE_SURYO_ZERO = 4,
			WARIKAKE = 5,
			UPDATE_TANKA_JIDO = 6,
			HYOSHI = 7,
			REGIST_TANKA = 8,
			HASU_CHOSEI = 9,
		}

		public enum CONTROL_KBN
		{
			NONE = 0,
			INSERT = 1,
			DELETE = 2,
			UP = 3,
			DOWN = 4,
		}

		//複写区分
		public enum COPY_KBN
		{
			NONE = 0 ,
			COPY = 1 ,
			CUT	 = 2 ,
			UP_CELL_COPY = 3 ,
		}

		public enum DATA_KBN
		{
			UCHIWAKE = 0,
			MEISAI = 1,
		}

		public enum DISP_SAYUJOGE_KBN
		{
			SAYU = 0,
			JOGE = 1,
		}

		// キー操作
		public enum EXECUTE_FUNC
		{
			NONE = 0,
			DISPLAY = 1,
			EXECUTE = 2,
		}

		public enum FILTER_SORT_KBN
		{
			FILTER = 0,
			SORT = 1,
		}

		public enum FORMULA_INPUT
		{
			SET = 0,
			CLEAR = 1,
		}

		// F9配下入力関係
		public enum IKATSU_KBN
		{
			SORT	= 0 ,
			CLEAR	= 1 ,
			COPY	= 2 ,
			COPY_FROM_KAKUTEI = 3 , 
			COPY_FROM_SAGYO1  = 4 , 
			COPY_TO_SAGYO2    = 5 , 
			COPY_SPC_TO_SPC   = 6 , 
			COPY_TANI_BIKOU   = 7,
			RETURN_KAKERITSU	= 8,
		}

		// シミュレーション用
		public enum JOKEN_SETEI_FUNC
		{
			NONE = 0 ,
			SIMULATION = 1 , 
			WARIKAKE = 2 , 
			KAMOKU_WARIKAKE = 3 
		}

		public enum KAISO_IDO_KBN
		{
			UP = 0,
			DOWN = 1,
		}

		// 部工別設定用
		public enum KAMOKUBETSU_FUNC
		{
			NONE = 0 ,
			TRANSITION = 1 , 
			CHANGE_MODE = 2, 
			CHECK_TANKA = 3,
			CHECK_SURYO = 4
		}

		public enum KAMOKUBETSU_UPDATE
		{
			NONE = 0,
			WARIKAKE = 1,
		}

		public enum KIGO_KBN
		{
			NONE = 0,
			ALPHABET_DAI = 1,
			ALPHABET_SHO = 2,
			NUMBER_ROMAN = 3,
			NUMBER_ZENKAKU = 4,
			NUMBER_HANKAKU = 5,
			KANA_MOJI = 6,
			IROHA_MOJI = 7,
		}

		public enum KOMOKU_SETEI
		{
			SETEI1 = 0,
			SETEI2 = 1,
			SETEI3 = 2,
			SETEI4 = 3,
			SETEI5 = 4,
		}

		public enum MITSUMORI_EDIT
		{
			COPY = 0,
			CUT = 1,
			PASTE = 2,
			CLEAR = 3,
			UNDO = 4,
			REDO = 5,
		}

		#region "各画面の文字数の定数"
		/// <summary>
		/// 文字数
		/// </summary>
		public enum MOJISU 
		{
			/// <summary>
			/// 20文字
			/// </summary>
			LENGTH_20 = 20,
			/// <summary>
			/// 32文字
			/// </summary>
			LENGTH_32 = 32,
			/// <summary>
			/// 64文字
			/// </summary>
			LENGTH_64 = 64,
		}
		#endregion

		/// <summary>
		/// ObjectToCursorKbn parses into this enum and falls back to VERTICAL (1), not to the zero
		/// member HORIZONTAL.
		/// </summary>
		public enum MOVE_CURSOR_KBN
		{
			HORIZONTAL = 0,
			VERTICAL = 1,
			SURYO_TANKA = 2,
			TANKA = 3,
			NON_INPUT_TANKA = 4,
			UPPER_SURYO_TANKA = 5,
			UNDER_SURYO_TANKA = 6,
			UPPER_ALL = 7,
		}

		// 移動区分
		public enum MOVE_KBN
		{
			PREV       = 0 ,
			NEXT       = 1 ,
			DOWN       = 2 ,
			UP         = 3 ,
			TAB        = 4 ,
			SHIFT_TAB  = 5 
		}

		public enum MOVE_TREE
		{
			NONE       = 0,
			UPPER_NODE = 1,
			UNDER_NODE = 2,
			UP         = 3 ,
			DOWN       = 4,
			TOP		   = 5
		}

		//貼付け区分
		public enum PASTE_KBN
		{
			NONE                  = 0 , 
			NORMAL                = 1 , 
			ROW_ONLY              = 2 , 
			ROW_MINUS             = 3 , 
			ROW_REPEAT            = 4 , 
			CELL_UPPER            = 5 , 
			ROW_PREVIOUS_INS      = 6 , 
			ROW_CURRENT_INS       = 7 , 
			ROW_UPPER             = 8 ,
			ROW_BUFFER            = 9 ,
		}

		public enum RENDO
		{
			TANI = 0,
			BIKO = 1,
		}

		// 階層制御状態
		public enum ROW_CONTROL_KBN
		{
			NONE = 0,
			INSERT = 1,
			DELETE = 2,
		}

		// 削除区分
		public enum ROW_DELETE_MODE
		{
			NONE = 0,
			CHILD = 1,
			CURRENT = 2,
			FLAG = 3,
			AUTO = 4
		}

		public enum ROW_INSERT_KBN
		{
			MEISAI			= 0,
			COMMENT			= 1,
			KEI				= 2,
		}

		public enum ROW_ZOKUSEI_KBN
		{
			NONE			= 0,

			ZOKUSEI			= 1,
			MEISAI			= 2,
			COMMENT_C		= 3,
			COMMENT_P		= 4,

			SHOSHO_KEI		= 5,
			SHO_KEI			= 6,
			KEI				= 7,
			CHU_KEI			= 8,
			DAI_KEI			= 9,
			GO_KEI			= 10,
			BRIMENIX_KEI			= 11,
			SO_KEI			= 12,
			SANKO_KEI		= 13,

			SHOHIZEI		= 14,
			RELATION_OFF	= 15,

			BRIMENIX_PAGE		= 16,
			NO_NUMBER		= 17

		}

		#region "F7設定ボタン区分定数"
		//共通部用
		public enum SHITA_MITSUMORI_FUNC
		{
			NONE = 0 ,
			GYOSHA_HIKAKU = 1 ,
			GYOSHA_REGIST = 2 , 
			GYOSHA_CLEAR = 3 ,
			RATE_CHANGE = 4 , 
			GYOSHA_SAIYO = 5 , 
			GYOSHA_SAIYO_CANCEL = 6,
			FILE_INPUT = 7 , 
			IRAI_OUTPUT = 8 , 
			HIKAKU_OUTPUT = 9 , 
			SPREAD_DEFAULT_WIDTH_SHITAMITSUMORI = 10,
		}
		#endregion

		// 処理モード
		public enum SHORI_MODE
		{
			NORMAL = 0,                 // 通常モードの時
			SHITA_MITSUMORI = 1,        // 下見積モードの時
			KAMOKUBETSU = 2,            // 部工別見積モードの時
			SIMULATION = 3,             // シミュレーションモードの時
			UPDATE_TN_JIDO = 4,          // 単価更新自動モードの時
			HYOSHI = 5,                 // 表紙画面からのモードの時
		}

		// 単価
		public enum SIMILATION_FUNC
		{
			NONE = 0 ,
			TANKA = 1 , 
			SURYO = 2 ,
			SOGAKU = 3 ,
			GROUP  = 4
		}

		#region "単価数量区分の定義"
		/// <summary>
		/// 単価数量区分
		/// </summary>
		public enum TANKA_SURYO_KBN 
		{
			/// <summary>
			/// 単価
			/// </summary>
			TANKA = 0,
			/// <summary>
			/// 数量
			/// </summary>
			SURYO = 1,

			OTHER = 2,
		}
		#endregion

		public enum UPDATE_RESULT
		{
			UPDATE				= 0,
			NO_UPDATE			= 1,
			CANCEL				= 2,
			ERROR				= 3,
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 列名から列ヘッダ情報を取得する
		/// </summary>
		public static DObjColumnHeader GetColumnHeaderInfo(string colmnName)
		{
			// Splitting "UdtIOMeisaiDetail__MEISAI_SU__1" gives ["UdtIOMeisaiDetail", "MEISAI_SU",
			// "1"]. RemoveEmptyEntries drops pieces from a leading or doubled delimiter, so
			// "__MEISAI_SU__" gives one piece. At least two pieces are required; otherwise
			// names[1] throws IndexOutOfRangeException, and a null name throws at Split.
			string[] names = colmnName.Split(new string[] { COL_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
			DObjColumnHeader header = new DObjColumnHeader();
			// ColumnName keeps the whole input, while TableName and ItemName hold only the first
			// two pieces.
			header.ColumnName = colmnName;
			header.TableName = names[0];
			header.ItemName = names[1];
			// Only index 2 is read, so any fourth or later piece is ignored.
			if (names.Length >= 3)
			{
				// int.Parse throws FormatException for a non-numeric third piece and
				// OverflowException for one beyond the int range.
				header.MototeiKbn = int.Parse(names[2]);
			}
			else
			{
				// -1 marks a missing third part. This matches MakeColumnName, which omits a null
				// or negative id_3, so a name built with null or -5 reads back as -1 here.
				header.MototeiKbn = -1;
			}
			return header;
		}

		/// <summary>
		/// 項目名から列幅キーを取得する
		/// </summary>
		public static string GetWidthKey(string itemName)
		{
			// Case labels need compile-time constants, so every ITEM_ constant used in this switch
			// must stay const. Each pair maps an UCHIWAKE item and its MEISAI partner to one key,
			// e.g. "MEISAI_SU" and "UCHIWAKE_SU" both give "SURYO".
			switch (itemName)
			{
				case ITEM_UCHIWAKE_COMMENT:
				case ITEM_MEISAI_COMMENT:
					return W_COMMENT;
				case ITEM_UCHIWAKE_COMMENT_COLOR:
				case ITEM_MEISAI_COMMENT_COLOR:
					return W_COMMENT_COLOR;
				case ITEM_UCHIWAKE_COMMENT_2:
				case ITEM_MEISAI_COMMENT_2:
					return W_COMMENT_2;
				case ITEM_UCHIWAKE_COMMENT_COLOR_2:
				case ITEM_MEISAI_COMMENT_COLOR_2:
					return W_COMMENT_COLOR_2;
				case ITEM_UCHIWAKE_NM:
				case ITEM_MEISAI_NM:
					return W_NAME;
				case ITEM_UCHIWAKE_SU:
				case ITEM_MEISAI_SU:
					return W_SURYO;
				case ITEM_UCHIWAKE_SU_RT:
				case ITEM_MEISAI_SU_RT:
					return W_SU_RT;
				case ITEM_UCHIWAKE_SU_KEISANSHIKI:
				case ITEM_MEISAI_SU_KEISANSHIKI:
					return W_SU_KEISANSHIKI;
				case ITEM_UCHIWAKE_SU_SHOSU_KETA:
				case ITEM_MEISAI_SU_SHOSU_KETA:
					return W_SU_SHOSU_KETA;
				case ITEM_UCHIWAKE_TN:
				case ITEM_MEISAI_TN:
					return W_TANKA;
				case ITEM_UCHIWAKE_TN_RT:
				case ITEM_TNKA_KAKE_RT:
					return W_TN_RT;
				case ITEM_UCHIWAKE_TN_KEISANSHIKI:
				case ITEM_MEISAI_TN_KEISANSHIKI:
					return W_TN_KEISANSHIKI;
				case ITEM_UCHIWAKE_TN_SHOSU_KETA:
				case ITEM_MEISAI_TN_SHOSU_KETA:
					return W_TN_SHOSU_KETA;
				case ITEM_UCHIWAKE_KG:
				case ITEM_MEISAI_KG:
					return W_KINGAKU;
				case ITEM_UCHIWAKE_BIKO:
				case ITEM_MEISAI_BIKO:
					return W_BIKO;
				case ITEM_UCHIWAKE_KIGO_RENDO_MOTO_TEI_KBN:
				case ITEM_MEISAI_KIGO_RENDO_MOTO_TEI_KBN:
					return W_KIGO_RENDO_MOTO_TEI_KBN;
				case ITEM_UCHIWAKE_NM_RENDO_MOTO_TEI_KBN:
				case ITEM_MEISAI_NM_RENDO_MOTO_TEI_KBN:
					return W_NM_RENDO_MOTO_TEI_KBN;
				case ITEM_UCHIWAKE_TEKI_RENDO_MOTO_TEI_KBN:
				case ITEM_MEISAI_TEKI_RENDO_MOTO_TEI_KBN:
					return W_TEKI_RENDO_MOTO_TEI_KBN;
				case ITEM_UCHIWAKE_SU_RENDO_MOTO_TEI_KBN:
				case ITEM_MEISAI_SU_RENDO_MOTO_TEI_KBN:
					return W_SU_RENDO_MOTO_TEI_KBN;
				case ITEM_UCHIWAKE_TANI_RENDO_MOTO_TEI_KBN:
				case ITEM_MEISAI_TANI_RENDO_MOTO_TEI_KBN:
					return W_TANI_RENDO_MOTO_TEI_KBN;
				case ITEM_UCHIWAKE_TN_RENDO_MOTO_TEI_KBN:
				case ITEM_MEISAI_TN_RENDO_MOTO_TEI_KBN:
					return W_TN_RENDO_MOTO_TEI_KBN;
				case ITEM_UCHIWAKE_SHIWAKE_1:
				case ITEM_MEISAI_SHIWAKE_1:
					return W_SHIWAKE_1;
				case ITEM_UCHIWAKE_SHIWAKE_2:
				case ITEM_MEISAI_SHIWAKE_2:
					return W_SHIWAKE_2;
				case ITEM_UCHIWAKE_ZOKUSEI_KBN:
				case ITEM_MEISAI_ZOKUSEI_KBN:
					return W_ZOKUSEI_KBN;
				case ITEM_UCHIWAKE_ZOKUSEI_KBN_NM:
				case ITEM_MEISAI_ZOKUSEI_KBN_NM:
					return W_ZOKUSEI_KBN_NM;
				case ITEM_UCHIWAKE_SHUBETSU_KBN:
				case ITEM_MEISAI_SHUBETSU_KBN:
					return W_SHUBETSU_KBN;
				case ITEM_UCHIWAKE_SHUBETSU_KBN_NM:
				case ITEM_MEISAI_SHUBETSU_KBN_NM:
					return W_SHUBETSU_KBN_NM;
				case ITEM_UCHIWAKE_SU_MARUME_KBN:
				case ITEM_MEISAI_SU_MARUME_KBN:
					return W_SU_MARUME_KBN;
				case ITEM_UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN:
				case ITEM_MEISAI_SU_MARUME_SHOSU_KETA_KBN:
					return W_SU_MARUME_SHOSU_KETA_KBN;
				case ITEM_UCHIWAKE_TN_HASU_CHOSEI_CD:
				case ITEM_HASU_CHOSEI_CD:
					return W_TN_HASU_CHOSEI_CD;
				case ITEM_UCHIWAKE_KIN_HASU_CHOSEI_CD:
				case ITEM_KIN_HASU_CHOSEI_CD:
					return W_KIN_HASU_CHOSEI_CD;
				default:
					// Names with no case come back unchanged, e.g. "KIJUN_SU" gives "KIJUN_SU". A
					// null itemName matches no case and returns null.
					return itemName;
			}
		}

		/// <summary>
		/// 列名から項目名を取得する
		/// </summary>
		public static string GetItemName(string colmnName)
		{
			// Goes through GetColumnHeaderInfo and inherits its preconditions, including a numeric
			// third piece: "UdtIOMeisaiInf__TEIKA_KG" gives "TEIKA_KG", and "A__B__x" throws.
			return GetColumnHeaderInfo(colmnName).ItemName;
		}

		/// <summary>
		/// 列名を作成する
		/// </summary>
		public static string MakeColumnName(string id_1, string id_2, int? id_3)
		{
			// id_1 and id_2 are not checked. A null concatenates as empty, so (null, "X", null)
			// gives "__X", which GetColumnHeaderInfo cannot split into two pieces.
			string columnName = id_1 + COL_DELIMITER + id_2;
			// Zero is kept, so ("UdtIOMeisaiDetail", "MEISAI_SU", 0) gives
			// "UdtIOMeisaiDetail__MEISAI_SU__0". A null or negative id_3 leaves the name at two
			// parts.
			if (id_3.HasValue && id_3.Value >= 0)
			{
				columnName = columnName + COL_DELIMITER + id_3;
			}
			return columnName;
		}

		/// <summary>
		/// 汎用名称レコードを区分で取得する
		/// </summary>
		public static UdtHanyoNameRet GetHanyoNameRecord(IEnumerable<UdtHanyoNameRet> hanyoList, int categoryNo, int? meishoKbn)
		{
			// Returns the first record in list order whose category and HANYO_MEISHO_KBN both
			// match, or the type's default when none does. A null list throws
			// ArgumentNullException from Where, and the sequence is enumerated again on each call.
			return hanyoList
				.Where(A => A.CATEGORY_NO == categoryNo && A.HANYO_MEISHO_KBN == meishoKbn)
				.FirstOrDefault();
		}

		/// <summary>
		/// 汎用名称レコードを名称で取得する
		/// </summary>
		public static UdtHanyoNameRet GetHanyoNameRecord(IEnumerable<UdtHanyoNameRet> hanyoList, int categoryNo, string meisho)
		{
			// Like the overload above, but matches on HANYO_NM equal to meisho. Only the first
			// match is returned when several records share a name within the category.
			return hanyoList
				.Where(A => A.CATEGORY_NO == categoryNo && A.HANYO_NM == meisho)
				.FirstOrDefault();
		}

		/// <summary>
		/// 色を持つ列の項目名一覧
		/// </summary>
		public static IEnumerable<string> GetColorColumn()
		{
			// Builds a new list on every call, so a caller may add or remove names without
			// affecting later callers. The eight names cover the comment and colour items at both
			// levels.
			return new List<string>()
			{
				ITEM_UCHIWAKE_COMMENT,
				ITEM_UCHIWAKE_COMMENT_COLOR,
				ITEM_UCHIWAKE_COMMENT_2,
				ITEM_UCHIWAKE_COMMENT_COLOR_2,
				ITEM_MEISAI_COMMENT,
				ITEM_MEISAI_COMMENT_COLOR,
				ITEM_MEISAI_COMMENT_2,
				ITEM_MEISAI_COMMENT_COLOR_2,
			};
		}

		/// <summary>
		/// Converts through ToString and then int.TryParse with the current culture. A boxed 42 or
		/// " 42 " gives 42; 3.0M becomes "3.0" and gives null, as do 5000000000L (overflow) and
		/// "abc". Only null is returned on failure, never an exception.
		/// </summary>
		public static int? ObjectToInt(object val)
		{
			if (val == null)
			{
				return null;
			}
			int result;
			if (int.TryParse(val.ToString(), out result))
			{
				return result;
			}
			return null;
		}

		/// <summary>
		/// Same path as ObjectToInt over the long range, so 5000000000L gives 5000000000, while a
		/// decimal with a fraction or a non-numeric string gives null.
		/// </summary>
		public static long? ObjectToLong(object val)
		{
			if (val == null)
			{
				return null;
			}
			long result;
			if (long.TryParse(val.ToString(), out result))
			{
				return result;
			}
			return null;
		}

		/// <summary>
		/// Uses case-sensitive Enum.TryParse: "TANKA" and "3" both give TANKA, "tanka" falls back
		/// to VERTICAL. A number with no member, such as "42", still parses and is returned as that
		/// value. A boxed MOVE_CURSOR_KBN round-trips through its name.
		/// </summary>
		public static MOVE_CURSOR_KBN ObjectToCursorKbn(object val)
		{
			MOVE_CURSOR_KBN result = MOVE_CURSOR_KBN.VERTICAL;
			if (val == null)
			{
				return result;
			}
			// On failure TryParse leaves result at default(MOVE_CURSOR_KBN), which is HORIZONTAL
			// (0). This reassignment is what makes the fallback VERTICAL.
			if (!Enum.TryParse<MOVE_CURSOR_KBN>(val.ToString(), out result))
			{
				result = MOVE_CURSOR_KBN.VERTICAL;
			}
			return result;
		}

		/// <summary>
		/// Null stays null instead of becoming "", unlike Convert.ToString, which returns an empty
		/// string for a null object.
		/// </summary>
		public static string ObjectToString(object val)
		{
			if (val == null)
			{
				return null;
			}
			return val.ToString();
		}

		/// <summary>
		/// RGB値からブラシを作成する
		/// </summary>
		public static SolidColorBrush IntToBrush(int? value)
		{
			// value.Value throws InvalidOperationException when value is null, so callers must
			// pass a number. Bits 16–23 give red, 8–15 green and 0–7 blue, and higher bits are
			// ignored: 0x336699 gives r 51, g 102, b 153.
			byte r = (byte)((value.Value & 0xFF0000) >> 16);
			byte g = (byte)((value.Value & 0x00FF00) >> 8);
			byte b = (byte)(value.Value & 0x0000FF);
			// Alpha is fixed at 255, so every brush is fully opaque whatever the top byte of value
			// holds.
			Color color = Color.FromArgb(255, r, g, b);
			return new SolidColorBrush(color);
		}

		/// <summary>
		/// 小数桁数が上限を超えるか
		/// </summary>
		public static bool IsDigitOver(decimal? decVal)
		{
			// A missing value is never treated as over the limit.
			if (!decVal.HasValue)
			{
				return false;
			}
			// Abs only removes the sign, which sits in the integer piece and would not affect the
			// decimal count anyway.
			decVal = Math.Abs(decVal.Value);
			// Splits the decimal's ToString text at ".". Decimal text keeps the value's scale, so
			// trailing zeros count: 1.2340M has four decimals (not over) and 1.23400M has five
			// (over).
			string[] parts = decVal.ToString().Split(new string[] { "." }, StringSplitOptions.None);
			int maxDigit = SHOSU_KETA_MAX_VALUE;
			if (parts.Length > 1)
			{
				// With the limit of four, 0.12345M gives true and 0.1234M gives false. A value
				// without a "." piece, such as 12M, gives false.
				return parts[1].Length > maxDigit;
			}
			return false;
		}

		/// <summary>
		/// 金額の整数桁数が上限を超えるか
		/// </summary>
		public static bool IsKingakuDigitOver(decimal? decVal)
		{
			if (!decVal.HasValue)
			{
				return false;
			}
			// Abs keeps a minus sign from adding a character, so -999999999999 has 12 integer
			// characters and is not over. 1000000000000 has 13 and is. The limit is recomputed
			// from DEC_MAX_VALUE on each call.
			string[] parts = Math.Abs(decVal.Value).ToString().Split(new string[] { "." }, StringSplitOptions.None);
			return parts[0].Length > Math.Truncate(DEC_MAX_VALUE).ToString().Length;
		}

		/// <summary>
		/// 単価の小数桁数が上限を超えるか
		/// </summary>
		public static bool IsTankaDigitOver(decimal? decVal)
		{
			if (!decVal.HasValue)
			{
				return false;
			}
			decVal = Math.Abs(decVal.Value);
			// Any digit after the point counts, zeros included: 100M gives false, while 100.0M and
			// 100.5M give true.
			string[] parts = decVal.ToString().Split(new string[] { "." }, StringSplitOptions.None);
			if (parts.Length > 1)
			{
				return parts[1].Length > 0;
			}
			return false;
		}

		/// <summary>
		/// 計算式の文字列として正しいか
		/// </summary>
		public static bool CheckCalcString(string str)
		{
			// 直前が演算子か
			bool isOperator = false;
			// 括弧の深さ
			int depth = 0;
			// Each character is classified as it comes. An empty string never enters the loop and
			// returns true, since depth stays 0.
			foreach (char c in str)
			{
				switch (c)
				{
					// These characters neither set nor clear the operator flag, so "2*+3" passes
					// (the '3' clears the flag) while "2* *3" fails, because the space does not
					// separate the two '*'.
					case ' ':
					case '+':
					case '-':
					case '=':
						break;
					// A comma is treated like a digit, so grouped numbers such as "1,000*2" pass
					// and clear any pending operator.
					case ',':
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						isOperator = false;
						break;
					// '.' counts as an operator, so "2..5" and "2*.5" fail. "1.5.5" passes because
					// the digit between the dots clears the flag.
					case '*':
					case '.':
					case '/':
					case '^':
						if (isOperator)
						{
							return false;
						}
						isOperator = true;
						break;
					// Brackets do not touch the flag, so "2*(.5)" still fails at the '.'.
					case '(':
						depth++;
						break;
					case ')':
						depth--;
						// A closing bracket before any opening one fails at once, so ")(" returns
						// false without reading further.
						if (depth < 0)
						{
							return false;
						}
						break;
					// Every other character fails immediately, including letters, tabs and
					// full-width digits.
					default:
						return false;
				}
			}
			// Unbalanced brackets fail at the end: "(1+2" returns false and "(1+2)*3" returns
			// true.
			return depth == 0;
		}

		/// <summary>
		/// 計算式の文字列として正しいか（先頭・末尾の演算子も不可）
		/// </summary>
		public static bool CheckCalcStringWithNum(string str)
		{
			// 直前が演算子か
			bool isOperator = false;
			// 括弧の深さ
			int depth = 0;
			// 文字位置
			int index = 0;
			// Same classification as CheckCalcString, with two added rules. A '*', '.', '/' or '^'
			// may not be the first character, and the string may not end while one is pending:
			// "*2" and "2*" both fail.
			foreach (char c in str)
			{
				switch (c)
				{
					case ' ':
					case '+':
					case '-':
					case '=':
						break;
					case ',':
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						isOperator = false;
						break;
					case '*':
					case '.':
					case '/':
					case '^':
						// index counts every character, spaces and brackets included, so the
						// leading test looks only at the first character of str.
						if (isOperator || index == 0)
						{
							return false;
						}
						isOperator = true;
						break;
					case '(':
						depth++;
						break;
					case ')':
						depth--;
						if (depth < 0)
						{
							return false;
						}
						break;
					default:
						return false;
				}
				// The counter advances after the switch, so each character's own test sees its
				// zero-based position.
				index++;
			}
			if (depth != 0)
			{
				return false;
			}
			// Spaces do not clear the flag, so "2* " also fails. '+' and '-' never set it, so "2+"
			// passes this end test. An empty string returns true.
			return !isOperator;
		}

		public static CustomReserve MakeCustomReserve(object obj, string name)
		{
			return new CustomReserve()
			{
				CustomInput = obj,
				Name = name,
				Val = null,
				Degit = null,
				Keisan = null,
				Kubun = null,
			};
		}

		/// <summary>
		/// 改行で分割する
		/// </summary>
		public static string[] SplitByCrlf(string val)
		{
			string[] result = null;
			if (!string.IsNullOrEmpty(val))
			{
				// "a\r\nb\nc" gives ["a", "b", "c"]. A lone '\r' is not a break, and a trailing
				// newline adds an empty last piece: "a\r\n" gives ["a", ""].
				result = val.Replace(CRLF, LF).Split(new string[] { LF }, StringSplitOptions.None);
			}
			else
			{
				// Both null and "" give a one-element array whose single element is null, not "".
				// Callers always get Length at least 1 but must handle a null element.
				result = new string[1];
			}
			return result;
		}
		#endregion
	}
}

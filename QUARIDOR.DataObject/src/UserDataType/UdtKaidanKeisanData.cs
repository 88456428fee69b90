/*
 * Stores one record of named values as a data contract, with each value in a private nullable
 * field and exposed through a public [DataMember] property. DataContractSerializer reads each
 * value through its getter and writes it back through its setter. Most int, decimal and bool
 * getters turn a null field into 0 or false. ID, SELECT_ORDER, the numeric members of extra items
 * 5 to 16, and the concrete and formwork counts of extra items 1 to 4 pass null through unchanged.
 * Every setter compares the incoming value with the stored one, and only when they differ does it
 * store the value and then call the inherited OnPropertyChanged with the property's name. There
 * are no other methods, so no call order is required, and a fresh instance reads as zeros, false
 * and nulls until its members are set.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// ユーザーデータ型
	/// 階段計算データ
	/// </summary>
	[DataContract]
	public class UdtKaidanKeisanData : KUserDataTypeBase
	{
		#region メンバ変数

        // 取引先KEY
		private int? _TORI_KEY;
		// 拾いキー
		private int? _LANDANIA_KEY;
		// 入力区分
		private string _INPUT_KBN;
		// 躯体区分コード
		private int? _KUTAI_KBN_CD;
		// 取引先名
		private string _TORI_NM;
		// メモ
		private string _MEMO;
		// 継ぎ区分
		private string _JOIN_KBN;
		// 段長（ｍ）
		private decimal? _DAN_LEN_METER;
		// 段高さ（ｍ）
		private decimal? _DAN_TAKASA_METER;
		// 段幅（ｍ）
		private decimal? _DAN_HABA_METER;
		// 段壁厚（左）（ｍ）
		private decimal? _DAN_KABE_ATSU_HIDARI_METER;
		// 段壁厚（右）（ｍ）
		private decimal? _DAN_KABE_ATSU_MIGI_METER;
		// 段数
		private int? _DAN_DANSU;
		// 段箇所数
		private int? _DAN_KASHO;
		// おどり短辺継ぎ区分
		private string _ODORI_TANPEN_JOIN_KBN;
		// おどり短辺の長さ（ｍ）
		private decimal? _ODORI_TANPEN_LEN_METER;
		// おどり長辺継ぎ区分
		private string _ODORI_CHOHEN_JOIN_KBN;
		// おどり長辺の長さ（ｍ）
		private decimal? _ODORI_CHOHEN_LEN_METER;
		// おどり留め長（ｍ）
		private decimal? _ODORI_TOME_LEN_METER;
		// おどり箇所数
		private int? _ODORI_KASHO;
		/// <summary>
		/// Backing field for ID, which its property returns unchanged, so callers can tell a record
		/// with no ID from one whose ID is 0.
		/// </summary>
		private int? _ID;
		/// <summary>
		/// Backing field for SEQ; it starts null, yet SEQ reads it as 0, so an unset sequence and
		/// sequence 0 look the same from outside.
		/// </summary>
		private int? _SEQ;
		// 部位CD
		private int? _BUI_CD;
		// 階SEQ
		private int? _BRIMENIX_SEQ;
		// 記号
		private string _KIGO;
		// コンクリート強度コード
		private string _CON_KYODO_CD;
		// 型種コード
		private string _KATASHU_CD;
		// 形状区分
		private string _KEIJO_KBN;
		// 踏面寸法
		private decimal? _FUMIZURA_METER;
		// 蹴上げ寸法
		private decimal? _KEAGE_METER;
		// 厚さ
		private decimal? _ATSU_METER;
		// 通し筋指示区分
		private string _TOSHI_SHIJI_KBN;
		// 通し筋上 材コード
		private string _TOSHI_UWA_ZAI_CD;
		// 通し筋上 径
		private int? _TOSHI_UWA_KEI;
		// 通し筋上 ピッチ（ｍ）
		private decimal? _TOSHI_UWA_PITCH_METER;
		// 通し筋下 材コード
		private string _TOSHI_SHITA_ZAI_CD;
		// 通し筋下 径
		private int? _TOSHI_SHITA_KEI;
		// 通し筋下 ピッチ（ｍ）
		private decimal? _TOSHI_SHITA_PITCH_METER;
		// いなづま筋1 材コード
		private string _INAZUMA_1_ZAI_CD;
		// いなづま筋1 径
		private int? _INAZUMA_1_KEI;
		// いなづま筋1 ピッチ（ｍ）
		private decimal? _INAZUMA_1_PITCH_METER;
		// いなづま筋2 材コード
		private string _INAZUMA_2_ZAI_CD;
		// いなづま筋2 径
		private int? _INAZUMA_2_KEI;
		// いなづま筋2 ピッチ（ｍ）
		private decimal? _INAZUMA_2_PITCH_METER;
		// 段筋上 材コード1
		private string _DANKIN_UWA_ZAI_CD_1;
		// 段筋上 径1
		private int? _DANKIN_UWA_KEI_1;
		// 段筋上 本数
		private int? _DANKIN_UWA_HON;
		// 段筋上 材コード2
		private string _DANKIN_UWA_ZAI_CD_2;
		// 段筋上 径2
		private int? _DANKIN_UWA_KEI_2;
		// 段筋上 ピッチ（ｍ）
		private decimal? _DANKIN_UWA_PITCH_METER;
		// 段筋下 材コード1
		private string _DANKIN_SHITA_ZAI_CD_1;
		// 段筋下 径1
		private int? _DANKIN_SHITA_KEI_1;
		// 段筋下 本数
		private int? _DANKIN_SHITA_HON;
		// 段筋下 材コード2
		private string _DANKIN_SHITA_ZAI_CD_2;
		// 段筋下 径2
		private int? _DANKIN_SHITA_KEI_2;
		// 段筋下 ピッチ（ｍ）
		private decimal? _DANKIN_SHITA_PITCH_METER;
		// 補強筋1 材コード
		private string _TTHOKYO_1_ZAI_CD;
		// 補強筋1 径
		private int? _TTHOKYO_1_KEI;
		// 補強筋1 長さ（ｍ）
		private decimal? _TTHOKYO_1_LEN_METER;
		// 補強筋1 本数
		private int? _TTHOKYO_1_HON;
		// 補強筋2 材コード
		private string _TTHOKYO_2_ZAI_CD;
		// 補強筋2 径
		private int? _TTHOKYO_2_KEI;
		// 補強筋2 長さ（ｍ）
		private decimal? _TTHOKYO_2_LEN_METER;
		// 補強筋2 本数
		private int? _TTHOKYO_2_HON;
		// 斜め補強筋1 材コード
		private string _NANA_HOKYO_1_ZAI_CD;
		// 斜め補強筋1 径
		private int? _NANA_HOKYO_1_KEI;
		// 斜め補強筋1 本数
		private int? _NANA_HOKYO_1_HON;
		// 斜め補強筋2 材コード
		private string _NANA_HOKYO_2_ZAI_CD;
		// 斜め補強筋2 径
		private int? _NANA_HOKYO_2_KEI;
		// 斜め補強筋2 本数
		private int? _NANA_HOKYO_2_HON;
		// おどり厚さ（ｍ）
		private decimal? _ODORI_ATSU_METER;
		// おどり指示区分
		private string _ODORI_SHIJI_KBN;
		// おどり短辺上端筋 材コード1
		private string _ODORI_TANPEN_UWA_ZAI_CD_1;
		// おどり短辺上端筋 径1
		private int? _ODORI_TANPEN_UWA_KEI_1;
		// おどり短辺上端筋 材コード2
		private string _ODORI_TANPEN_UWA_ZAI_CD_2;
		// おどり短辺上端筋 径2
		private int? _ODORI_TANPEN_UWA_KEI_2;
		// おどり短辺上端筋 ピッチ（ｍ）
		private decimal? _ODORI_TANPEN_UWA_PITCH_METER;
		// おどり長辺上端筋 材コード1
		private string _ODORI_CHOHEN_UWA_ZAI_CD_1;
		// おどり長辺上端筋 径1
		private int? _ODORI_CHOHEN_UWA_KEI_1;
		// おどり長辺上端筋 材コード2
		private string _ODORI_CHOHEN_UWA_ZAI_CD_2;
		// おどり長辺上端筋 径2
		private int? _ODORI_CHOHEN_UWA_KEI_2;
		// おどり長辺上端筋 ピッチ（ｍ）
		private decimal? _ODORI_CHOHEN_UWA_PITCH_METER;
		// おどり短辺下端筋 材コード1
		private string _ODORI_TANPEN_SHITA_ZAI_CD_1;
		// おどり短辺下端筋 径1
		private int? _ODORI_TANPEN_SHITA_KEI_1;
		// おどり短辺下端筋 材コード2
		private string _ODORI_TANPEN_SHITA_ZAI_CD_2;
		// おどり短辺下端筋 径2
		private int? _ODORI_TANPEN_SHITA_KEI_2;
		// おどり短辺下端筋 ピッチ（ｍ）
		private decimal? _ODORI_TANPEN_SHITA_PITCH_METER;
		// おどり長辺下端筋 材コード1
		private string _ODORI_CHOHEN_SHITA_ZAI_CD_1;
		// おどり長辺下端筋 径1
		private int? _ODORI_CHOHEN_SHITA_KEI_1;
		// おどり長辺下端筋 材コード2
		private string _ODORI_CHOHEN_SHITA_ZAI_CD_2;
		// おどり長辺下端筋 径2
		private int? _ODORI_CHOHEN_SHITA_KEI_2;
		// おどり長辺下端筋 ピッチ（ｍ）
		private decimal? _ODORI_CHOHEN_SHITA_PITCH_METER;
		// 記号印刷フラグ
		private bool? _KIGO_PRINT_FLG;
		// 集計部位CD
		private int? _SHUKEI_BUI_CD;
		// その他1 名称
		private string _HOKA_1_NM;
		// その他1 材コード
		private string _HOKA_1_ZAI_CD;
		// その他1 径
		private int? _HOKA_1_KEI;
		// その他1 長さ計算式
		private string _HOKA_1_LEN_SHIKI;
		// その他1 定着長計算式
		private string _HOKA_1_TEI_LEN_SHIKI;
		// その他1 対象長計算式
		private string _HOKA_1_TGT_LEN_SHIKI;
		// その他1 本数
		private int? _HOKA_1_HON;
		// その他1 ピッチ長さ計算式
		private string _HOKA_1_PITCH_LEN_SHIKI;
		// その他1 ピッチ（ｍ）
		private decimal? _HOKA_1_PITCH_METER;
		// その他2 名称
		private string _HOKA_2_NM;
		// その他2 材コード
		private string _HOKA_2_ZAI_CD;
		// その他2 径
		private int? _HOKA_2_KEI;
		// その他2 長さ計算式
		private string _HOKA_2_LEN_SHIKI;
		// その他2 定着長計算式
		private string _HOKA_2_TEI_LEN_SHIKI;
		// その他2 対象長計算式
		private string _HOKA_2_TGT_LEN_SHIKI;
		// その他2 本数
		private int? _HOKA_2_HON;
		// その他2 ピッチ長さ計算式
		private string _HOKA_2_PITCH_LEN_SHIKI;
		// その他2 ピッチ（ｍ）
		private decimal? _HOKA_2_PITCH_METER;
		// その他3 名称
		private string _HOKA_3_NM;
		// その他3 材コード
		private string _HOKA_3_ZAI_CD;
		// その他3 径
		private int? _HOKA_3_KEI;
		// その他3 長さ計算式
		private string _HOKA_3_LEN_SHIKI;
		// その他3 定着長計算式
		private string _HOKA_3_TEI_LEN_SHIKI;
		// その他3 対象長計算式
		private string _HOKA_3_TGT_LEN_SHIKI;
		// その他3 本数
		private int? _HOKA_3_HON;
		// その他3 ピッチ長さ計算式
		private string _HOKA_3_PITCH_LEN_SHIKI;
		// その他3 ピッチ（ｍ）
		private decimal? _HOKA_3_PITCH_METER;
		// その他4 名称
		private string _HOKA_4_NM;
		// その他4 材コード
		private string _HOKA_4_ZAI_CD;
		// その他4 径
		private int? _HOKA_4_KEI;
		// その他4 長さ計算式
		private string _HOKA_4_LEN_SHIKI;
		// その他4 定着長計算式
		private string _HOKA_4_TEI_LEN_SHIKI;
		// その他4 対象長計算式
		private string _HOKA_4_TGT_LEN_SHIKI;
		// その他4 本数
		private int? _HOKA_4_HON;
		// その他4 ピッチ長さ計算式
		private string _HOKA_4_PITCH_LEN_SHIKI;
		// その他4 ピッチ（ｍ）
		private decimal? _HOKA_4_PITCH_METER;
		// 取引先倍数
		private int? _TORI_BAISU;
		// 取引先優先順位
		private int? _SELECT_ORDER;
		// その他1 コンクリート強度コード
		private string _HOKA_1_CON_KYODO_CD;
		// その他1 コンクリートマイナス指示
		private string _HOKA_1_CON_MINUS_SHIJI;
		// その他1 コンクリート高さ計算式
		private string _HOKA_1_CON_TAKASA_SHIKI;
		// その他1 コンクリート幅計算式
		private string _HOKA_1_CON_HABA_SHIKI;
		// その他1 コンクリート長さ計算式
		private string _HOKA_1_CON_LEN_SHIKI;
		// その他1 コンクリート箇所数
		private int? _HOKA_1_CON_KASHO;
		// その他2 コンクリート強度コード
		private string _HOKA_2_CON_KYODO_CD;
		// その他2 コンクリートマイナス指示
		private string _HOKA_2_CON_MINUS_SHIJI;
		// その他2 コンクリート高さ計算式
		private string _HOKA_2_CON_TAKASA_SHIKI;
		// その他2 コンクリート幅計算式
		private string _HOKA_2_CON_HABA_SHIKI;
		// その他2 コンクリート長さ計算式
		private string _HOKA_2_CON_LEN_SHIKI;
		// その他2 コンクリート箇所数
		private int? _HOKA_2_CON_KASHO;
		// その他3 コンクリート強度コード
		private string _HOKA_3_CON_KYODO_CD;
		// その他3 コンクリートマイナス指示
		private string _HOKA_3_CON_MINUS_SHIJI;
		// その他3 コンクリート高さ計算式
		private string _HOKA_3_CON_TAKASA_SHIKI;
		// その他3 コンクリート幅計算式
		private string _HOKA_3_CON_HABA_SHIKI;
		// その他3 コンクリート長さ計算式
		private string _HOKA_3_CON_LEN_SHIKI;
		// その他3 コンクリート箇所数
		private int? _HOKA_3_CON_KASHO;
		// その他4 コンクリート強度コード
		private string _HOKA_4_CON_KYODO_CD;
		// その他4 コンクリートマイナス指示
		private string _HOKA_4_CON_MINUS_SHIJI;
		// その他4 コンクリート高さ計算式
		private string _HOKA_4_CON_TAKASA_SHIKI;
		// その他4 コンクリート幅計算式
		private string _HOKA_4_CON_HABA_SHIKI;
		// その他4 コンクリート長さ計算式
		private string _HOKA_4_CON_LEN_SHIKI;
		// その他4 コンクリート箇所数
		private int? _HOKA_4_CON_KASHO;
		// その他1 型種コード
		private string _HOKA_1_KATASHU_CD;
		// その他1 型枠マイナス指示
		private string _HOKA_1_WAKU_MINUS_SHIJI;
		// その他1 型枠幅計算式
		private string _HOKA_1_WAKU_HABA_SHIKI;
		// その他1 型枠長さ計算式
		private string _HOKA_1_WAKU_LEN_SHIKI;
		// その他1 型枠箇所数
		private int? _HOKA_1_WAKU_KASHO;
		// その他2 型種コード
		private string _HOKA_2_KATASHU_CD;
		// その他2 型枠マイナス指示
		private string _HOKA_2_WAKU_MINUS_SHIJI;
		// その他2 型枠幅計算式
		private string _HOKA_2_WAKU_HABA_SHIKI;
		// その他2 型枠長さ計算式
		private string _HOKA_2_WAKU_LEN_SHIKI;
		// その他2 型枠箇所数
		private int? _HOKA_2_WAKU_KASHO;
		// その他3 型種コード
		private string _HOKA_3_KATASHU_CD;
		// その他3 型枠マイナス指示
		private string _HOKA_3_WAKU_MINUS_SHIJI;
		// その他3 型枠幅計算式
		private string _HOKA_3_WAKU_HABA_SHIKI;
		// その他3 型枠長さ計算式
		private string _HOKA_3_WAKU_LEN_SHIKI;
		// その他3 型枠箇所数
		private int? _HOKA_3_WAKU_KASHO;
		// その他4 型種コード
		private string _HOKA_4_KATASHU_CD;
		// その他4 型枠マイナス指示
		private string _HOKA_4_WAKU_MINUS_SHIJI;
		// その他4 型枠幅計算式
		private string _HOKA_4_WAKU_HABA_SHIKI;
		// その他4 型枠長さ計算式
		private string _HOKA_4_WAKU_LEN_SHIKI;
		// その他4 型枠箇所数
		private int? _HOKA_4_WAKU_KASHO;
		// その他5 名称
		private string _HOKA_5_NM;
		// その他5 材コード
		private string _HOKA_5_ZAI_CD;
		// その他5 径
		private int? _HOKA_5_KEI;
		// その他5 長さ計算式
		private string _HOKA_5_LEN_SHIKI;
		// その他5 定着長計算式
		private string _HOKA_5_TEI_LEN_SHIKI;
		// その他5 対象長計算式
		private string _HOKA_5_TGT_LEN_SHIKI;
		// その他5 本数
		private int? _HOKA_5_HON;
		// その他5 ピッチ長さ計算式
		private string _HOKA_5_PITCH_LEN_SHIKI;
		// その他5 ピッチ（ｍ）
		private decimal? _HOKA_5_PITCH_METER;
		// その他6 名称
		private string _HOKA_6_NM;
		// その他6 材コード
		private string _HOKA_6_ZAI_CD;
		// その他6 径
		private int? _HOKA_6_KEI;
		// その他6 長さ計算式
		private string _HOKA_6_LEN_SHIKI;
		// その他6 定着長計算式
		private string _HOKA_6_TEI_LEN_SHIKI;
		// その他6 対象長計算式
		private string _HOKA_6_TGT_LEN_SHIKI;
		// その他6 本数
		private int? _HOKA_6_HON;
		// その他6 ピッチ長さ計算式
		private string _HOKA_6_PITCH_LEN_SHIKI;
		// その他6 ピッチ（ｍ）
		private decimal? _HOKA_6_PITCH_METER;
		// その他7 名称
		private string _HOKA_7_NM;
		// その他7 材コード
		private string _HOKA_7_ZAI_CD;
		// その他7 径
		private int? _HOKA_7_KEI;
		// その他7 長さ計算式
		private string _HOKA_7_LEN_SHIKI;
		// その他7 定着長計算式
		private string _HOKA_7_TEI_LEN_SHIKI;
		// その他7 対象長計算式
		private string _HOKA_7_TGT_LEN_SHIKI;
		// その他7 本数
		private int? _HOKA_7_HON;
		// その他7 ピッチ長さ計算式
		private string _HOKA_7_PITCH_LEN_SHIKI;
		// その他7 ピッチ（ｍ）
		private decimal? _HOKA_7_PITCH_METER;
		// その他8 名称
		private string _HOKA_8_NM;
		// その他8 材コード
		private string _HOKA_8_ZAI_CD;
		// その他8 径
		private int? _HOKA_8_KEI;
		// その他8 長さ計算式
		private string _HOKA_8_LEN_SHIKI;
		// その他8 定着長計算式
		private string _HOKA_8_TEI_LEN_SHIKI;
		// その他8 対象長計算式
		private string _HOKA_8_TGT_LEN_SHIKI;
		// その他8 本数
		private int? _HOKA_8_HON;
		// その他8 ピッチ長さ計算式
		private string _HOKA_8_PITCH_LEN_SHIKI;
		// その他8 ピッチ（ｍ）
		private decimal? _HOKA_8_PITCH_METER;
		// その他9 名称
		private string _HOKA_9_NM;
		// その他9 材コード
		private string _HOKA_9_ZAI_CD;
		// その他9 径
		private int? _HOKA_9_KEI;
		// その他9 長さ計算式
		private string _HOKA_9_LEN_SHIKI;
		// その他9 定着長計算式
		private string _HOKA_9_TEI_LEN_SHIKI;
		// その他9 対象長計算式
		private string _HOKA_9_TGT_LEN_SHIKI;
		// その他9 本数
		private int? _HOKA_9_HON;
		// その他9 ピッチ長さ計算式
		private string _HOKA_9_PITCH_LEN_SHIKI;
		// その他9 ピッチ（ｍ）
		private decimal? _HOKA_9_PITCH_METER;
		// その他10 名称
		private string _HOKA_10_NM;
		// その他10 材コード
		private string _HOKA_10_ZAI_CD;
		// その他10 径
		private int? _HOKA_10_KEI;
		// その他10 長さ計算式
		private string _HOKA_10_LEN_SHIKI;
		// その他10 定着長計算式
		private string _HOKA_10_TEI_LEN_SHIKI;
		// その他10 対象長計算式
		private string _HOKA_10_TGT_LEN_SHIKI;
		// その他10 本数
		private int? _HOKA_10_HON;
		// その他10 ピッチ長さ計算式
		private string _HOKA_10_PITCH_LEN_SHIKI;
		// その他10 ピッチ（ｍ）
		private decimal? _HOKA_10_PITCH_METER;
		// その他11 名称
		private string _HOKA_11_NM;
		// その他11 材コード
		private string _HOKA_11_ZAI_CD;
		// その他11 径
		private int? _HOKA_11_KEI;
		// その他11 長さ計算式
		private string _HOKA_11_LEN_SHIKI;
		// その他11 定着長計算式
		private string _HOKA_11_TEI_LEN_SHIKI;
		// その他11 対象長計算式
		private string _HOKA_11_TGT_LEN_SHIKI;
		// その他11 本数
		private int? _HOKA_11_HON;
		// その他11 ピッチ長さ計算式
		private string _HOKA_11_PITCH_LEN_SHIKI;
		// その他11 ピッチ（ｍ）
		private decimal? _HOKA_11_PITCH_METER;
		// その他12 名称
		private string _HOKA_12_NM;
		// その他12 材コード
		private string _HOKA_12_ZAI_CD;
		// その他12 径
		private int? _HOKA_12_KEI;
		// その他12 長さ計算式
		private string _HOKA_12_LEN_SHIKI;
		// その他12 定着長計算式
		private string _HOKA_12_TEI_LEN_SHIKI;
		// その他12 対象長計算式
		private string _HOKA_12_TGT_LEN_SHIKI;
		// その他12 本数
		private int? _HOKA_12_HON;
		// その他12 ピッチ長さ計算式
		private string _HOKA_12_PITCH_LEN_SHIKI;
		// その他12 ピッチ（ｍ）
		private decimal? _HOKA_12_PITCH_METER;
		// その他13 名称
		private string _HOKA_13_NM;
		// その他13 材コード
		private string _HOKA_13_ZAI_CD;
		// その他13 径
		private int? _HOKA_13_KEI;
		// その他13 長さ計算式
		private string _HOKA_13_LEN_SHIKI;
		// その他13 定着長計算式
		private string _HOKA_13_TEI_LEN_SHIKI;
		// その他13 対象長計算式
		private string _HOKA_13_TGT_LEN_SHIKI;
		// その他13 本数
		private int? _HOKA_13_HON;
		// その他13 ピッチ長さ計算式
		private string _HOKA_13_PITCH_LEN_SHIKI;
		// その他13 ピッチ（ｍ）
		private decimal? _HOKA_13_PITCH_METER;
		// その他14 名称
		private string _HOKA_14_NM;
		// その他14 材コード
		private string _HOKA_14_ZAI_CD;
		// その他14 径
		private int? _HOKA_14_KEI;
		// その他14 長さ計算式
		private string _HOKA_14_LEN_SHIKI;
		// その他14 定着長計算式
		private string _HOKA_14_TEI_LEN_SHIKI;
		// その他14 対象長計算式
		private string _HOKA_14_TGT_LEN_SHIKI;
		// その他14 本数
		private int? _HOKA_14_HON;
		// その他14 ピッチ長さ計算式
		private string _HOKA_14_PITCH_LEN_SHIKI;
		// その他14 ピッチ（ｍ）
		private decimal? _HOKA_14_PITCH_METER;
		// その他15 名称
		private string _HOKA_15_NM;
		// その他15 材コード
		private string _HOKA_15_ZAI_CD;
		// その他15 径
		private int? _HOKA_15_KEI;
		// その他15 長さ計算式
		private string _HOKA_15_LEN_SHIKI;
		// その他15 定着長計算式
		private string _HOKA_15_TEI_LEN_SHIKI;
		// その他15 対象長計算式
		private string _HOKA_15_TGT_LEN_SHIKI;
		// その他15 本数
		private int? _HOKA_15_HON;
		// その他15 ピッチ長さ計算式
		private string _HOKA_15_PITCH_LEN_SHIKI;
		// その他15 ピッチ（ｍ）
		private decimal? _HOKA_15_PITCH_METER;
		// その他16 名称
		private string _HOKA_16_NM;
		// その他16 材コード
		private string _HOKA_16_ZAI_CD;
		// その他16 径
		private int? _HOKA_16_KEI;
		// その他16 長さ計算式
		private string _HOKA_16_LEN_SHIKI;
		// その他16 定着長計算式
		private string _HOKA_16_TEI_LEN_SHIKI;
		// その他16 対象長計算式
		private string _HOKA_16_TGT_LEN_SHIKI;
		// その他16 本数
		private int? _HOKA_16_HON;
		// その他16 ピッチ長さ計算式
		private string _HOKA_16_PITCH_LEN_SHIKI;
		// その他16 ピッチ（ｍ）
		private decimal? _HOKA_16_PITCH_METER;
		
        #endregion

        #region プロパティ

        /// <summary>
        /// 取引先KEY
        /// </summary>
        [DataMember]
        public int TORI_KEY
		{
			// The null-coalescing read makes an instance that never had TORI_KEY set report 0.
			// Because DataContractSerializer reads through this getter, it writes 0 rather than a
			// nil element, so after a round trip the field holds 0 instead of null.
			get { return _TORI_KEY ?? 0; }
			set
			{
				// The comparison is lifted to int?. With the field still null, setting 0 evaluates
				// 0 != null as true, so the first write of 0 is stored and notified even though
				// the getter already returned 0.
				if (value != _TORI_KEY)
				{
					// The field is assigned before the notification, so any code reached through
					// OnPropertyChanged that reads TORI_KEY back already gets the new value.
					_TORI_KEY = value;
					// The name is a string literal that the compiler does not check against the
					// property, so renaming the property means changing this literal with it.
					OnPropertyChanged("TORI_KEY");
				}
			}
		}

        /// <summary>
        /// 拾いキー
        /// </summary>
        [DataMember]
        public int LANDANIA_KEY
		{
			// Same pattern as TORI_KEY: a null field reads as 0, so callers and the serializer
			// both see 0 for a key that was never set.
			get { return _LANDANIA_KEY ?? 0; }
			set
			{
				// Setting the same key twice, for example 5 then 5, stops here on the second call
				// because 5 != 5 is false, so neither the field nor the notification is touched.
				if (value != _LANDANIA_KEY)
				{
					_LANDANIA_KEY = value;
					OnPropertyChanged("LANDANIA_KEY");
				}
			}
		}

        /// <summary>
        /// 入力区分
        /// </summary>
        [DataMember]
        public string INPUT_KBN
		{
			// String members return the field as stored, so an unset INPUT_KBN reads as null
			// rather than as an empty string.
			get { return _INPUT_KBN; }
			set
			{
				// String inequality compares content ordinally and case-sensitively. Replacing "a"
				// with "A" counts as a change, and so does replacing null with "", so each of
				// these is stored and notified.
				if (value != _INPUT_KBN)
				{
					_INPUT_KBN = value;
					OnPropertyChanged("INPUT_KBN");
				}
			}
		}

        /// <summary>
        /// 躯体区分コード
        /// </summary>
        [DataMember]
        public int KUTAI_KBN_CD
		{
			// Reads 0 when unset, so a code of 0 cannot be told apart from a code that was never
			// given.
			get { return _KUTAI_KBN_CD ?? 0; }
			set
			{
				// On a fresh instance, assigning 0 stores 0 and notifies, because the lifted
				// comparison treats null and 0 as different.
				if (value != _KUTAI_KBN_CD)
				{
					_KUTAI_KBN_CD = value;
					OnPropertyChanged("KUTAI_KBN_CD");
				}
			}
		}

        /// <summary>
        /// 取引先名
        /// </summary>
        [DataMember]
        public string TORI_NM
		{
			// TORI_NM is stored independently of TORI_KEY; nothing in this class keeps the name in
			// step with the key.
			get { return _TORI_NM; }
			set
			{
				// Reassigning an equal string, even a different instance with the same characters,
				// is not a change, because string != compares content rather than reference.
				if (value != _TORI_NM)
				{
					_TORI_NM = value;
					OnPropertyChanged("TORI_NM");
				}
			}
		}

        /// <summary>
        /// メモ
        /// </summary>
        [DataMember]
        public string MEMO
		{
			// MEMO is stored exactly as given, with no trimming, length limit or null replacement.
			get { return _MEMO; }
			set
			{
				if (value != _MEMO)
				{
					_MEMO = value;
					OnPropertyChanged("MEMO");
				}
			}
		}

        /// <summary>
        /// 継ぎ区分
        /// </summary>
        [DataMember]
        public string JOIN_KBN
		{
			// JOIN_KBN is a free string; the setter does not check it against any list of codes.
			get { return _JOIN_KBN; }
			set
			{
				if (value != _JOIN_KBN)
				{
					_JOIN_KBN = value;
					OnPropertyChanged("JOIN_KBN");
				}
			}
		}

        /// <summary>
        /// 段長（ｍ）
        /// </summary>
        [DataMember]
        public decimal DAN_LEN_METER
		{
			// Decimal members also collapse null to 0, so a length of 0 and a length that was
			// never set read alike.
			get { return _DAN_LEN_METER ?? 0; }
			set
			{
				// Decimal equality ignores trailing zeros. With 1.5 stored, setting 1.50 makes
				// 1.50 != 1.5 false, so the field keeps 1.5 with its original scale and no
				// notification is raised.
				if (value != _DAN_LEN_METER)
				{
					_DAN_LEN_METER = value;
					OnPropertyChanged("DAN_LEN_METER");
				}
			}
		}

        /// <summary>
        /// 段高さ（ｍ）
        /// </summary>
        [DataMember]
        public decimal DAN_TAKASA_METER
		{
			// No range check is made: zero or negative heights are stored as given.
			get { return _DAN_TAKASA_METER ?? 0; }
			set
			{
				// The first write of 0 to a fresh instance still notifies, because 0 != null is
				// true for the lifted decimal comparison.
				if (value != _DAN_TAKASA_METER)
				{
					_DAN_TAKASA_METER = value;
					OnPropertyChanged("DAN_TAKASA_METER");
				}
			}
		}

        /// <summary>
        /// 段幅（ｍ）
        /// </summary>
        [DataMember]
        public decimal DAN_HABA_METER
		{
			// Reads 0 when unset; the unit appears only in the name, and no conversion happens
			// here.
			get { return _DAN_HABA_METER ?? 0; }
			set
			{
				if (value != _DAN_HABA_METER)
				{
					_DAN_HABA_METER = value;
					OnPropertyChanged("DAN_HABA_METER");
				}
			}
		}

        /// <summary>
        /// 段壁厚（左）（ｍ）
        /// </summary>
        [DataMember]
        public decimal DAN_KABE_ATSU_HIDARI_METER
		{
			// The left and right wall thicknesses are separate members, and setting one never
			// changes the other.
			get { return _DAN_KABE_ATSU_HIDARI_METER ?? 0; }
			set
			{
				// With 0.15 stored, setting 0.150 is ignored as equal, while setting 0.16 stores
				// the new value and notifies.
				if (value != _DAN_KABE_ATSU_HIDARI_METER)
				{
					_DAN_KABE_ATSU_HIDARI_METER = value;
					OnPropertyChanged("DAN_KABE_ATSU_HIDARI_METER");
				}
			}
		}

        /// <summary>
        /// 段壁厚（右）（ｍ）
        /// </summary>
        [DataMember]
        public decimal DAN_KABE_ATSU_MIGI_METER
		{
			// Mirrors the left-side member, with its own field and notification name.
			get { return _DAN_KABE_ATSU_MIGI_METER ?? 0; }
			set
			{
				if (value != _DAN_KABE_ATSU_MIGI_METER)
				{
					_DAN_KABE_ATSU_MIGI_METER = value;
					OnPropertyChanged("DAN_KABE_ATSU_MIGI_METER");
				}
			}
		}

        /// <summary>
        /// 段数
        /// </summary>
        [DataMember]
        public int DAN_DANSU
		{
			// Reads 0 when unset; nothing keeps this count positive.
			get { return _DAN_DANSU ?? 0; }
			set
			{
				// A repeated count is ignored, so for example writing 12 twice notifies only once.
				if (value != _DAN_DANSU)
				{
					_DAN_DANSU = value;
					OnPropertyChanged("DAN_DANSU");
				}
			}
		}

        /// <summary>
        /// 段箇所数
        /// </summary>
        [DataMember]
        public int DAN_KASHO
		{
			// Reads 0 when unset; it is stored independently of DAN_DANSU.
			get { return _DAN_KASHO ?? 0; }
			set
			{
				if (value != _DAN_KASHO)
				{
					_DAN_KASHO = value;
					OnPropertyChanged("DAN_KASHO");
				}
			}
		}

        /// <summary>
        /// おどり短辺継ぎ区分
        /// </summary>
        [DataMember]
        public string ODORI_TANPEN_JOIN_KBN
		{
			// This string code is kept apart from JOIN_KBN, and each is stored and notified on its
			// own.
			get { return _ODORI_TANPEN_JOIN_KBN; }
			set
			{
				if (value != _ODORI_TANPEN_JOIN_KBN)
				{
					_ODORI_TANPEN_JOIN_KBN = value;
					OnPropertyChanged("ODORI_TANPEN_JOIN_KBN");
				}
			}
		}

        /// <summary>
        /// おどり短辺の長さ（ｍ）
        /// </summary>
        [DataMember]
        public decimal ODORI_TANPEN_LEN_METER
		{
			// Reads 0 when unset; it pairs with ODORI_TANPEN_JOIN_KBN by name only, not through
			// shared logic.
			get { return _ODORI_TANPEN_LEN_METER ?? 0; }
			set
			{
				if (value != _ODORI_TANPEN_LEN_METER)
				{
					_ODORI_TANPEN_LEN_METER = value;
					OnPropertyChanged("ODORI_TANPEN_LEN_METER");
				}
			}
		}

        /// <summary>
        /// おどり長辺継ぎ区分
        /// </summary>
        [DataMember]
        public string ODORI_CHOHEN_JOIN_KBN
		{
			// Uses the same string handling as the short-side code: null and "" are different
			// values for the change test.
			get { return _ODORI_CHOHEN_JOIN_KBN; }
			set
			{
				if (value != _ODORI_CHOHEN_JOIN_KBN)
				{
					_ODORI_CHOHEN_JOIN_KBN = value;
					OnPropertyChanged("ODORI_CHOHEN_JOIN_KBN");
				}
			}
		}

        /// <summary>
        /// おどり長辺の長さ（ｍ）
        /// </summary>
        [DataMember]
        public decimal ODORI_CHOHEN_LEN_METER
		{
			// No check ensures this value is at least ODORI_TANPEN_LEN_METER; both lengths are
			// stored as given.
			get { return _ODORI_CHOHEN_LEN_METER ?? 0; }
			set
			{
				if (value != _ODORI_CHOHEN_LEN_METER)
				{
					_ODORI_CHOHEN_LEN_METER = value;
					OnPropertyChanged("ODORI_CHOHEN_LEN_METER");
				}
			}
		}

        /// <summary>
        /// おどり留め長（ｍ）
        /// </summary>
        [DataMember]
        public decimal ODORI_TOME_LEN_METER
		{
			// Reads 0 when unset, like the other decimal lengths.
			get { return _ODORI_TOME_LEN_METER ?? 0; }
			set
			{
				if (value != _ODORI_TOME_LEN_METER)
				{
					_ODORI_TOME_LEN_METER = value;
					OnPropertyChanged("ODORI_TOME_LEN_METER");
				}
			}
		}

        /// <summary>
        /// おどり箇所数
        /// </summary>
        [DataMember]
        public int ODORI_KASHO
		{
			// Reads 0 when unset; the setter accepts zero and negative counts.
			get { return _ODORI_KASHO ?? 0; }
			set
			{
				if (value != _ODORI_KASHO)
				{
					_ODORI_KASHO = value;
					OnPropertyChanged("ODORI_KASHO");
				}
			}
		}
        /// <summary>
        /// ID
        /// </summary>
		[DataMember]
		public int? ID
		{
			// Returns the nullable field unchanged, so null survives reads and the serializer
			// writes a nil element instead of 0.
			get { return _ID; }
			set
			{
				// Both sides are int?, so null to null is no change, while null to 5 and 5 to null
				// are both changes that get notified.
				if (value != _ID)
				{
					_ID = value;
					OnPropertyChanged("ID");
				}
			}
		}
        /// <summary>
        /// シーケンス番号
        /// </summary>
        [DataMember]
        public int SEQ
		{
			// Unlike ID, SEQ turns a null field into 0, so a serialization round trip writes 0 and
			// the field afterwards holds 0.
			get { return _SEQ ?? 0; }
			set
			{
				// On a fresh instance, assigning 0 stores it and notifies, even though the getter
				// already read 0.
				if (value != _SEQ)
				{
					_SEQ = value;
					OnPropertyChanged("SEQ");
				}
			}
		}

        /// <summary>
        /// 部位CD
        /// </summary>
        [DataMember]
        public int BUI_CD
		{
			// Reads 0 when unset, so an unset part code and code 0 look the same.
			get { return _BUI_CD ?? 0; }
			set
			{
				if (value != _BUI_CD)
				{
					_BUI_CD = value;
					OnPropertyChanged("BUI_CD");
				}
			}
		}

        /// <summary>
        /// 階SEQ
        /// </summary>
        [DataMember]
        public int BRIMENIX_SEQ
		{
			// Reads 0 when unset; it is stored separately from SEQ under its own notification
			// name.
			get { return _BRIMENIX_SEQ ?? 0; }
			set
			{
				if (value != _BRIMENIX_SEQ)
				{
					_BRIMENIX_SEQ = value;
					OnPropertyChanged("BRIMENIX_SEQ");
				}
			}
		}

        /// <summary>
        /// 記号
        /// </summary>
        [DataMember]
        public string KIGO
		{
			// Returned as stored, including null.
			get { return _KIGO; }
			set
			{
				if (value != _KIGO)
				{
					_KIGO = value;
					OnPropertyChanged("KIGO");
				}
			}
		}

        /// <summary>
        /// コンクリート強度コード
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
		{
			// Kept as a string, so a code with leading zeros such as "021" keeps them, and "21"
			// would count as a different value and a change.
			get { return _CON_KYODO_CD; }
			set
			{
				if (value != _CON_KYODO_CD)
				{
					_CON_KYODO_CD = value;
					OnPropertyChanged("CON_KYODO_CD");
				}
			}
		}

        /// <summary>
        /// 型種コード
        /// </summary>
        [DataMember]
        public string KATASHU_CD
		{
			// Uses the same string handling as CON_KYODO_CD; no lookup or validation takes place
			// in this class.
			get { return _KATASHU_CD; }
			set
			{
				if (value != _KATASHU_CD)
				{
					_KATASHU_CD = value;
					OnPropertyChanged("KATASHU_CD");
				}
			}
		}

        /// <summary>
        /// 形状区分
        /// </summary>
        [DataMember]
        public string KEIJO_KBN
		{
			// Returned as stored; the setter accepts any string.
			get { return _KEIJO_KBN; }
			set
			{
				if (value != _KEIJO_KBN)
				{
					_KEIJO_KBN = value;
					OnPropertyChanged("KEIJO_KBN");
				}
			}
		}

        /// <summary>
        /// 踏面寸法
        /// </summary>
        [DataMember]
        public decimal FUMIZURA_METER
		{
			// Reads 0 when unset; no relation to KEAGE_METER is enforced.
			get { return _FUMIZURA_METER ?? 0; }
			set
			{
				if (value != _FUMIZURA_METER)
				{
					_FUMIZURA_METER = value;
					OnPropertyChanged("FUMIZURA_METER");
				}
			}
		}

        /// <summary>
        /// 蹴上げ寸法
        /// </summary>
        [DataMember]
        public decimal KEAGE_METER
		{
			// Reads 0 when unset.
			get { return _KEAGE_METER ?? 0; }
			set
			{
				// With 0.2 stored, setting 0.200 is equal under decimal rules and is ignored,
				// leaving 0.2 and its scale in place.
				if (value != _KEAGE_METER)
				{
					_KEAGE_METER = value;
					OnPropertyChanged("KEAGE_METER");
				}
			}
		}

        /// <summary>
        /// 厚さ
        /// </summary>
        [DataMember]
        public decimal ATSU_METER
		{
			// Reads 0 when unset; it is independent of ODORI_ATSU_METER, which has its own field.
			get { return _ATSU_METER ?? 0; }
			set
			{
				if (value != _ATSU_METER)
				{
					_ATSU_METER = value;
					OnPropertyChanged("ATSU_METER");
				}
			}
		}

        /// <summary>
        /// 通し筋指示区分
        /// </summary>
        [DataMember]
        public string TOSHI_SHIJI_KBN
		{
			// String code returned as stored.
			get { return _TOSHI_SHIJI_KBN; }
			set
			{
				if (value != _TOSHI_SHIJI_KBN)
				{
					_TOSHI_SHIJI_KBN = value;
					OnPropertyChanged("TOSHI_SHIJI_KBN");
				}
			}
		}

        /// <summary>
        /// 通し筋上 材コード
        /// </summary>
        [DataMember]
        public string TOSHI_UWA_ZAI_CD
		{
			// Material code for the upper set; it is stored independently of the diameter and
			// pitch that follow.
			get { return _TOSHI_UWA_ZAI_CD; }
			set
			{
				if (value != _TOSHI_UWA_ZAI_CD)
				{
					_TOSHI_UWA_ZAI_CD = value;
					OnPropertyChanged("TOSHI_UWA_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// 通し筋上 径
        /// </summary>
        [DataMember]
        public int TOSHI_UWA_KEI
		{
			// Reads 0 when unset, so a missing diameter looks like diameter 0.
			get { return _TOSHI_UWA_KEI ?? 0; }
			set
			{
				if (value != _TOSHI_UWA_KEI)
				{
					_TOSHI_UWA_KEI = value;
					OnPropertyChanged("TOSHI_UWA_KEI");
				}
			}
		}

        /// <summary>
        /// 通し筋上 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal TOSHI_UWA_PITCH_METER
		{
			// Reads 0 when unset; the setter accepts zero and negative pitches.
			get { return _TOSHI_UWA_PITCH_METER ?? 0; }
			set
			{
				if (value != _TOSHI_UWA_PITCH_METER)
				{
					_TOSHI_UWA_PITCH_METER = value;
					OnPropertyChanged("TOSHI_UWA_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// 通し筋下 材コード
        /// </summary>
        [DataMember]
        public string TOSHI_SHITA_ZAI_CD
		{
			// Lower counterpart of TOSHI_UWA_ZAI_CD, with its own field.
			get { return _TOSHI_SHITA_ZAI_CD; }
			set
			{
				if (value != _TOSHI_SHITA_ZAI_CD)
				{
					_TOSHI_SHITA_ZAI_CD = value;
					OnPropertyChanged("TOSHI_SHITA_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// 通し筋下 径
        /// </summary>
        [DataMember]
        public int TOSHI_SHITA_KEI
		{
			// Reads 0 when unset.
			get { return _TOSHI_SHITA_KEI ?? 0; }
			set
			{
				// Setting 13 over a stored 13 does nothing, while setting 16 stores the new value
				// and notifies.
				if (value != _TOSHI_SHITA_KEI)
				{
					_TOSHI_SHITA_KEI = value;
					OnPropertyChanged("TOSHI_SHITA_KEI");
				}
			}
		}

        /// <summary>
        /// 通し筋下 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal TOSHI_SHITA_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _TOSHI_SHITA_PITCH_METER ?? 0; }
			set
			{
				if (value != _TOSHI_SHITA_PITCH_METER)
				{
					_TOSHI_SHITA_PITCH_METER = value;
					OnPropertyChanged("TOSHI_SHITA_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// いなづま筋1 材コード
        /// </summary>
        [DataMember]
        public string INAZUMA_1_ZAI_CD
		{
			// First of two parallel sets, each made of a material code, a diameter and a pitch;
			// the two sets share no fields.
			get { return _INAZUMA_1_ZAI_CD; }
			set
			{
				if (value != _INAZUMA_1_ZAI_CD)
				{
					_INAZUMA_1_ZAI_CD = value;
					OnPropertyChanged("INAZUMA_1_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// いなづま筋1 径
        /// </summary>
        [DataMember]
        public int INAZUMA_1_KEI
		{
			// Reads 0 when unset.
			get { return _INAZUMA_1_KEI ?? 0; }
			set
			{
				if (value != _INAZUMA_1_KEI)
				{
					_INAZUMA_1_KEI = value;
					OnPropertyChanged("INAZUMA_1_KEI");
				}
			}
		}

        /// <summary>
        /// いなづま筋1 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal INAZUMA_1_PITCH_METER
		{
			// Reads 0 when unset; trailing zeros do not count as a change, so 0.2 and 0.20 are
			// equal.
			get { return _INAZUMA_1_PITCH_METER ?? 0; }
			set
			{
				if (value != _INAZUMA_1_PITCH_METER)
				{
					_INAZUMA_1_PITCH_METER = value;
					OnPropertyChanged("INAZUMA_1_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// いなづま筋2 材コード
        /// </summary>
        [DataMember]
        public string INAZUMA_2_ZAI_CD
		{
			// Second set, with the same shape and behaviour as the first.
			get { return _INAZUMA_2_ZAI_CD; }
			set
			{
				if (value != _INAZUMA_2_ZAI_CD)
				{
					_INAZUMA_2_ZAI_CD = value;
					OnPropertyChanged("INAZUMA_2_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// いなづま筋2 径
        /// </summary>
        [DataMember]
        public int INAZUMA_2_KEI
		{
			// Reads 0 when unset.
			get { return _INAZUMA_2_KEI ?? 0; }
			set
			{
				if (value != _INAZUMA_2_KEI)
				{
					_INAZUMA_2_KEI = value;
					OnPropertyChanged("INAZUMA_2_KEI");
				}
			}
		}

        /// <summary>
        /// いなづま筋2 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal INAZUMA_2_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _INAZUMA_2_PITCH_METER ?? 0; }
			set
			{
				if (value != _INAZUMA_2_PITCH_METER)
				{
					_INAZUMA_2_PITCH_METER = value;
					OnPropertyChanged("INAZUMA_2_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// 段筋上 材コード1
        /// </summary>
        [DataMember]
        public string DANKIN_UWA_ZAI_CD_1
		{
			// The upper set has two numbered material codes and diameters but only one count and
			// one pitch; each numbered member is stored on its own.
			get { return _DANKIN_UWA_ZAI_CD_1; }
			set
			{
				if (value != _DANKIN_UWA_ZAI_CD_1)
				{
					_DANKIN_UWA_ZAI_CD_1 = value;
					OnPropertyChanged("DANKIN_UWA_ZAI_CD_1");
				}
			}
		}

        /// <summary>
        /// 段筋上 径1
        /// </summary>
        [DataMember]
        public int DANKIN_UWA_KEI_1
		{
			// Reads 0 when unset.
			get { return _DANKIN_UWA_KEI_1 ?? 0; }
			set
			{
				if (value != _DANKIN_UWA_KEI_1)
				{
					_DANKIN_UWA_KEI_1 = value;
					OnPropertyChanged("DANKIN_UWA_KEI_1");
				}
			}
		}

        /// <summary>
        /// 段筋上 本数
        /// </summary>
        [DataMember]
        public int DANKIN_UWA_HON
		{
			// A single count for the upper set, not one per numbered code; it reads 0 when unset.
			get { return _DANKIN_UWA_HON ?? 0; }
			set
			{
				if (value != _DANKIN_UWA_HON)
				{
					_DANKIN_UWA_HON = value;
					OnPropertyChanged("DANKIN_UWA_HON");
				}
			}
		}

        /// <summary>
        /// 段筋上 材コード2
        /// </summary>
        [DataMember]
        public string DANKIN_UWA_ZAI_CD_2
		{
			// The second code can stay null while the first is set, since nothing ties the two
			// together.
			get { return _DANKIN_UWA_ZAI_CD_2; }
			set
			{
				if (value != _DANKIN_UWA_ZAI_CD_2)
				{
					_DANKIN_UWA_ZAI_CD_2 = value;
					OnPropertyChanged("DANKIN_UWA_ZAI_CD_2");
				}
			}
		}

        /// <summary>
        /// 段筋上 径2
        /// </summary>
        [DataMember]
        public int DANKIN_UWA_KEI_2
		{
			// Reads 0 when unset, so an unused second diameter reads 0 rather than null.
			get { return _DANKIN_UWA_KEI_2 ?? 0; }
			set
			{
				if (value != _DANKIN_UWA_KEI_2)
				{
					_DANKIN_UWA_KEI_2 = value;
					OnPropertyChanged("DANKIN_UWA_KEI_2");
				}
			}
		}

        /// <summary>
        /// 段筋上 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal DANKIN_UWA_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _DANKIN_UWA_PITCH_METER ?? 0; }
			set
			{
				if (value != _DANKIN_UWA_PITCH_METER)
				{
					_DANKIN_UWA_PITCH_METER = value;
					OnPropertyChanged("DANKIN_UWA_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// 段筋下 材コード1
        /// </summary>
        [DataMember]
        public string DANKIN_SHITA_ZAI_CD_1
		{
			// Lower set, with the same layout as the upper set above.
			get { return _DANKIN_SHITA_ZAI_CD_1; }
			set
			{
				if (value != _DANKIN_SHITA_ZAI_CD_1)
				{
					_DANKIN_SHITA_ZAI_CD_1 = value;
					OnPropertyChanged("DANKIN_SHITA_ZAI_CD_1");
				}
			}
		}

        /// <summary>
        /// 段筋下 径1
        /// </summary>
        [DataMember]
        public int DANKIN_SHITA_KEI_1
		{
			// Reads 0 when unset.
			get { return _DANKIN_SHITA_KEI_1 ?? 0; }
			set
			{
				if (value != _DANKIN_SHITA_KEI_1)
				{
					_DANKIN_SHITA_KEI_1 = value;
					OnPropertyChanged("DANKIN_SHITA_KEI_1");
				}
			}
		}

        /// <summary>
        /// 段筋下 本数
        /// </summary>
        [DataMember]
        public int DANKIN_SHITA_HON
		{
			// Reads 0 when unset; it is independent of DANKIN_UWA_HON.
			get { return _DANKIN_SHITA_HON ?? 0; }
			set
			{
				if (value != _DANKIN_SHITA_HON)
				{
					_DANKIN_SHITA_HON = value;
					OnPropertyChanged("DANKIN_SHITA_HON");
				}
			}
		}

        /// <summary>
        /// 段筋下 材コード2
        /// </summary>
        [DataMember]
        public string DANKIN_SHITA_ZAI_CD_2
		{
			// Can be null while DANKIN_SHITA_ZAI_CD_1 is set.
			get { return _DANKIN_SHITA_ZAI_CD_2; }
			set
			{
				if (value != _DANKIN_SHITA_ZAI_CD_2)
				{
					_DANKIN_SHITA_ZAI_CD_2 = value;
					OnPropertyChanged("DANKIN_SHITA_ZAI_CD_2");
				}
			}
		}

        /// <summary>
        /// 段筋下 径2
        /// </summary>
        [DataMember]
        public int DANKIN_SHITA_KEI_2
		{
			// Reads 0 when unset.
			get { return _DANKIN_SHITA_KEI_2 ?? 0; }
			set
			{
				if (value != _DANKIN_SHITA_KEI_2)
				{
					_DANKIN_SHITA_KEI_2 = value;
					OnPropertyChanged("DANKIN_SHITA_KEI_2");
				}
			}
		}

        /// <summary>
        /// 段筋下 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal DANKIN_SHITA_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _DANKIN_SHITA_PITCH_METER ?? 0; }
			set
			{
				if (value != _DANKIN_SHITA_PITCH_METER)
				{
					_DANKIN_SHITA_PITCH_METER = value;
					OnPropertyChanged("DANKIN_SHITA_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// 補強筋1 材コード
        /// </summary>
        [DataMember]
        public string TTHOKYO_1_ZAI_CD
		{
			// Each of the two sets here holds a code, a diameter, a length and a count, and the
			// length is a fixed decimal rather than a formula string.
			get { return _TTHOKYO_1_ZAI_CD; }
			set
			{
				if (value != _TTHOKYO_1_ZAI_CD)
				{
					_TTHOKYO_1_ZAI_CD = value;
					OnPropertyChanged("TTHOKYO_1_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// 補強筋1 径
        /// </summary>
        [DataMember]
        public int TTHOKYO_1_KEI
		{
			// Reads 0 when unset.
			get { return _TTHOKYO_1_KEI ?? 0; }
			set
			{
				if (value != _TTHOKYO_1_KEI)
				{
					_TTHOKYO_1_KEI = value;
					OnPropertyChanged("TTHOKYO_1_KEI");
				}
			}
		}

        /// <summary>
        /// 補強筋1 長さ（ｍ）
        /// </summary>
        [DataMember]
        public decimal TTHOKYO_1_LEN_METER
		{
			// Reads 0 when unset; the setter stores negative lengths as given.
			get { return _TTHOKYO_1_LEN_METER ?? 0; }
			set
			{
				if (value != _TTHOKYO_1_LEN_METER)
				{
					_TTHOKYO_1_LEN_METER = value;
					OnPropertyChanged("TTHOKYO_1_LEN_METER");
				}
			}
		}

        /// <summary>
        /// 補強筋1 本数
        /// </summary>
        [DataMember]
        public int TTHOKYO_1_HON
		{
			// Reads 0 when unset.
			get { return _TTHOKYO_1_HON ?? 0; }
			set
			{
				if (value != _TTHOKYO_1_HON)
				{
					_TTHOKYO_1_HON = value;
					OnPropertyChanged("TTHOKYO_1_HON");
				}
			}
		}

        /// <summary>
        /// 補強筋2 材コード
        /// </summary>
        [DataMember]
        public string TTHOKYO_2_ZAI_CD
		{
			// Second set, laid out like the first.
			get { return _TTHOKYO_2_ZAI_CD; }
			set
			{
				if (value != _TTHOKYO_2_ZAI_CD)
				{
					_TTHOKYO_2_ZAI_CD = value;
					OnPropertyChanged("TTHOKYO_2_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// 補強筋2 径
        /// </summary>
        [DataMember]
        public int TTHOKYO_2_KEI
		{
			// Reads 0 when unset.
			get { return _TTHOKYO_2_KEI ?? 0; }
			set
			{
				if (value != _TTHOKYO_2_KEI)
				{
					_TTHOKYO_2_KEI = value;
					OnPropertyChanged("TTHOKYO_2_KEI");
				}
			}
		}

        /// <summary>
        /// 補強筋2 長さ（ｍ）
        /// </summary>
        [DataMember]
        public decimal TTHOKYO_2_LEN_METER
		{
			// Reads 0 when unset.
			get { return _TTHOKYO_2_LEN_METER ?? 0; }
			set
			{
				if (value != _TTHOKYO_2_LEN_METER)
				{
					_TTHOKYO_2_LEN_METER = value;
					OnPropertyChanged("TTHOKYO_2_LEN_METER");
				}
			}
		}

        /// <summary>
        /// 補強筋2 本数
        /// </summary>
        [DataMember]
        public int TTHOKYO_2_HON
		{
			// Reads 0 when unset.
			get { return _TTHOKYO_2_HON ?? 0; }
			set
			{
				if (value != _TTHOKYO_2_HON)
				{
					_TTHOKYO_2_HON = value;
					OnPropertyChanged("TTHOKYO_2_HON");
				}
			}
		}

        /// <summary>
        /// 斜め補強筋1 材コード
        /// </summary>
        [DataMember]
        public string NANA_HOKYO_1_ZAI_CD
		{
			// This set has a code, a diameter and a count, with no length or pitch member.
			get { return _NANA_HOKYO_1_ZAI_CD; }
			set
			{
				if (value != _NANA_HOKYO_1_ZAI_CD)
				{
					_NANA_HOKYO_1_ZAI_CD = value;
					OnPropertyChanged("NANA_HOKYO_1_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// 斜め補強筋1 径
        /// </summary>
        [DataMember]
        public int NANA_HOKYO_1_KEI
		{
			// Reads 0 when unset.
			get { return _NANA_HOKYO_1_KEI ?? 0; }
			set
			{
				if (value != _NANA_HOKYO_1_KEI)
				{
					_NANA_HOKYO_1_KEI = value;
					OnPropertyChanged("NANA_HOKYO_1_KEI");
				}
			}
		}

        /// <summary>
        /// 斜め補強筋1 本数
        /// </summary>
        [DataMember]
        public int NANA_HOKYO_1_HON
		{
			// Reads 0 when unset.
			get { return _NANA_HOKYO_1_HON ?? 0; }
			set
			{
				if (value != _NANA_HOKYO_1_HON)
				{
					_NANA_HOKYO_1_HON = value;
					OnPropertyChanged("NANA_HOKYO_1_HON");
				}
			}
		}

        /// <summary>
        /// 斜め補強筋2 材コード
        /// </summary>
        [DataMember]
        public string NANA_HOKYO_2_ZAI_CD
		{
			// Second set, laid out like the first.
			get { return _NANA_HOKYO_2_ZAI_CD; }
			set
			{
				if (value != _NANA_HOKYO_2_ZAI_CD)
				{
					_NANA_HOKYO_2_ZAI_CD = value;
					OnPropertyChanged("NANA_HOKYO_2_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// 斜め補強筋2 径
        /// </summary>
        [DataMember]
        public int NANA_HOKYO_2_KEI
		{
			// Reads 0 when unset.
			get { return _NANA_HOKYO_2_KEI ?? 0; }
			set
			{
				if (value != _NANA_HOKYO_2_KEI)
				{
					_NANA_HOKYO_2_KEI = value;
					OnPropertyChanged("NANA_HOKYO_2_KEI");
				}
			}
		}

        /// <summary>
        /// 斜め補強筋2 本数
        /// </summary>
        [DataMember]
        public int NANA_HOKYO_2_HON
		{
			// Reads 0 when unset.
			get { return _NANA_HOKYO_2_HON ?? 0; }
			set
			{
				if (value != _NANA_HOKYO_2_HON)
				{
					_NANA_HOKYO_2_HON = value;
					OnPropertyChanged("NANA_HOKYO_2_HON");
				}
			}
		}

        /// <summary>
        /// おどり厚さ（ｍ）
        /// </summary>
        [DataMember]
        public decimal ODORI_ATSU_METER
		{
			// Reads 0 when unset; it is separate from ATSU_METER.
			get { return _ODORI_ATSU_METER ?? 0; }
			set
			{
				if (value != _ODORI_ATSU_METER)
				{
					_ODORI_ATSU_METER = value;
					OnPropertyChanged("ODORI_ATSU_METER");
				}
			}
		}

        /// <summary>
        /// おどり指示区分
        /// </summary>
        [DataMember]
        public string ODORI_SHIJI_KBN
		{
			// String code returned as stored.
			get { return _ODORI_SHIJI_KBN; }
			set
			{
				if (value != _ODORI_SHIJI_KBN)
				{
					_ODORI_SHIJI_KBN = value;
					OnPropertyChanged("ODORI_SHIJI_KBN");
				}
			}
		}

        /// <summary>
        /// おどり短辺上端筋 材コード1
        /// </summary>
        [DataMember]
        public string ODORI_TANPEN_UWA_ZAI_CD_1
		{
			// Four sets follow (short and long side, each upper and lower), and each holds two
			// codes, two diameters and one pitch.
			get { return _ODORI_TANPEN_UWA_ZAI_CD_1; }
			set
			{
				if (value != _ODORI_TANPEN_UWA_ZAI_CD_1)
				{
					_ODORI_TANPEN_UWA_ZAI_CD_1 = value;
					OnPropertyChanged("ODORI_TANPEN_UWA_ZAI_CD_1");
				}
			}
		}

        /// <summary>
        /// おどり短辺上端筋 径1
        /// </summary>
        [DataMember]
        public int ODORI_TANPEN_UWA_KEI_1
		{
			// Reads 0 when unset.
			get { return _ODORI_TANPEN_UWA_KEI_1 ?? 0; }
			set
			{
				if (value != _ODORI_TANPEN_UWA_KEI_1)
				{
					_ODORI_TANPEN_UWA_KEI_1 = value;
					OnPropertyChanged("ODORI_TANPEN_UWA_KEI_1");
				}
			}
		}

        /// <summary>
        /// おどり短辺上端筋 材コード2
        /// </summary>
        [DataMember]
        public string ODORI_TANPEN_UWA_ZAI_CD_2
		{
			// Can stay null independently of the first code.
			get { return _ODORI_TANPEN_UWA_ZAI_CD_2; }
			set
			{
				if (value != _ODORI_TANPEN_UWA_ZAI_CD_2)
				{
					_ODORI_TANPEN_UWA_ZAI_CD_2 = value;
					OnPropertyChanged("ODORI_TANPEN_UWA_ZAI_CD_2");
				}
			}
		}

        /// <summary>
        /// おどり短辺上端筋 径2
        /// </summary>
        [DataMember]
        public int ODORI_TANPEN_UWA_KEI_2
		{
			// Reads 0 when unset.
			get { return _ODORI_TANPEN_UWA_KEI_2 ?? 0; }
			set
			{
				if (value != _ODORI_TANPEN_UWA_KEI_2)
				{
					_ODORI_TANPEN_UWA_KEI_2 = value;
					OnPropertyChanged("ODORI_TANPEN_UWA_KEI_2");
				}
			}
		}

        /// <summary>
        /// おどり短辺上端筋 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal ODORI_TANPEN_UWA_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _ODORI_TANPEN_UWA_PITCH_METER ?? 0; }
			set
			{
				if (value != _ODORI_TANPEN_UWA_PITCH_METER)
				{
					_ODORI_TANPEN_UWA_PITCH_METER = value;
					OnPropertyChanged("ODORI_TANPEN_UWA_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// おどり長辺上端筋 材コード1
        /// </summary>
        [DataMember]
        public string ODORI_CHOHEN_UWA_ZAI_CD_1
		{
			// Long-side upper set, with the same layout as the short-side set.
			get { return _ODORI_CHOHEN_UWA_ZAI_CD_1; }
			set
			{
				if (value != _ODORI_CHOHEN_UWA_ZAI_CD_1)
				{
					_ODORI_CHOHEN_UWA_ZAI_CD_1 = value;
					OnPropertyChanged("ODORI_CHOHEN_UWA_ZAI_CD_1");
				}
			}
		}

        /// <summary>
        /// おどり長辺上端筋 径1
        /// </summary>
        [DataMember]
        public int ODORI_CHOHEN_UWA_KEI_1
		{
			// Reads 0 when unset.
			get { return _ODORI_CHOHEN_UWA_KEI_1 ?? 0; }
			set
			{
				if (value != _ODORI_CHOHEN_UWA_KEI_1)
				{
					_ODORI_CHOHEN_UWA_KEI_1 = value;
					OnPropertyChanged("ODORI_CHOHEN_UWA_KEI_1");
				}
			}
		}

        /// <summary>
        /// おどり長辺上端筋 材コード2
        /// </summary>
        [DataMember]
        public string ODORI_CHOHEN_UWA_ZAI_CD_2
		{
			// Returned as stored, including null.
			get { return _ODORI_CHOHEN_UWA_ZAI_CD_2; }
			set
			{
				if (value != _ODORI_CHOHEN_UWA_ZAI_CD_2)
				{
					_ODORI_CHOHEN_UWA_ZAI_CD_2 = value;
					OnPropertyChanged("ODORI_CHOHEN_UWA_ZAI_CD_2");
				}
			}
		}

        /// <summary>
        /// おどり長辺上端筋 径2
        /// </summary>
        [DataMember]
        public int ODORI_CHOHEN_UWA_KEI_2
		{
			// Reads 0 when unset.
			get { return _ODORI_CHOHEN_UWA_KEI_2 ?? 0; }
			set
			{
				if (value != _ODORI_CHOHEN_UWA_KEI_2)
				{
					_ODORI_CHOHEN_UWA_KEI_2 = value;
					OnPropertyChanged("ODORI_CHOHEN_UWA_KEI_2");
				}
			}
		}

        /// <summary>
        /// おどり長辺上端筋 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal ODORI_CHOHEN_UWA_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _ODORI_CHOHEN_UWA_PITCH_METER ?? 0; }
			set
			{
				if (value != _ODORI_CHOHEN_UWA_PITCH_METER)
				{
					_ODORI_CHOHEN_UWA_PITCH_METER = value;
					OnPropertyChanged("ODORI_CHOHEN_UWA_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// おどり短辺下端筋 材コード1
        /// </summary>
        [DataMember]
        public string ODORI_TANPEN_SHITA_ZAI_CD_1
		{
			// Short-side lower set.
			get { return _ODORI_TANPEN_SHITA_ZAI_CD_1; }
			set
			{
				if (value != _ODORI_TANPEN_SHITA_ZAI_CD_1)
				{
					_ODORI_TANPEN_SHITA_ZAI_CD_1 = value;
					OnPropertyChanged("ODORI_TANPEN_SHITA_ZAI_CD_1");
				}
			}
		}

        /// <summary>
        /// おどり短辺下端筋 径1
        /// </summary>
        [DataMember]
        public int ODORI_TANPEN_SHITA_KEI_1
		{
			// Reads 0 when unset.
			get { return _ODORI_TANPEN_SHITA_KEI_1 ?? 0; }
			set
			{
				if (value != _ODORI_TANPEN_SHITA_KEI_1)
				{
					_ODORI_TANPEN_SHITA_KEI_1 = value;
					OnPropertyChanged("ODORI_TANPEN_SHITA_KEI_1");
				}
			}
		}

        /// <summary>
        /// おどり短辺下端筋 材コード2
        /// </summary>
        [DataMember]
        public string ODORI_TANPEN_SHITA_ZAI_CD_2
		{
			// Returned as stored, including null.
			get { return _ODORI_TANPEN_SHITA_ZAI_CD_2; }
			set
			{
				if (value != _ODORI_TANPEN_SHITA_ZAI_CD_2)
				{
					_ODORI_TANPEN_SHITA_ZAI_CD_2 = value;
					OnPropertyChanged("ODORI_TANPEN_SHITA_ZAI_CD_2");
				}
			}
		}

        /// <summary>
        /// おどり短辺下端筋 径2
        /// </summary>
        [DataMember]
        public int ODORI_TANPEN_SHITA_KEI_2
		{
			// Reads 0 when unset.
			get { return _ODORI_TANPEN_SHITA_KEI_2 ?? 0; }
			set
			{
				if (value != _ODORI_TANPEN_SHITA_KEI_2)
				{
					_ODORI_TANPEN_SHITA_KEI_2 = value;
					OnPropertyChanged("ODORI_TANPEN_SHITA_KEI_2");
				}
			}
		}

        /// <summary>
        /// おどり短辺下端筋 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal ODORI_TANPEN_SHITA_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _ODORI_TANPEN_SHITA_PITCH_METER ?? 0; }
			set
			{
				if (value != _ODORI_TANPEN_SHITA_PITCH_METER)
				{
					_ODORI_TANPEN_SHITA_PITCH_METER = value;
					OnPropertyChanged("ODORI_TANPEN_SHITA_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// おどり長辺下端筋 材コード1
        /// </summary>
        [DataMember]
        public string ODORI_CHOHEN_SHITA_ZAI_CD_1
		{
			// Long-side lower set, the last of the four.
			get { return _ODORI_CHOHEN_SHITA_ZAI_CD_1; }
			set
			{
				if (value != _ODORI_CHOHEN_SHITA_ZAI_CD_1)
				{
					_ODORI_CHOHEN_SHITA_ZAI_CD_1 = value;
					OnPropertyChanged("ODORI_CHOHEN_SHITA_ZAI_CD_1");
				}
			}
		}

        /// <summary>
        /// おどり長辺下端筋 径1
        /// </summary>
        [DataMember]
        public int ODORI_CHOHEN_SHITA_KEI_1
		{
			// Reads 0 when unset.
			get { return _ODORI_CHOHEN_SHITA_KEI_1 ?? 0; }
			set
			{
				if (value != _ODORI_CHOHEN_SHITA_KEI_1)
				{
					_ODORI_CHOHEN_SHITA_KEI_1 = value;
					OnPropertyChanged("ODORI_CHOHEN_SHITA_KEI_1");
				}
			}
		}

        /// <summary>
        /// おどり長辺下端筋 材コード2
        /// </summary>
        [DataMember]
        public string ODORI_CHOHEN_SHITA_ZAI_CD_2
		{
			// Returned as stored, including null.
			get { return _ODORI_CHOHEN_SHITA_ZAI_CD_2; }
			set
			{
				if (value != _ODORI_CHOHEN_SHITA_ZAI_CD_2)
				{
					_ODORI_CHOHEN_SHITA_ZAI_CD_2 = value;
					OnPropertyChanged("ODORI_CHOHEN_SHITA_ZAI_CD_2");
				}
			}
		}

        /// <summary>
        /// おどり長辺下端筋 径2
        /// </summary>
        [DataMember]
        public int ODORI_CHOHEN_SHITA_KEI_2
		{
			// Reads 0 when unset.
			get { return _ODORI_CHOHEN_SHITA_KEI_2 ?? 0; }
			set
			{
				if (value != _ODORI_CHOHEN_SHITA_KEI_2)
				{
					_ODORI_CHOHEN_SHITA_KEI_2 = value;
					OnPropertyChanged("ODORI_CHOHEN_SHITA_KEI_2");
				}
			}
		}

        /// <summary>
        /// おどり長辺下端筋 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal ODORI_CHOHEN_SHITA_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _ODORI_CHOHEN_SHITA_PITCH_METER ?? 0; }
			set
			{
				if (value != _ODORI_CHOHEN_SHITA_PITCH_METER)
				{
					_ODORI_CHOHEN_SHITA_PITCH_METER = value;
					OnPropertyChanged("ODORI_CHOHEN_SHITA_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// 記号印刷フラグ
        /// </summary>
        [DataMember]
        public bool KIGO_PRINT_FLG
		{
			// A null flag reads as false, so false is both the default and an explicit choice from
			// the caller's view.
			get { return _KIGO_PRINT_FLG ?? false; }
			set
			{
				// On a fresh instance, setting false evaluates false != null as true, so false is
				// stored and notified even though the getter already returned false.
				if (value != _KIGO_PRINT_FLG)
				{
					_KIGO_PRINT_FLG = value;
					OnPropertyChanged("KIGO_PRINT_FLG");
				}
			}
		}

        /// <summary>
        /// 集計部位CD
        /// </summary>
        [DataMember]
        public int SHUKEI_BUI_CD
		{
			// Stored separately from BUI_CD; nothing copies one into the other.
			get { return _SHUKEI_BUI_CD ?? 0; }
			set
			{
				if (value != _SHUKEI_BUI_CD)
				{
					_SHUKEI_BUI_CD = value;
					OnPropertyChanged("SHUKEI_BUI_CD");
				}
			}
		}

        /// <summary>
        /// その他1 名称
        /// </summary>
        [DataMember]
        public string HOKA_1_NM
		{
			// Extra item 1 of sixteen numbered groups. Groups 1 to 4 expose their diameter, count
			// and pitch as non-nullable with null read as 0, while groups 5 to 16 expose them as
			// nullable.
			get { return _HOKA_1_NM; }
			set
			{
				if (value != _HOKA_1_NM)
				{
					_HOKA_1_NM = value;
					OnPropertyChanged("HOKA_1_NM");
				}
			}
		}

        /// <summary>
        /// その他1 材コード
        /// </summary>
        [DataMember]
        public string HOKA_1_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_1_ZAI_CD; }
			set
			{
				if (value != _HOKA_1_ZAI_CD)
				{
					_HOKA_1_ZAI_CD = value;
					OnPropertyChanged("HOKA_1_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他1 径
        /// </summary>
        [DataMember]
        public int HOKA_1_KEI
		{
			// Reads 0 when unset, whereas HOKA_5_KEI onward return null in the same state.
			get { return _HOKA_1_KEI ?? 0; }
			set
			{
				if (value != _HOKA_1_KEI)
				{
					_HOKA_1_KEI = value;
					OnPropertyChanged("HOKA_1_KEI");
				}
			}
		}

        /// <summary>
        /// その他1 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_LEN_SHIKI
		{
			// The formula is kept as text; nothing here parses or checks it, so any string is
			// stored.
			get { return _HOKA_1_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_LEN_SHIKI)
				{
					_HOKA_1_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
		{
			// Stored as text, independently of the length formula.
			get { return _HOKA_1_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_TEI_LEN_SHIKI)
				{
					_HOKA_1_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
		{
			// Stored as text.
			get { return _HOKA_1_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_TGT_LEN_SHIKI)
				{
					_HOKA_1_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 本数
        /// </summary>
        [DataMember]
        public int HOKA_1_HON
		{
			// Reads 0 when unset.
			get { return _HOKA_1_HON ?? 0; }
			set
			{
				if (value != _HOKA_1_HON)
				{
					_HOKA_1_HON = value;
					OnPropertyChanged("HOKA_1_HON");
				}
			}
		}

        /// <summary>
        /// その他1 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
		{
			// Text that sits beside the numeric pitch below; both are stored, and this class does
			// not choose between them.
			get { return _HOKA_1_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_PITCH_LEN_SHIKI)
				{
					_HOKA_1_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal HOKA_1_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _HOKA_1_PITCH_METER ?? 0; }
			set
			{
				// Setting 0.25 over 0.250 is ignored as equal, so the stored scale stays 0.250.
				if (value != _HOKA_1_PITCH_METER)
				{
					_HOKA_1_PITCH_METER = value;
					OnPropertyChanged("HOKA_1_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他2 名称
        /// </summary>
        [DataMember]
        public string HOKA_2_NM
		{
			// Extra item 2, with the same nine members as item 1.
			get { return _HOKA_2_NM; }
			set
			{
				if (value != _HOKA_2_NM)
				{
					_HOKA_2_NM = value;
					OnPropertyChanged("HOKA_2_NM");
				}
			}
		}

        /// <summary>
        /// その他2 材コード
        /// </summary>
        [DataMember]
        public string HOKA_2_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_2_ZAI_CD; }
			set
			{
				if (value != _HOKA_2_ZAI_CD)
				{
					_HOKA_2_ZAI_CD = value;
					OnPropertyChanged("HOKA_2_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他2 径
        /// </summary>
        [DataMember]
        public int HOKA_2_KEI
		{
			// Reads 0 when unset.
			get { return _HOKA_2_KEI ?? 0; }
			set
			{
				if (value != _HOKA_2_KEI)
				{
					_HOKA_2_KEI = value;
					OnPropertyChanged("HOKA_2_KEI");
				}
			}
		}

        /// <summary>
        /// その他2 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_LEN_SHIKI)
				{
					_HOKA_2_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_TEI_LEN_SHIKI)
				{
					_HOKA_2_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_TGT_LEN_SHIKI)
				{
					_HOKA_2_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 本数
        /// </summary>
        [DataMember]
        public int HOKA_2_HON
		{
			// Reads 0 when unset.
			get { return _HOKA_2_HON ?? 0; }
			set
			{
				if (value != _HOKA_2_HON)
				{
					_HOKA_2_HON = value;
					OnPropertyChanged("HOKA_2_HON");
				}
			}
		}

        /// <summary>
        /// その他2 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_PITCH_LEN_SHIKI)
				{
					_HOKA_2_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal HOKA_2_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _HOKA_2_PITCH_METER ?? 0; }
			set
			{
				if (value != _HOKA_2_PITCH_METER)
				{
					_HOKA_2_PITCH_METER = value;
					OnPropertyChanged("HOKA_2_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他3 名称
        /// </summary>
        [DataMember]
        public string HOKA_3_NM
		{
			// Extra item 3.
			get { return _HOKA_3_NM; }
			set
			{
				if (value != _HOKA_3_NM)
				{
					_HOKA_3_NM = value;
					OnPropertyChanged("HOKA_3_NM");
				}
			}
		}

        /// <summary>
        /// その他3 材コード
        /// </summary>
        [DataMember]
        public string HOKA_3_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_3_ZAI_CD; }
			set
			{
				if (value != _HOKA_3_ZAI_CD)
				{
					_HOKA_3_ZAI_CD = value;
					OnPropertyChanged("HOKA_3_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他3 径
        /// </summary>
        [DataMember]
        public int HOKA_3_KEI
		{
			// Reads 0 when unset.
			get { return _HOKA_3_KEI ?? 0; }
			set
			{
				if (value != _HOKA_3_KEI)
				{
					_HOKA_3_KEI = value;
					OnPropertyChanged("HOKA_3_KEI");
				}
			}
		}

        /// <summary>
        /// その他3 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_LEN_SHIKI)
				{
					_HOKA_3_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_TEI_LEN_SHIKI)
				{
					_HOKA_3_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_TGT_LEN_SHIKI)
				{
					_HOKA_3_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 本数
        /// </summary>
        [DataMember]
        public int HOKA_3_HON
		{
			// Reads 0 when unset.
			get { return _HOKA_3_HON ?? 0; }
			set
			{
				if (value != _HOKA_3_HON)
				{
					_HOKA_3_HON = value;
					OnPropertyChanged("HOKA_3_HON");
				}
			}
		}

        /// <summary>
        /// その他3 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_PITCH_LEN_SHIKI)
				{
					_HOKA_3_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal HOKA_3_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _HOKA_3_PITCH_METER ?? 0; }
			set
			{
				if (value != _HOKA_3_PITCH_METER)
				{
					_HOKA_3_PITCH_METER = value;
					OnPropertyChanged("HOKA_3_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他4 名称
        /// </summary>
        [DataMember]
        public string HOKA_4_NM
		{
			// Extra item 4, the last group whose numeric members read null as 0.
			get { return _HOKA_4_NM; }
			set
			{
				if (value != _HOKA_4_NM)
				{
					_HOKA_4_NM = value;
					OnPropertyChanged("HOKA_4_NM");
				}
			}
		}

        /// <summary>
        /// その他4 材コード
        /// </summary>
        [DataMember]
        public string HOKA_4_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_4_ZAI_CD; }
			set
			{
				if (value != _HOKA_4_ZAI_CD)
				{
					_HOKA_4_ZAI_CD = value;
					OnPropertyChanged("HOKA_4_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他4 径
        /// </summary>
        [DataMember]
        public int HOKA_4_KEI
		{
			// Reads 0 when unset.
			get { return _HOKA_4_KEI ?? 0; }
			set
			{
				if (value != _HOKA_4_KEI)
				{
					_HOKA_4_KEI = value;
					OnPropertyChanged("HOKA_4_KEI");
				}
			}
		}

        /// <summary>
        /// その他4 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_LEN_SHIKI)
				{
					_HOKA_4_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_TEI_LEN_SHIKI)
				{
					_HOKA_4_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_TGT_LEN_SHIKI)
				{
					_HOKA_4_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 本数
        /// </summary>
        [DataMember]
        public int HOKA_4_HON
		{
			// Reads 0 when unset.
			get { return _HOKA_4_HON ?? 0; }
			set
			{
				if (value != _HOKA_4_HON)
				{
					_HOKA_4_HON = value;
					OnPropertyChanged("HOKA_4_HON");
				}
			}
		}

        /// <summary>
        /// その他4 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_PITCH_LEN_SHIKI)
				{
					_HOKA_4_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal HOKA_4_PITCH_METER
		{
			// Reads 0 when unset.
			get { return _HOKA_4_PITCH_METER ?? 0; }
			set
			{
				if (value != _HOKA_4_PITCH_METER)
				{
					_HOKA_4_PITCH_METER = value;
					OnPropertyChanged("HOKA_4_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// 取引先倍数
        /// </summary>
        [DataMember]
        public int TORI_BAISU
		{
			// Reads 0 when unset, so a multiplier that was never set reads 0 rather than 1.
			get { return _TORI_BAISU ?? 0; }
			set
			{
				if (value != _TORI_BAISU)
				{
					_TORI_BAISU = value;
					OnPropertyChanged("TORI_BAISU");
				}
			}
		}

        /// <summary>
        /// 取引先優先順位
        /// </summary>
        [DataMember]
        public int? SELECT_ORDER
		{
			// Nullable, so an unset priority stays null on read and in serialization, whereas
			// TORI_BAISU just above turns null into 0.
			get { return _SELECT_ORDER; }
			set
			{
				// Null to null is no change, while null to 1 or 1 to null is a change that is
				// stored and notified.
				if (value != _SELECT_ORDER)
				{
					_SELECT_ORDER = value;
					OnPropertyChanged("SELECT_ORDER");
				}
			}
		}

        /// <summary>
        /// その他1 コンクリート強度コード
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
		{
			// Start of the concrete attributes for extra item 1; only the count at the end is
			// numeric.
			get { return _HOKA_1_CON_KYODO_CD; }
			set
			{
				if (value != _HOKA_1_CON_KYODO_CD)
				{
					_HOKA_1_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_1_CON_KYODO_CD");
				}
			}
		}

        /// <summary>
        /// その他1 コンクリートマイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
		{
			// Held as a string rather than a bool, so any text is kept as given.
			get { return _HOKA_1_CON_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_1_CON_MINUS_SHIJI)
				{
					_HOKA_1_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
				}
			}
		}

        /// <summary>
        /// その他1 コンクリート高さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_1_CON_TAKASA_SHIKI; }
			set
			{
				if (value != _HOKA_1_CON_TAKASA_SHIKI)
				{
					_HOKA_1_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 コンクリート幅計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_1_CON_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_1_CON_HABA_SHIKI)
				{
					_HOKA_1_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 コンクリート長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_1_CON_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_CON_LEN_SHIKI)
				{
					_HOKA_1_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 コンクリート箇所数
        /// </summary>
        [DataMember]
        public int? HOKA_1_CON_KASHO
		{
			// A nullable count: unlike HOKA_1_HON, it returns null when unset and is serialized as
			// nil.
			get { return _HOKA_1_CON_KASHO; }
			set
			{
				// Assigning null to a stored 3 counts as a change and is notified.
				if (value != _HOKA_1_CON_KASHO)
				{
					_HOKA_1_CON_KASHO = value;
					OnPropertyChanged("HOKA_1_CON_KASHO");
				}
			}
		}

        /// <summary>
        /// その他2 コンクリート強度コード
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
		{
			// Concrete attributes for extra item 2.
			get { return _HOKA_2_CON_KYODO_CD; }
			set
			{
				if (value != _HOKA_2_CON_KYODO_CD)
				{
					_HOKA_2_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_2_CON_KYODO_CD");
				}
			}
		}

        /// <summary>
        /// その他2 コンクリートマイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
		{
			// A string instruction, stored as given.
			get { return _HOKA_2_CON_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_2_CON_MINUS_SHIJI)
				{
					_HOKA_2_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
				}
			}
		}

        /// <summary>
        /// その他2 コンクリート高さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_CON_TAKASA_SHIKI; }
			set
			{
				if (value != _HOKA_2_CON_TAKASA_SHIKI)
				{
					_HOKA_2_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 コンクリート幅計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_CON_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_2_CON_HABA_SHIKI)
				{
					_HOKA_2_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 コンクリート長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_CON_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_CON_LEN_SHIKI)
				{
					_HOKA_2_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 コンクリート箇所数
        /// </summary>
        [DataMember]
        public int? HOKA_2_CON_KASHO
		{
			// Nullable count; null stays null.
			get { return _HOKA_2_CON_KASHO; }
			set
			{
				if (value != _HOKA_2_CON_KASHO)
				{
					_HOKA_2_CON_KASHO = value;
					OnPropertyChanged("HOKA_2_CON_KASHO");
				}
			}
		}

        /// <summary>
        /// その他3 コンクリート強度コード
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
		{
			// Concrete attributes for extra item 3.
			get { return _HOKA_3_CON_KYODO_CD; }
			set
			{
				if (value != _HOKA_3_CON_KYODO_CD)
				{
					_HOKA_3_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_3_CON_KYODO_CD");
				}
			}
		}

        /// <summary>
        /// その他3 コンクリートマイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
		{
			// A string instruction, stored as given.
			get { return _HOKA_3_CON_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_3_CON_MINUS_SHIJI)
				{
					_HOKA_3_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
				}
			}
		}

        /// <summary>
        /// その他3 コンクリート高さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_CON_TAKASA_SHIKI; }
			set
			{
				if (value != _HOKA_3_CON_TAKASA_SHIKI)
				{
					_HOKA_3_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 コンクリート幅計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_CON_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_3_CON_HABA_SHIKI)
				{
					_HOKA_3_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 コンクリート長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_CON_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_CON_LEN_SHIKI)
				{
					_HOKA_3_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 コンクリート箇所数
        /// </summary>
        [DataMember]
        public int? HOKA_3_CON_KASHO
		{
			// Nullable count; null stays null.
			get { return _HOKA_3_CON_KASHO; }
			set
			{
				if (value != _HOKA_3_CON_KASHO)
				{
					_HOKA_3_CON_KASHO = value;
					OnPropertyChanged("HOKA_3_CON_KASHO");
				}
			}
		}

        /// <summary>
        /// その他4 コンクリート強度コード
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
		{
			// Concrete attributes for extra item 4, the last concrete set.
			get { return _HOKA_4_CON_KYODO_CD; }
			set
			{
				if (value != _HOKA_4_CON_KYODO_CD)
				{
					_HOKA_4_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_4_CON_KYODO_CD");
				}
			}
		}

        /// <summary>
        /// その他4 コンクリートマイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
		{
			// A string instruction, stored as given.
			get { return _HOKA_4_CON_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_4_CON_MINUS_SHIJI)
				{
					_HOKA_4_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
				}
			}
		}

        /// <summary>
        /// その他4 コンクリート高さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_CON_TAKASA_SHIKI; }
			set
			{
				if (value != _HOKA_4_CON_TAKASA_SHIKI)
				{
					_HOKA_4_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 コンクリート幅計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_CON_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_4_CON_HABA_SHIKI)
				{
					_HOKA_4_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 コンクリート長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_CON_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_CON_LEN_SHIKI)
				{
					_HOKA_4_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 コンクリート箇所数
        /// </summary>
        [DataMember]
        public int? HOKA_4_CON_KASHO
		{
			// Nullable count; null stays null.
			get { return _HOKA_4_CON_KASHO; }
			set
			{
				if (value != _HOKA_4_CON_KASHO)
				{
					_HOKA_4_CON_KASHO = value;
					OnPropertyChanged("HOKA_4_CON_KASHO");
				}
			}
		}

        /// <summary>
        /// その他1 型種コード
        /// </summary>
        [DataMember]
        public string HOKA_1_KATASHU_CD
		{
			// Start of the formwork attributes for extra item 1: a type code, an instruction, two
			// formulas and a count, with no height formula.
			get { return _HOKA_1_KATASHU_CD; }
			set
			{
				if (value != _HOKA_1_KATASHU_CD)
				{
					_HOKA_1_KATASHU_CD = value;
					OnPropertyChanged("HOKA_1_KATASHU_CD");
				}
			}
		}

        /// <summary>
        /// その他1 型枠マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
		{
			// A string instruction, stored as given.
			get { return _HOKA_1_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_1_WAKU_MINUS_SHIJI)
				{
					_HOKA_1_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
				}
			}
		}

        /// <summary>
        /// その他1 型枠幅計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_1_WAKU_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_1_WAKU_HABA_SHIKI)
				{
					_HOKA_1_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 型枠長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_1_WAKU_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_WAKU_LEN_SHIKI)
				{
					_HOKA_1_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他1 型枠箇所数
        /// </summary>
        [DataMember]
        public int? HOKA_1_WAKU_KASHO
		{
			// Nullable count; it returns null when unset, like the concrete counts.
			get { return _HOKA_1_WAKU_KASHO; }
			set
			{
				if (value != _HOKA_1_WAKU_KASHO)
				{
					_HOKA_1_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_1_WAKU_KASHO");
				}
			}
		}

        /// <summary>
        /// その他2 型種コード
        /// </summary>
        [DataMember]
        public string HOKA_2_KATASHU_CD
		{
			// Formwork attributes for extra item 2.
			get { return _HOKA_2_KATASHU_CD; }
			set
			{
				if (value != _HOKA_2_KATASHU_CD)
				{
					_HOKA_2_KATASHU_CD = value;
					OnPropertyChanged("HOKA_2_KATASHU_CD");
				}
			}
		}

        /// <summary>
        /// その他2 型枠マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
		{
			// A string instruction, stored as given.
			get { return _HOKA_2_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_2_WAKU_MINUS_SHIJI)
				{
					_HOKA_2_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
				}
			}
		}

        /// <summary>
        /// その他2 型枠幅計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_WAKU_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_2_WAKU_HABA_SHIKI)
				{
					_HOKA_2_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 型枠長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_2_WAKU_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_WAKU_LEN_SHIKI)
				{
					_HOKA_2_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他2 型枠箇所数
        /// </summary>
        [DataMember]
        public int? HOKA_2_WAKU_KASHO
		{
			// Nullable count; null stays null.
			get { return _HOKA_2_WAKU_KASHO; }
			set
			{
				if (value != _HOKA_2_WAKU_KASHO)
				{
					_HOKA_2_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_2_WAKU_KASHO");
				}
			}
		}

        /// <summary>
        /// その他3 型種コード
        /// </summary>
        [DataMember]
        public string HOKA_3_KATASHU_CD
		{
			// Formwork attributes for extra item 3.
			get { return _HOKA_3_KATASHU_CD; }
			set
			{
				if (value != _HOKA_3_KATASHU_CD)
				{
					_HOKA_3_KATASHU_CD = value;
					OnPropertyChanged("HOKA_3_KATASHU_CD");
				}
			}
		}

        /// <summary>
        /// その他3 型枠マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
		{
			// A string instruction, stored as given.
			get { return _HOKA_3_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_3_WAKU_MINUS_SHIJI)
				{
					_HOKA_3_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
				}
			}
		}

        /// <summary>
        /// その他3 型枠幅計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_WAKU_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_3_WAKU_HABA_SHIKI)
				{
					_HOKA_3_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 型枠長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_3_WAKU_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_WAKU_LEN_SHIKI)
				{
					_HOKA_3_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他3 型枠箇所数
        /// </summary>
        [DataMember]
        public int? HOKA_3_WAKU_KASHO
		{
			// Nullable count; null stays null.
			get { return _HOKA_3_WAKU_KASHO; }
			set
			{
				if (value != _HOKA_3_WAKU_KASHO)
				{
					_HOKA_3_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_3_WAKU_KASHO");
				}
			}
		}

        /// <summary>
        /// その他4 型種コード
        /// </summary>
        [DataMember]
        public string HOKA_4_KATASHU_CD
		{
			// Formwork attributes for extra item 4, the last formwork set.
			get { return _HOKA_4_KATASHU_CD; }
			set
			{
				if (value != _HOKA_4_KATASHU_CD)
				{
					_HOKA_4_KATASHU_CD = value;
					OnPropertyChanged("HOKA_4_KATASHU_CD");
				}
			}
		}

        /// <summary>
        /// その他4 型枠マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
		{
			// A string instruction, stored as given.
			get { return _HOKA_4_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_4_WAKU_MINUS_SHIJI)
				{
					_HOKA_4_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
				}
			}
		}

        /// <summary>
        /// その他4 型枠幅計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_WAKU_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_4_WAKU_HABA_SHIKI)
				{
					_HOKA_4_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 型枠長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_4_WAKU_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_WAKU_LEN_SHIKI)
				{
					_HOKA_4_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他4 型枠箇所数
        /// </summary>
        [DataMember]
        public int? HOKA_4_WAKU_KASHO
		{
			// Nullable count; null stays null.
			get { return _HOKA_4_WAKU_KASHO; }
			set
			{
				if (value != _HOKA_4_WAKU_KASHO)
				{
					_HOKA_4_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_4_WAKU_KASHO");
				}
			}
		}

        /// <summary>
        /// その他5 名称
        /// </summary>
        [DataMember]
        public string HOKA_5_NM
		{
			// Extra item 5; from this group on, the diameter, count and pitch are nullable, while
			// the strings behave as before.
			get { return _HOKA_5_NM; }
			set
			{
				if (value != _HOKA_5_NM)
				{
					_HOKA_5_NM = value;
					OnPropertyChanged("HOKA_5_NM");
				}
			}
		}

        /// <summary>
        /// その他5 材コード
        /// </summary>
        [DataMember]
        public string HOKA_5_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_5_ZAI_CD; }
			set
			{
				if (value != _HOKA_5_ZAI_CD)
				{
					_HOKA_5_ZAI_CD = value;
					OnPropertyChanged("HOKA_5_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他5 径
        /// </summary>
        [DataMember]
        public int? HOKA_5_KEI
		{
			// Returns null when unset, whereas HOKA_1_KEI to HOKA_4_KEI would return 0 in the same
			// state.
			get { return _HOKA_5_KEI; }
			set
			{
				// Both sides are int?, so clearing a stored 10 to null is a change, and writing
				// null over null is not.
				if (value != _HOKA_5_KEI)
				{
					_HOKA_5_KEI = value;
					OnPropertyChanged("HOKA_5_KEI");
				}
			}
		}

        /// <summary>
        /// その他5 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_5_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_5_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_5_LEN_SHIKI)
				{
					_HOKA_5_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他5 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_5_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_5_TEI_LEN_SHIKI)
				{
					_HOKA_5_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他5 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_5_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_5_TGT_LEN_SHIKI)
				{
					_HOKA_5_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他5 本数
        /// </summary>
        [DataMember]
        public int? HOKA_5_HON
		{
			// Returns null when unset, so an unset count and a count of 0 are distinguishable
			// here.
			get { return _HOKA_5_HON; }
			set
			{
				if (value != _HOKA_5_HON)
				{
					_HOKA_5_HON = value;
					OnPropertyChanged("HOKA_5_HON");
				}
			}
		}

        /// <summary>
        /// その他5 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_5_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_5_PITCH_LEN_SHIKI)
				{
					_HOKA_5_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他5 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_5_PITCH_METER
		{
			// Nullable decimal: null to 0 is a change, while 0.5 to 0.50 is not.
			get { return _HOKA_5_PITCH_METER; }
			set
			{
				if (value != _HOKA_5_PITCH_METER)
				{
					_HOKA_5_PITCH_METER = value;
					OnPropertyChanged("HOKA_5_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他6 名称
        /// </summary>
        [DataMember]
        public string HOKA_6_NM
		{
			// Extra item 6, with the same nullable layout as item 5.
			get { return _HOKA_6_NM; }
			set
			{
				if (value != _HOKA_6_NM)
				{
					_HOKA_6_NM = value;
					OnPropertyChanged("HOKA_6_NM");
				}
			}
		}

        /// <summary>
        /// その他6 材コード
        /// </summary>
        [DataMember]
        public string HOKA_6_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_6_ZAI_CD; }
			set
			{
				if (value != _HOKA_6_ZAI_CD)
				{
					_HOKA_6_ZAI_CD = value;
					OnPropertyChanged("HOKA_6_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他6 径
        /// </summary>
        [DataMember]
        public int? HOKA_6_KEI
		{
			// Returns null when unset.
			get { return _HOKA_6_KEI; }
			set
			{
				if (value != _HOKA_6_KEI)
				{
					_HOKA_6_KEI = value;
					OnPropertyChanged("HOKA_6_KEI");
				}
			}
		}

        /// <summary>
        /// その他6 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_6_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_6_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_6_LEN_SHIKI)
				{
					_HOKA_6_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他6 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_6_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_6_TEI_LEN_SHIKI)
				{
					_HOKA_6_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他6 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_6_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_6_TGT_LEN_SHIKI)
				{
					_HOKA_6_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他6 本数
        /// </summary>
        [DataMember]
        public int? HOKA_6_HON
		{
			// Returns null when unset.
			get { return _HOKA_6_HON; }
			set
			{
				if (value != _HOKA_6_HON)
				{
					_HOKA_6_HON = value;
					OnPropertyChanged("HOKA_6_HON");
				}
			}
		}

        /// <summary>
        /// その他6 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_6_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_6_PITCH_LEN_SHIKI)
				{
					_HOKA_6_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他6 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_6_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_6_PITCH_METER; }
			set
			{
				if (value != _HOKA_6_PITCH_METER)
				{
					_HOKA_6_PITCH_METER = value;
					OnPropertyChanged("HOKA_6_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他7 名称
        /// </summary>
        [DataMember]
        public string HOKA_7_NM
		{
			// Extra item 7.
			get { return _HOKA_7_NM; }
			set
			{
				if (value != _HOKA_7_NM)
				{
					_HOKA_7_NM = value;
					OnPropertyChanged("HOKA_7_NM");
				}
			}
		}

        /// <summary>
        /// その他7 材コード
        /// </summary>
        [DataMember]
        public string HOKA_7_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_7_ZAI_CD; }
			set
			{
				if (value != _HOKA_7_ZAI_CD)
				{
					_HOKA_7_ZAI_CD = value;
					OnPropertyChanged("HOKA_7_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他7 径
        /// </summary>
        [DataMember]
        public int? HOKA_7_KEI
		{
			// Returns null when unset.
			get { return _HOKA_7_KEI; }
			set
			{
				if (value != _HOKA_7_KEI)
				{
					_HOKA_7_KEI = value;
					OnPropertyChanged("HOKA_7_KEI");
				}
			}
		}

        /// <summary>
        /// その他7 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_7_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_7_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_7_LEN_SHIKI)
				{
					_HOKA_7_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他7 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_7_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_7_TEI_LEN_SHIKI)
				{
					_HOKA_7_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他7 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_7_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_7_TGT_LEN_SHIKI)
				{
					_HOKA_7_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他7 本数
        /// </summary>
        [DataMember]
        public int? HOKA_7_HON
		{
			// Returns null when unset.
			get { return _HOKA_7_HON; }
			set
			{
				if (value != _HOKA_7_HON)
				{
					_HOKA_7_HON = value;
					OnPropertyChanged("HOKA_7_HON");
				}
			}
		}

        /// <summary>
        /// その他7 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_7_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_7_PITCH_LEN_SHIKI)
				{
					_HOKA_7_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他7 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_7_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_7_PITCH_METER; }
			set
			{
				if (value != _HOKA_7_PITCH_METER)
				{
					_HOKA_7_PITCH_METER = value;
					OnPropertyChanged("HOKA_7_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他8 名称
        /// </summary>
        [DataMember]
        public string HOKA_8_NM
		{
			// Extra item 8.
			get { return _HOKA_8_NM; }
			set
			{
				if (value != _HOKA_8_NM)
				{
					_HOKA_8_NM = value;
					OnPropertyChanged("HOKA_8_NM");
				}
			}
		}

        /// <summary>
        /// その他8 材コード
        /// </summary>
        [DataMember]
        public string HOKA_8_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_8_ZAI_CD; }
			set
			{
				if (value != _HOKA_8_ZAI_CD)
				{
					_HOKA_8_ZAI_CD = value;
					OnPropertyChanged("HOKA_8_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他8 径
        /// </summary>
        [DataMember]
        public int? HOKA_8_KEI
		{
			// Returns null when unset.
			get { return _HOKA_8_KEI; }
			set
			{
				if (value != _HOKA_8_KEI)
				{
					_HOKA_8_KEI = value;
					OnPropertyChanged("HOKA_8_KEI");
				}
			}
		}

        /// <summary>
        /// その他8 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_8_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_8_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_8_LEN_SHIKI)
				{
					_HOKA_8_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他8 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_8_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_8_TEI_LEN_SHIKI)
				{
					_HOKA_8_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他8 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_8_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_8_TGT_LEN_SHIKI)
				{
					_HOKA_8_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他8 本数
        /// </summary>
        [DataMember]
        public int? HOKA_8_HON
		{
			// Returns null when unset.
			get { return _HOKA_8_HON; }
			set
			{
				if (value != _HOKA_8_HON)
				{
					_HOKA_8_HON = value;
					OnPropertyChanged("HOKA_8_HON");
				}
			}
		}

        /// <summary>
        /// その他8 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_8_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_8_PITCH_LEN_SHIKI)
				{
					_HOKA_8_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他8 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_8_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_8_PITCH_METER; }
			set
			{
				if (value != _HOKA_8_PITCH_METER)
				{
					_HOKA_8_PITCH_METER = value;
					OnPropertyChanged("HOKA_8_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他9 名称
        /// </summary>
        [DataMember]
        public string HOKA_9_NM
		{
			// Extra item 9.
			get { return _HOKA_9_NM; }
			set
			{
				if (value != _HOKA_9_NM)
				{
					_HOKA_9_NM = value;
					OnPropertyChanged("HOKA_9_NM");
				}
			}
		}

        /// <summary>
        /// その他9 材コード
        /// </summary>
        [DataMember]
        public string HOKA_9_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_9_ZAI_CD; }
			set
			{
				if (value != _HOKA_9_ZAI_CD)
				{
					_HOKA_9_ZAI_CD = value;
					OnPropertyChanged("HOKA_9_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他9 径
        /// </summary>
        [DataMember]
        public int? HOKA_9_KEI
		{
			// Returns null when unset.
			get { return _HOKA_9_KEI; }
			set
			{
				if (value != _HOKA_9_KEI)
				{
					_HOKA_9_KEI = value;
					OnPropertyChanged("HOKA_9_KEI");
				}
			}
		}

        /// <summary>
        /// その他9 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_9_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_9_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_9_LEN_SHIKI)
				{
					_HOKA_9_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他9 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_9_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_9_TEI_LEN_SHIKI)
				{
					_HOKA_9_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他9 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_9_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_9_TGT_LEN_SHIKI)
				{
					_HOKA_9_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他9 本数
        /// </summary>
        [DataMember]
        public int? HOKA_9_HON
		{
			// Returns null when unset.
			get { return _HOKA_9_HON; }
			set
			{
				if (value != _HOKA_9_HON)
				{
					_HOKA_9_HON = value;
					OnPropertyChanged("HOKA_9_HON");
				}
			}
		}

        /// <summary>
        /// その他9 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_9_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_9_PITCH_LEN_SHIKI)
				{
					_HOKA_9_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他9 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_9_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_9_PITCH_METER; }
			set
			{
				if (value != _HOKA_9_PITCH_METER)
				{
					_HOKA_9_PITCH_METER = value;
					OnPropertyChanged("HOKA_9_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他10 名称
        /// </summary>
        [DataMember]
        public string HOKA_10_NM
		{
			// Extra item 10.
			get { return _HOKA_10_NM; }
			set
			{
				if (value != _HOKA_10_NM)
				{
					_HOKA_10_NM = value;
					OnPropertyChanged("HOKA_10_NM");
				}
			}
		}

        /// <summary>
        /// その他10 材コード
        /// </summary>
        [DataMember]
        public string HOKA_10_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_10_ZAI_CD; }
			set
			{
				if (value != _HOKA_10_ZAI_CD)
				{
					_HOKA_10_ZAI_CD = value;
					OnPropertyChanged("HOKA_10_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他10 径
        /// </summary>
        [DataMember]
        public int? HOKA_10_KEI
		{
			// Returns null when unset.
			get { return _HOKA_10_KEI; }
			set
			{
				if (value != _HOKA_10_KEI)
				{
					_HOKA_10_KEI = value;
					OnPropertyChanged("HOKA_10_KEI");
				}
			}
		}

        /// <summary>
        /// その他10 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_10_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_10_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_10_LEN_SHIKI)
				{
					_HOKA_10_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他10 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_10_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_10_TEI_LEN_SHIKI)
				{
					_HOKA_10_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他10 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_10_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_10_TGT_LEN_SHIKI)
				{
					_HOKA_10_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他10 本数
        /// </summary>
        [DataMember]
        public int? HOKA_10_HON
		{
			// Returns null when unset.
			get { return _HOKA_10_HON; }
			set
			{
				if (value != _HOKA_10_HON)
				{
					_HOKA_10_HON = value;
					OnPropertyChanged("HOKA_10_HON");
				}
			}
		}

        /// <summary>
        /// その他10 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_10_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_10_PITCH_LEN_SHIKI)
				{
					_HOKA_10_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他10 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_10_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_10_PITCH_METER; }
			set
			{
				if (value != _HOKA_10_PITCH_METER)
				{
					_HOKA_10_PITCH_METER = value;
					OnPropertyChanged("HOKA_10_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他11 名称
        /// </summary>
        [DataMember]
        public string HOKA_11_NM
		{
			// Extra item 11.
			get { return _HOKA_11_NM; }
			set
			{
				if (value != _HOKA_11_NM)
				{
					_HOKA_11_NM = value;
					OnPropertyChanged("HOKA_11_NM");
				}
			}
		}

        /// <summary>
        /// その他11 材コード
        /// </summary>
        [DataMember]
        public string HOKA_11_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_11_ZAI_CD; }
			set
			{
				if (value != _HOKA_11_ZAI_CD)
				{
					_HOKA_11_ZAI_CD = value;
					OnPropertyChanged("HOKA_11_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他11 径
        /// </summary>
        [DataMember]
        public int? HOKA_11_KEI
		{
			// Returns null when unset.
			get { return _HOKA_11_KEI; }
			set
			{
				if (value != _HOKA_11_KEI)
				{
					_HOKA_11_KEI = value;
					OnPropertyChanged("HOKA_11_KEI");
				}
			}
		}

        /// <summary>
        /// その他11 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_11_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_11_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_11_LEN_SHIKI)
				{
					_HOKA_11_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他11 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_11_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_11_TEI_LEN_SHIKI)
				{
					_HOKA_11_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他11 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_11_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_11_TGT_LEN_SHIKI)
				{
					_HOKA_11_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他11 本数
        /// </summary>
        [DataMember]
        public int? HOKA_11_HON
		{
			// Returns null when unset.
			get { return _HOKA_11_HON; }
			set
			{
				if (value != _HOKA_11_HON)
				{
					_HOKA_11_HON = value;
					OnPropertyChanged("HOKA_11_HON");
				}
			}
		}

        /// <summary>
        /// その他11 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_11_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_11_PITCH_LEN_SHIKI)
				{
					_HOKA_11_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他11 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_11_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_11_PITCH_METER; }
			set
			{
				if (value != _HOKA_11_PITCH_METER)
				{
					_HOKA_11_PITCH_METER = value;
					OnPropertyChanged("HOKA_11_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他12 名称
        /// </summary>
        [DataMember]
        public string HOKA_12_NM
		{
			// Extra item 12.
			get { return _HOKA_12_NM; }
			set
			{
				if (value != _HOKA_12_NM)
				{
					_HOKA_12_NM = value;
					OnPropertyChanged("HOKA_12_NM");
				}
			}
		}

        /// <summary>
        /// その他12 材コード
        /// </summary>
        [DataMember]
        public string HOKA_12_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_12_ZAI_CD; }
			set
			{
				if (value != _HOKA_12_ZAI_CD)
				{
					_HOKA_12_ZAI_CD = value;
					OnPropertyChanged("HOKA_12_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他12 径
        /// </summary>
        [DataMember]
        public int? HOKA_12_KEI
		{
			// Returns null when unset.
			get { return _HOKA_12_KEI; }
			set
			{
				if (value != _HOKA_12_KEI)
				{
					_HOKA_12_KEI = value;
					OnPropertyChanged("HOKA_12_KEI");
				}
			}
		}

        /// <summary>
        /// その他12 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_12_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_12_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_12_LEN_SHIKI)
				{
					_HOKA_12_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他12 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_12_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_12_TEI_LEN_SHIKI)
				{
					_HOKA_12_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他12 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_12_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_12_TGT_LEN_SHIKI)
				{
					_HOKA_12_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他12 本数
        /// </summary>
        [DataMember]
        public int? HOKA_12_HON
		{
			// Returns null when unset.
			get { return _HOKA_12_HON; }
			set
			{
				if (value != _HOKA_12_HON)
				{
					_HOKA_12_HON = value;
					OnPropertyChanged("HOKA_12_HON");
				}
			}
		}

        /// <summary>
        /// その他12 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_12_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_12_PITCH_LEN_SHIKI)
				{
					_HOKA_12_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他12 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_12_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_12_PITCH_METER; }
			set
			{
				if (value != _HOKA_12_PITCH_METER)
				{
					_HOKA_12_PITCH_METER = value;
					OnPropertyChanged("HOKA_12_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他13 名称
        /// </summary>
        [DataMember]
        public string HOKA_13_NM
		{
			// Extra item 13.
			get { return _HOKA_13_NM; }
			set
			{
				if (value != _HOKA_13_NM)
				{
					_HOKA_13_NM = value;
					OnPropertyChanged("HOKA_13_NM");
				}
			}
		}

        /// <summary>
        /// その他13 材コード
        /// </summary>
        [DataMember]
        public string HOKA_13_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_13_ZAI_CD; }
			set
			{
				if (value != _HOKA_13_ZAI_CD)
				{
					_HOKA_13_ZAI_CD = value;
					OnPropertyChanged("HOKA_13_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他13 径
        /// </summary>
        [DataMember]
        public int? HOKA_13_KEI
		{
			// Returns null when unset.
			get { return _HOKA_13_KEI; }
			set
			{
				if (value != _HOKA_13_KEI)
				{
					_HOKA_13_KEI = value;
					OnPropertyChanged("HOKA_13_KEI");
				}
			}
		}

        /// <summary>
        /// その他13 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_13_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_13_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_13_LEN_SHIKI)
				{
					_HOKA_13_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他13 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_13_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_13_TEI_LEN_SHIKI)
				{
					_HOKA_13_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他13 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_13_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_13_TGT_LEN_SHIKI)
				{
					_HOKA_13_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他13 本数
        /// </summary>
        [DataMember]
        public int? HOKA_13_HON
		{
			// Returns null when unset.
			get { return _HOKA_13_HON; }
			set
			{
				if (value != _HOKA_13_HON)
				{
					_HOKA_13_HON = value;
					OnPropertyChanged("HOKA_13_HON");
				}
			}
		}

        /// <summary>
        /// その他13 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_13_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_13_PITCH_LEN_SHIKI)
				{
					_HOKA_13_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他13 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_13_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_13_PITCH_METER; }
			set
			{
				if (value != _HOKA_13_PITCH_METER)
				{
					_HOKA_13_PITCH_METER = value;
					OnPropertyChanged("HOKA_13_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他14 名称
        /// </summary>
        [DataMember]
        public string HOKA_14_NM
		{
			// Extra item 14.
			get { return _HOKA_14_NM; }
			set
			{
				if (value != _HOKA_14_NM)
				{
					_HOKA_14_NM = value;
					OnPropertyChanged("HOKA_14_NM");
				}
			}
		}

        /// <summary>
        /// その他14 材コード
        /// </summary>
        [DataMember]
        public string HOKA_14_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_14_ZAI_CD; }
			set
			{
				if (value != _HOKA_14_ZAI_CD)
				{
					_HOKA_14_ZAI_CD = value;
					OnPropertyChanged("HOKA_14_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他14 径
        /// </summary>
        [DataMember]
        public int? HOKA_14_KEI
		{
			// Returns null when unset.
			get { return _HOKA_14_KEI; }
			set
			{
				if (value != _HOKA_14_KEI)
				{
					_HOKA_14_KEI = value;
					OnPropertyChanged("HOKA_14_KEI");
				}
			}
		}

        /// <summary>
        /// その他14 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_14_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_14_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_14_LEN_SHIKI)
				{
					_HOKA_14_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他14 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_14_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_14_TEI_LEN_SHIKI)
				{
					_HOKA_14_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他14 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_14_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_14_TGT_LEN_SHIKI)
				{
					_HOKA_14_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他14 本数
        /// </summary>
        [DataMember]
        public int? HOKA_14_HON
		{
			// Returns null when unset.
			get { return _HOKA_14_HON; }
			set
			{
				if (value != _HOKA_14_HON)
				{
					_HOKA_14_HON = value;
					OnPropertyChanged("HOKA_14_HON");
				}
			}
		}

        /// <summary>
        /// その他14 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_14_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_14_PITCH_LEN_SHIKI)
				{
					_HOKA_14_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他14 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_14_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_14_PITCH_METER; }
			set
			{
				if (value != _HOKA_14_PITCH_METER)
				{
					_HOKA_14_PITCH_METER = value;
					OnPropertyChanged("HOKA_14_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他15 名称
        /// </summary>
        [DataMember]
        public string HOKA_15_NM
		{
			// Extra item 15.
			get { return _HOKA_15_NM; }
			set
			{
				if (value != _HOKA_15_NM)
				{
					_HOKA_15_NM = value;
					OnPropertyChanged("HOKA_15_NM");
				}
			}
		}

        /// <summary>
        /// その他15 材コード
        /// </summary>
        [DataMember]
        public string HOKA_15_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_15_ZAI_CD; }
			set
			{
				if (value != _HOKA_15_ZAI_CD)
				{
					_HOKA_15_ZAI_CD = value;
					OnPropertyChanged("HOKA_15_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他15 径
        /// </summary>
        [DataMember]
        public int? HOKA_15_KEI
		{
			// Returns null when unset.
			get { return _HOKA_15_KEI; }
			set
			{
				if (value != _HOKA_15_KEI)
				{
					_HOKA_15_KEI = value;
					OnPropertyChanged("HOKA_15_KEI");
				}
			}
		}

        /// <summary>
        /// その他15 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_15_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_15_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_15_LEN_SHIKI)
				{
					_HOKA_15_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他15 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_15_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_15_TEI_LEN_SHIKI)
				{
					_HOKA_15_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他15 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_15_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_15_TGT_LEN_SHIKI)
				{
					_HOKA_15_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他15 本数
        /// </summary>
        [DataMember]
        public int? HOKA_15_HON
		{
			// Returns null when unset.
			get { return _HOKA_15_HON; }
			set
			{
				if (value != _HOKA_15_HON)
				{
					_HOKA_15_HON = value;
					OnPropertyChanged("HOKA_15_HON");
				}
			}
		}

        /// <summary>
        /// その他15 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_15_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_15_PITCH_LEN_SHIKI)
				{
					_HOKA_15_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他15 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_15_PITCH_METER
		{
			// Returns null when unset.
			get { return _HOKA_15_PITCH_METER; }
			set
			{
				if (value != _HOKA_15_PITCH_METER)
				{
					_HOKA_15_PITCH_METER = value;
					OnPropertyChanged("HOKA_15_PITCH_METER");
				}
			}
		}

        /// <summary>
        /// その他16 名称
        /// </summary>
        [DataMember]
        public string HOKA_16_NM
		{
			// Extra item 16, the last numbered group.
			get { return _HOKA_16_NM; }
			set
			{
				if (value != _HOKA_16_NM)
				{
					_HOKA_16_NM = value;
					OnPropertyChanged("HOKA_16_NM");
				}
			}
		}

        /// <summary>
        /// その他16 材コード
        /// </summary>
        [DataMember]
        public string HOKA_16_ZAI_CD
		{
			// Returned as stored.
			get { return _HOKA_16_ZAI_CD; }
			set
			{
				if (value != _HOKA_16_ZAI_CD)
				{
					_HOKA_16_ZAI_CD = value;
					OnPropertyChanged("HOKA_16_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他16 径
        /// </summary>
        [DataMember]
        public int? HOKA_16_KEI
		{
			// Returns null when unset.
			get { return _HOKA_16_KEI; }
			set
			{
				if (value != _HOKA_16_KEI)
				{
					_HOKA_16_KEI = value;
					OnPropertyChanged("HOKA_16_KEI");
				}
			}
		}

        /// <summary>
        /// その他16 長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_16_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_16_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_16_LEN_SHIKI)
				{
					_HOKA_16_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他16 定着長計算式
        /// </summary>
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_16_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_16_TEI_LEN_SHIKI)
				{
					_HOKA_16_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他16 対象長計算式
        /// </summary>
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_16_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_16_TGT_LEN_SHIKI)
				{
					_HOKA_16_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他16 本数
        /// </summary>
        [DataMember]
        public int? HOKA_16_HON
		{
			// Returns null when unset.
			get { return _HOKA_16_HON; }
			set
			{
				if (value != _HOKA_16_HON)
				{
					_HOKA_16_HON = value;
					OnPropertyChanged("HOKA_16_HON");
				}
			}
		}

        /// <summary>
        /// その他16 ピッチ長さ計算式
        /// </summary>
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
		{
			// Formula text, stored as given.
			get { return _HOKA_16_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_16_PITCH_LEN_SHIKI)
				{
					_HOKA_16_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
				}
			}
		}

        /// <summary>
        /// その他16 ピッチ（ｍ）
        /// </summary>
        [DataMember]
        public decimal? HOKA_16_PITCH_METER
		{
			// Returns null when unset; like every decimal member, it treats 0.3 and 0.30 as equal
			// in the change test.
			get { return _HOKA_16_PITCH_METER; }
			set
			{
				if (value != _HOKA_16_PITCH_METER)
				{
					_HOKA_16_PITCH_METER = value;
					OnPropertyChanged("HOKA_16_PITCH_METER");
				}
			}
		}
		#endregion
	}
}

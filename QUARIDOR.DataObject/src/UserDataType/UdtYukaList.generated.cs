/*
 * Holds one row of floor-slab list data as several hundred nullable fields, each exposed through a
 * data-contract property whose setter compares the incoming value with the stored one, stores it
 * only when it differs, and then calls the inherited OnPropertyChanged with the property's name.
 * Data enters through the setters, whether from calling code or from the data-contract serializer,
 * and leaves through the getters. Nothing here computes quantities, parses the formula strings or
 * checks ranges. The four bool? flags are the only linked state: each flag's setter first writes a
 * 1-or-null marker into its matching _DISP property and then announces the flag itself. The _DISP
 * properties keep their own public setters, so a direct write to a marker stands until the next
 * real change of its flag replaces it.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 油化一覧情報ユーザーデータタイプ
    /// </summary>
    [DataContract()]
    public class UdtYukaList : KUserDataTypeBase
    {
        
    	/// <summary>
    	///更新者コード
    	/// </summary>
    	private string _UPDATE_CD;
    	
    	/// <summary>
    	///キー
    	/// </summary>
    	private int? _KEY;
    	
    	/// <summary>
    	///表示順
    	/// </summary>
    	private int? _HYOJI_JUN;
    	
    	/// <summary>
    	///行色
    	/// </summary>
    	private int? _ROW_COLOR;
    	
    	/// <summary>
    	///記号
    	/// </summary>
    	private string _KIGO;
    	
    	/// <summary>
    	///開コードＦ
    	/// </summary>
    	private string _BRIMENIX_CD_S;
    	
    	/// <summary>
    	///開コードＴ
    	/// </summary>
    	private string _BRIMENIX_CD_E;
    	
    	/// <summary>
    	///メモ
    	/// </summary>
    	private string _MEMO;
    	
    	/// <summary>
    	///コンクリ共同コード
    	/// </summary>
    	private string _CON_KYODO_CD;
    	
    	/// <summary>
    	///ＰＣ半断面コンクリ共同コード
    	/// </summary>
    	private string _HALF_PC_CON_KYODO_CD;
    	
    	/// <summary>
    	///型種別コード
    	/// </summary>
    	private string _KATASHU_CD;
    	
    	/// <summary>
    	///集計部位文字
    	/// </summary>
    	private string _SHUKEI_BUI_MOJI;
    	
    	/// <summary>
    	///記号印刷フラグ
    	/// </summary>
    	private bool? _KIGO_PRINT_FLG;
    	
    	/// <summary>
    	///部位文字
    	/// </summary>
    	private string _BUI_MOJI;
    	
    	/// <summary>
    	///油化種別区分
    	/// </summary>
    	private string _YUKA_SHUBETSU_KBN;
    	
    	/// <summary>
    	///圧
    	/// </summary>
    	private int? _ATSU;
    	
    	/// <summary>
    	///先端圧
    	/// </summary>
    	private int? _SENTAN_ATSU;
    	
    	/// <summary>
    	///かかり
    	/// </summary>
    	private int? _KAKARI;
    	
    	/// <summary>
    	///鋸歯区分
    	/// </summary>
    	private string _SWE_KBN;
    	
    	/// <summary>
    	///型指示区分
    	/// </summary>
    	private string _KATA_SHIJI_KBN;
    	
    	/// <summary>
    	///単ペン上梁単材料コード１
    	/// </summary>
    	private string _TANPEN_UWA_TAN_ZAI_CD_1;
    	
    	/// <summary>
    	///単ペン上梁単形状
    	/// </summary>
    	private int? _TANPEN_UWA_TAN_KEI_1;
    	
    	/// <summary>
    	///単ペン上梁単材料コード２
    	/// </summary>
    	private string _TANPEN_UWA_TAN_ZAI_CD_2;
    	
    	/// <summary>
    	///単ペン上梁単形状
    	/// </summary>
    	private int? _TANPEN_UWA_TAN_KEI_2;
    	
    	/// <summary>
    	///単ペン上梁単ピッチ
    	/// </summary>
    	private int? _TANPEN_UWA_TAN_PITCH;
    	
    	/// <summary>
    	///単ペン上梁中央材料コード１
    	/// </summary>
    	private string _TANPEN_UWA_CHUO_ZAI_CD_1;
    	
    	/// <summary>
    	///単ペン上梁中央形状
    	/// </summary>
    	private int? _TANPEN_UWA_CHUO_KEI_1;
    	
    	/// <summary>
    	///単ペン上梁中央材料コード２
    	/// </summary>
    	private string _TANPEN_UWA_CHUO_ZAI_CD_2;
    	
    	/// <summary>
    	///単ペン上梁中央形状
    	/// </summary>
    	private int? _TANPEN_UWA_CHUO_KEI_2;
    	
    	/// <summary>
    	///単ペン上梁中央ピッチ
    	/// </summary>
    	private int? _TANPEN_UWA_CHUO_PITCH;
    	
    	/// <summary>
    	///単ペン上梁裂材料コード１
    	/// </summary>
    	private string _TANPEN_UWA_CHURETSU_ZAI_CD_1;
    	
    	/// <summary>
    	///単ペン上梁裂形状
    	/// </summary>
    	private int? _TANPEN_UWA_CHURETSU_KEI_1;
    	
    	/// <summary>
    	///単ペン上梁裂材料コード２
    	/// </summary>
    	private string _TANPEN_UWA_CHURETSU_ZAI_CD_2;
    	
    	/// <summary>
    	///単ペン上梁裂形状
    	/// </summary>
    	private int? _TANPEN_UWA_CHURETSU_KEI_2;
    	
    	/// <summary>
    	///単ペン上梁裂ピッチ
    	/// </summary>
    	private int? _TANPEN_UWA_CHURETSU_PITCH;
    	
    	/// <summary>
    	///単ペン下梁単材料コード１
    	/// </summary>
    	private string _TANPEN_SHITA_TAN_ZAI_CD_1;
    	
    	/// <summary>
    	///単ペン下梁単形状
    	/// </summary>
    	private int? _TANPEN_SHITA_TAN_KEI_1;
    	
    	/// <summary>
    	///単ペン下梁単材料コード２
    	/// </summary>
    	private string _TANPEN_SHITA_TAN_ZAI_CD_2;
    	
    	/// <summary>
    	///単ペン下梁単形状
    	/// </summary>
    	private int? _TANPEN_SHITA_TAN_KEI_2;
    	
    	/// <summary>
    	///単ペン下梁単ピッチ
    	/// </summary>
    	private int? _TANPEN_SHITA_TAN_PITCH;
    	
    	/// <summary>
    	///単ペン下梁中央材料コード１
    	/// </summary>
    	private string _TANPEN_SHITA_CHUO_ZAI_CD_1;
    	
    	/// <summary>
    	///単ペン下梁中央形状
    	/// </summary>
    	private int? _TANPEN_SHITA_CHUO_KEI_1;
    	
    	/// <summary>
    	///単ペン下梁中央材料コード２
    	/// </summary>
    	private string _TANPEN_SHITA_CHUO_ZAI_CD_2;
    	
    	/// <summary>
    	///単ペン下梁中央形状
    	/// </summary>
    	private int? _TANPEN_SHITA_CHUO_KEI_2;
    	
    	/// <summary>
    	///単ペン下梁中央ピッチ
    	/// </summary>
    	private int? _TANPEN_SHITA_CHUO_PITCH;
    	
    	/// <summary>
    	///単ペン下梁裂材料コード１
    	/// </summary>
    	private string _TANPEN_SHITA_CHURETSU_ZAI_CD_1;
    	
    	/// <summary>
    	///単ペン下梁裂形状
    	/// </summary>
    	private int? _TANPEN_SHITA_CHURETSU_KEI_1;
    	
    	/// <summary>
    	///単ペン下梁裂材料コード２
    	/// </summary>
    	private string _TANPEN_SHITA_CHURETSU_ZAI_CD_2;
    	
    	/// <summary>
    	///単ペン下梁裂形状
    	/// </summary>
    	private int? _TANPEN_SHITA_CHURETSU_KEI_2;
    	
    	/// <summary>
    	///単ペン下梁裂ピッチ
    	/// </summary>
    	private int? _TANPEN_SHITA_CHURETSU_PITCH;
    	
    	/// <summary>
    	///調ペン上梁単材料コード１
    	/// </summary>
    	private string _CHOHEN_UWA_TAN_ZAI_CD_1;
    	
    	/// <summary>
    	///調ペン上梁単形状
    	/// </summary>
    	private int? _CHOHEN_UWA_TAN_KEI_1;
    	
    	/// <summary>
    	///調ペン上梁単材料コード２
    	/// </summary>
    	private string _CHOHEN_UWA_TAN_ZAI_CD_2;
    	
    	/// <summary>
    	///調ペン上梁単形状
    	/// </summary>
    	private int? _CHOHEN_UWA_TAN_KEI_2;
    	
    	/// <summary>
    	///調ペン上梁単ピッチ
    	/// </summary>
    	private int? _CHOHEN_UWA_TAN_PITCH;
    	
    	/// <summary>
    	///調ペン上梁中央材料コード１
    	/// </summary>
    	private string _CHOHEN_UWA_CHUO_ZAI_CD_1;
    	
    	/// <summary>
    	///調ペン上梁中央形状
    	/// </summary>
    	private int? _CHOHEN_UWA_CHUO_KEI_1;
    	
    	/// <summary>
    	///調ペン上梁中央材料コード２
    	/// </summary>
    	private string _CHOHEN_UWA_CHUO_ZAI_CD_2;
    	
    	/// <summary>
    	///調ペン上梁中央形状
    	/// </summary>
    	private int? _CHOHEN_UWA_CHUO_KEI_2;
    	
    	/// <summary>
    	///調ペン上梁中央ピッチ
    	/// </summary>
    	private int? _CHOHEN_UWA_CHUO_PITCH;
    	
    	/// <summary>
    	///調ペン上梁裂材料コード１
    	/// </summary>
    	private string _CHOHEN_UWA_CHURETSU_ZAI_CD_1;
    	
    	/// <summary>
    	///調ペン上梁裂形状
    	/// </summary>
    	private int? _CHOHEN_UWA_CHURETSU_KEI_1;
    	
    	/// <summary>
    	///調ペン上梁裂材料コード２
    	/// </summary>
    	private string _CHOHEN_UWA_CHURETSU_ZAI_CD_2;
    	
    	/// <summary>
    	///調ペン上梁裂形状
    	/// </summary>
    	private int? _CHOHEN_UWA_CHURETSU_KEI_2;
    	
    	/// <summary>
    	///調ペン上梁裂ピッチ
    	/// </summary>
    	private int? _CHOHEN_UWA_CHURETSU_PITCH;
    	
    	/// <summary>
    	///調ペン下梁単材料コード１
    	/// </summary>
    	private string _CHOHEN_SHITA_TAN_ZAI_CD_1;
    	
    	/// <summary>
    	///調ペン下梁単形状
    	/// </summary>
    	private int? _CHOHEN_SHITA_TAN_KEI_1;
    	
    	/// <summary>
    	///調ペン下梁単材料コード２
    	/// </summary>
    	private string _CHOHEN_SHITA_TAN_ZAI_CD_2;
    	
    	/// <summary>
    	///調ペン下梁単形状
    	/// </summary>
    	private int? _CHOHEN_SHITA_TAN_KEI_2;
    	
    	/// <summary>
    	///調ペン下梁単ピッチ
    	/// </summary>
    	private int? _CHOHEN_SHITA_TAN_PITCH;
    	
    	/// <summary>
    	///調ペン下梁中央材料コード１
    	/// </summary>
    	private string _CHOHEN_SHITA_CHUO_ZAI_CD_1;
    	
    	/// <summary>
    	///調ペン下梁中央形状
    	/// </summary>
    	private int? _CHOHEN_SHITA_CHUO_KEI_1;
    	
    	/// <summary>
    	///調ペン下梁中央材料コード２
    	/// </summary>
    	private string _CHOHEN_SHITA_CHUO_ZAI_CD_2;
    	
    	/// <summary>
    	///調ペン下梁中央形状
    	/// </summary>
    	private int? _CHOHEN_SHITA_CHUO_KEI_2;
    	
    	/// <summary>
    	///調ペン下梁中央ピッチ
    	/// </summary>
    	private int? _CHOHEN_SHITA_CHUO_PITCH;
    	
    	/// <summary>
    	///調ペン下梁裂材料コード１
    	/// </summary>
    	private string _CHOHEN_SHITA_CHURETSU_ZAI_CD_1;
    	
    	/// <summary>
    	///調ペン下梁裂形状
    	/// </summary>
    	private int? _CHOHEN_SHITA_CHURETSU_KEI_1;
    	
    	/// <summary>
    	///調ペン下梁裂材料コード２
    	/// </summary>
    	private string _CHOHEN_SHITA_CHURETSU_ZAI_CD_2;
    	
    	/// <summary>
    	///調ペン下梁裂形状
    	/// </summary>
    	private int? _CHOHEN_SHITA_CHURETSU_KEI_2;
    	
    	/// <summary>
    	///調ペン下梁裂ピッチ
    	/// </summary>
    	private int? _CHOHEN_SHITA_CHURETSU_PITCH;
    	
    	/// <summary>
    	///デッキ厚圧
    	/// </summary>
    	private int? _DECK_GEN_ATSU;
    	
    	/// <summary>
    	///おむにあ圧
    	/// </summary>
    	private int? _OMNIA_ATSU;
    	
    	/// <summary>
    	///構造土間フラグ
    	/// </summary>
    	private bool? _KOZO_DOMA_FLG;
    	
    	/// <summary>
    	///Ｅ幅フラグ
    	/// </summary>
    	private bool? _E_HANI_FLG;
    	
    	/// <summary>
    	///単寸法
    	/// </summary>
    	private string _TAN_SUNPO;
    	
    	/// <summary>
    	///ワイヤーコード
    	/// </summary>
    	private string _WIRE_CD;
    	
    	/// <summary>
    	///受有無区分
    	/// </summary>
    	private string _UKE_UMU_KBN;
    	
    	/// <summary>
    	///受材料コード
    	/// </summary>
    	private string _UKE_ZAI_CD;
    	
    	/// <summary>
    	///受形状
    	/// </summary>
    	private int? _UKE_KEI;
    	
    	/// <summary>
    	///型保梁材料コード
    	/// </summary>
    	private string _KATA_HOKYO_ZAI_CD;
    	
    	/// <summary>
    	///型保梁形状
    	/// </summary>
    	private int? _KATA_HOKYO_KEI;
    	
    	/// <summary>
    	///型保梁本数
    	/// </summary>
    	private int? _KATA_HOKYO_HON;
    	
    	/// <summary>
    	///型金付与フラグ
    	/// </summary>
    	private bool? _KATAKIN_FUYO_FLG;
    	
    	/// <summary>
    	///型上端定尺式
    	/// </summary>
    	private string _KATA_UWA_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///幅留区分
    	/// </summary>
    	private string _HABADOME_KBN;
    	
    	/// <summary>
    	///幅留材料コード
    	/// </summary>
    	private string _HABADOME_ZAI_CD;
    	
    	/// <summary>
    	///幅留形状
    	/// </summary>
    	private int? _HABADOME_KEI;
    	
    	/// <summary>
    	///幅留ピッチ
    	/// </summary>
    	private int? _HABADOME_PITCH;
    	
    	/// <summary>
    	///単ペン繁地型状区分
    	/// </summary>
    	private string _TANPEN_HANCHI_KEIJO_KBN;
    	
    	/// <summary>
    	///単ペン繁地整
    	/// </summary>
    	private int? _TANPEN_HANCHI_SEI;
    	
    	/// <summary>
    	///単ペン繁地長
    	/// </summary>
    	private int? _TANPEN_HANCHI_LEN;
    	
    	/// <summary>
    	///単ペン繁地蛇筋材料コード１
    	/// </summary>
    	private string _TANPEN_HANCHI_SHAKIN_ZAI_CD_1;
    	
    	/// <summary>
    	///単ペン繁地蛇筋形状
    	/// </summary>
    	private int? _TANPEN_HANCHI_SHAKIN_KEI_1;
    	
    	/// <summary>
    	///単ペン繁地蛇筋材料コード２
    	/// </summary>
    	private string _TANPEN_HANCHI_SHAKIN_ZAI_CD_2;
    	
    	/// <summary>
    	///単ペン繁地蛇筋形状
    	/// </summary>
    	private int? _TANPEN_HANCHI_SHAKIN_KEI_2;
    	
    	/// <summary>
    	///単ペン繁地蛇筋ピッチ
    	/// </summary>
    	private int? _TANPEN_HANCHI_SHAKIN_PITCH;
    	
    	/// <summary>
    	///単ペン繁地繋ぎ材料コード１
    	/// </summary>
    	private string _TANPEN_HANCHI_TSUNAGI_ZAI_CD_1;
    	
    	/// <summary>
    	///単ペン繁地繋ぎ形状
    	/// </summary>
    	private int? _TANPEN_HANCHI_TSUNAGI_KEI_1;
    	
    	/// <summary>
    	///単ペン繁地繋ぎ本数
    	/// </summary>
    	private int? _TANPEN_HANCHI_TSUNAGI_HON_1;
    	
    	/// <summary>
    	///単ペン繁地繋ぎ材料コード２
    	/// </summary>
    	private string _TANPEN_HANCHI_TSUNAGI_ZAI_CD_2;
    	
    	/// <summary>
    	///単ペン繁地繋ぎ形状
    	/// </summary>
    	private int? _TANPEN_HANCHI_TSUNAGI_KEI_2;
    	
    	/// <summary>
    	///単ペン繁地繋ぎ本数
    	/// </summary>
    	private int? _TANPEN_HANCHI_TSUNAGI_HON_2;
    	
    	/// <summary>
    	///調ペン繁地型状区分
    	/// </summary>
    	private string _CHOHEN_HANCHI_KEIJO_KBN;
    	
    	/// <summary>
    	///調ペン繁地整
    	/// </summary>
    	private int? _CHOHEN_HANCHI_SEI;
    	
    	/// <summary>
    	///調ペン繁地長
    	/// </summary>
    	private int? _CHOHEN_HANCHI_LEN;
    	
    	/// <summary>
    	///調ペン繁地蛇筋材料コード１
    	/// </summary>
    	private string _CHOHEN_HANCHI_SHAKIN_ZAI_CD_1;
    	
    	/// <summary>
    	///調ペン繁地蛇筋形状
    	/// </summary>
    	private int? _CHOHEN_HANCHI_SHAKIN_KEI_1;
    	
    	/// <summary>
    	///調ペン繁地蛇筋材料コード２
    	/// </summary>
    	private string _CHOHEN_HANCHI_SHAKIN_ZAI_CD_2;
    	
    	/// <summary>
    	///調ペン繁地蛇筋形状
    	/// </summary>
    	private int? _CHOHEN_HANCHI_SHAKIN_KEI_2;
    	
    	/// <summary>
    	///調ペン繁地蛇筋ピッチ
    	/// </summary>
    	private int? _CHOHEN_HANCHI_SHAKIN_PITCH;
    	
    	/// <summary>
    	///調ペン繁地繋ぎ材料コード１
    	/// </summary>
    	private string _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1;
    	
    	/// <summary>
    	///調ペン繁地繋ぎ形状
    	/// </summary>
    	private int? _CHOHEN_HANCHI_TSUNAGI_KEI_1;
    	
    	/// <summary>
    	///調ペン繁地繋ぎ本数
    	/// </summary>
    	private int? _CHOHEN_HANCHI_TSUNAGI_HON_1;
    	
    	/// <summary>
    	///調ペン繁地繋ぎ材料コード２
    	/// </summary>
    	private string _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2;
    	
    	/// <summary>
    	///調ペン繁地繋ぎ形状
    	/// </summary>
    	private int? _CHOHEN_HANCHI_TSUNAGI_KEI_2;
    	
    	/// <summary>
    	///調ペン繁地繋ぎ本数
    	/// </summary>
    	private int? _CHOHEN_HANCHI_TSUNAGI_HON_2;
    	
    	/// <summary>
    	///その他１名称
    	/// </summary>
    	private string _HOKA_1_NM;
    	
    	/// <summary>
    	///その他１材料コード
    	/// </summary>
    	private string _HOKA_1_ZAI_CD;
    	
    	/// <summary>
    	///その他１形状
    	/// </summary>
    	private int? _HOKA_1_KEI;
    	
    	/// <summary>
    	///その他１長式
    	/// </summary>
    	private string _HOKA_1_LEN_SHIKI;
    	
    	/// <summary>
    	///その他１定尺式
    	/// </summary>
    	private string _HOKA_1_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他１対象式
    	/// </summary>
    	private string _HOKA_1_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他１本数
    	/// </summary>
    	private int? _HOKA_1_HON;
    	
    	/// <summary>
    	///その他１ピッチ長式
    	/// </summary>
    	private string _HOKA_1_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他１ピッチ
    	/// </summary>
    	private int? _HOKA_1_PITCH;
    	
    	/// <summary>
    	///その他２名称
    	/// </summary>
    	private string _HOKA_2_NM;
    	
    	/// <summary>
    	///その他２材料コード
    	/// </summary>
    	private string _HOKA_2_ZAI_CD;
    	
    	/// <summary>
    	///その他２形状
    	/// </summary>
    	private int? _HOKA_2_KEI;
    	
    	/// <summary>
    	///その他２長式
    	/// </summary>
    	private string _HOKA_2_LEN_SHIKI;
    	
    	/// <summary>
    	///その他２定尺式
    	/// </summary>
    	private string _HOKA_2_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他２対象式
    	/// </summary>
    	private string _HOKA_2_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他２本数
    	/// </summary>
    	private int? _HOKA_2_HON;
    	
    	/// <summary>
    	///その他２ピッチ長式
    	/// </summary>
    	private string _HOKA_2_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他２ピッチ
    	/// </summary>
    	private int? _HOKA_2_PITCH;
    	
    	/// <summary>
    	///その他３名称
    	/// </summary>
    	private string _HOKA_3_NM;
    	
    	/// <summary>
    	///その他３材料コード
    	/// </summary>
    	private string _HOKA_3_ZAI_CD;
    	
    	/// <summary>
    	///その他３形状
    	/// </summary>
    	private int? _HOKA_3_KEI;
    	
    	/// <summary>
    	///その他３長式
    	/// </summary>
    	private string _HOKA_3_LEN_SHIKI;
    	
    	/// <summary>
    	///その他３定尺式
    	/// </summary>
    	private string _HOKA_3_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他３対象式
    	/// </summary>
    	private string _HOKA_3_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他３本数
    	/// </summary>
    	private int? _HOKA_3_HON;
    	
    	/// <summary>
    	///その他３ピッチ長式
    	/// </summary>
    	private string _HOKA_3_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他３ピッチ
    	/// </summary>
    	private int? _HOKA_3_PITCH;
    	
    	/// <summary>
    	///その他４名称
    	/// </summary>
    	private string _HOKA_4_NM;
    	
    	/// <summary>
    	///その他４材料コード
    	/// </summary>
    	private string _HOKA_4_ZAI_CD;
    	
    	/// <summary>
    	///その他４形状
    	/// </summary>
    	private int? _HOKA_4_KEI;
    	
    	/// <summary>
    	///その他４長式
    	/// </summary>
    	private string _HOKA_4_LEN_SHIKI;
    	
    	/// <summary>
    	///その他４定尺式
    	/// </summary>
    	private string _HOKA_4_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他４対象式
    	/// </summary>
    	private string _HOKA_4_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他４本数
    	/// </summary>
    	private int? _HOKA_4_HON;
    	
    	/// <summary>
    	///その他４ピッチ長式
    	/// </summary>
    	private string _HOKA_4_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他４ピッチ
    	/// </summary>
    	private int? _HOKA_4_PITCH;
    	
    	/// <summary>
    	///整列順
    	/// </summary>
    	private int? _SEQ;
    	
    	/// <summary>
    	///記号印刷フラグ表示
    	/// </summary>
    	private int? _KIGO_PRINT_FLG_DISP;
    	
    	/// <summary>
    	///構造土間フラグ表示
    	/// </summary>
    	private int? _KOZO_DOMA_FLG_DISP;
    	
    	/// <summary>
    	///Ｅ幅フラグ表示
    	/// </summary>
    	private int? _E_HANI_FLG_DISP;
    	
    	/// <summary>
    	///型金付与フラグ表示
    	/// </summary>
    	private int? _KATAKIN_FUYO_FLG_DISP;
    	
    	/// <summary>
    	///単ペン新寸法
    	/// </summary>
    	private int? _TANPEN_SHIN_SUNPO;
    	
    	/// <summary>
    	///調ペン新寸法
    	/// </summary>
    	private int? _CHOHEN_SHIN_SUNPO;
    	
    	/// <summary>
    	///単ペン内寸法
    	/// </summary>
    	private int? _TANPEN_UCHI_SUNPO;
    	
    	/// <summary>
    	///調ペン内寸法
    	/// </summary>
    	private int? _CHOHEN_UCHI_SUNPO;
    	
    	/// <summary>
    	///単ペン数(単ペン材料コード算出用)
    	/// </summary>
    	private int? _TANPEN_SU;
    	
    	/// <summary>
    	///調ペン数(調ペン材料コード算出用)
    	/// </summary>
    	private int? _CHOHEN_SU;
    	
    	/// <summary>
    	///その他1コン共同コード
    	/// </summary>
    	private string _HOKA_1_CON_KYODO_CD;
    	
    	/// <summary>
    	///その他1コンマイナス指示
    	/// </summary>
    	private string _HOKA_1_CON_MINUS_SHIJI;
    	
    	/// <summary>
    	///その他1コン高さ式
    	/// </summary>
    	private string _HOKA_1_CON_TAKASA_SHIKI;
    	
    	/// <summary>
    	///その他1コン幅式
    	/// </summary>
    	private string _HOKA_1_CON_HABA_SHIKI;
    	
    	/// <summary>
    	///その他1コン長式
    	/// </summary>
    	private string _HOKA_1_CON_LEN_SHIKI;
    	
    	/// <summary>
    	///その他1コン箇所
    	/// </summary>
    	private int? _HOKA_1_CON_KASHO;
    	
    	/// <summary>
    	///その他2コン共同コード
    	/// </summary>
    	private string _HOKA_2_CON_KYODO_CD;
    	
    	/// <summary>
    	///その他2コンマイナス指示
    	/// </summary>
    	private string _HOKA_2_CON_MINUS_SHIJI;
    	
    	/// <summary>
    	///その他2コン高さ式
    	/// </summary>
    	private string _HOKA_2_CON_TAKASA_SHIKI;
    	
    	/// <summary>
    	///その他2コン幅式
    	/// </summary>
    	private string _HOKA_2_CON_HABA_SHIKI;
    	
    	/// <summary>
    	///その他2コン長式
    	/// </summary>
    	private string _HOKA_2_CON_LEN_SHIKI;
    	
    	/// <summary>
    	///その他2コン箇所
    	/// </summary>
    	private int? _HOKA_2_CON_KASHO;
    	
    	/// <summary>
    	///その他3コン共同コード
    	/// </summary>
    	private string _HOKA_3_CON_KYODO_CD;
    	
    	/// <summary>
    	///その他3コンマイナス指示
    	/// </summary>
    	private string _HOKA_3_CON_MINUS_SHIJI;
    	
    	/// <summary>
    	///その他3コン高さ式
    	/// </summary>
    	private string _HOKA_3_CON_TAKASA_SHIKI;
    	
    	/// <summary>
    	///その他3コン幅式
    	/// </summary>
    	private string _HOKA_3_CON_HABA_SHIKI;
    	
    	/// <summary>
    	///その他3コン長式
    	/// </summary>
    	private string _HOKA_3_CON_LEN_SHIKI;
    	
    	/// <summary>
    	///その他3コン箇所
    	/// </summary>
    	private int? _HOKA_3_CON_KASHO;
    	
    	/// <summary>
    	///その他4コン共同コード
    	/// </summary>
    	private string _HOKA_4_CON_KYODO_CD;
    	
    	/// <summary>
    	///その他4コンマイナス指示
    	/// </summary>
    	private string _HOKA_4_CON_MINUS_SHIJI;
    	
    	/// <summary>
    	///その他4コン高さ式
    	/// </summary>
    	private string _HOKA_4_CON_TAKASA_SHIKI;
    	
    	/// <summary>
    	///その他4コン幅式
    	/// </summary>
    	private string _HOKA_4_CON_HABA_SHIKI;
    	
    	/// <summary>
    	///その他4コン長式
    	/// </summary>
    	private string _HOKA_4_CON_LEN_SHIKI;
    	
    	/// <summary>
    	///その他4コン箇所
    	/// </summary>
    	private int? _HOKA_4_CON_KASHO;
    	
    	/// <summary>
    	///その他1型枠型種別コード
    	/// </summary>
    	private string _HOKA_1_KATASHU_CD;
    	
    	/// <summary>
    	///その他1枠マイナス指示
    	/// </summary>
    	private string _HOKA_1_WAKU_MINUS_SHIJI;
    	
    	/// <summary>
    	///その他1枠幅式
    	/// </summary>
    	private string _HOKA_1_WAKU_HABA_SHIKI;
    	
    	/// <summary>
    	///その他1枠長式
    	/// </summary>
    	private string _HOKA_1_WAKU_LEN_SHIKI;
    	
    	/// <summary>
    	///その他1枠箇所
    	/// </summary>
    	private int? _HOKA_1_WAKU_KASHO;
    	
    	/// <summary>
    	///その他2型枠型種別コード
    	/// </summary>
    	private string _HOKA_2_KATASHU_CD;
    	
    	/// <summary>
    	///その他2枠マイナス指示
    	/// </summary>
    	private string _HOKA_2_WAKU_MINUS_SHIJI;
    	
    	/// <summary>
    	///その他2枠幅式
    	/// </summary>
    	private string _HOKA_2_WAKU_HABA_SHIKI;
    	
    	/// <summary>
    	///その他2枠長式
    	/// </summary>
    	private string _HOKA_2_WAKU_LEN_SHIKI;
    	
    	/// <summary>
    	///その他2枠箇所
    	/// </summary>
    	private int? _HOKA_2_WAKU_KASHO;
    	
    	/// <summary>
    	///その他3型枠型種別コード
    	/// </summary>
    	private string _HOKA_3_KATASHU_CD;
    	
    	/// <summary>
    	///その他3枠マイナス指示
    	/// </summary>
    	private string _HOKA_3_WAKU_MINUS_SHIJI;
    	
    	/// <summary>
    	///その他3枠幅式
    	/// </summary>
    	private string _HOKA_3_WAKU_HABA_SHIKI;
    	
    	/// <summary>
    	///その他3枠長式
    	/// </summary>
    	private string _HOKA_3_WAKU_LEN_SHIKI;
    	
    	/// <summary>
    	///その他3枠箇所
    	/// </summary>
    	private int? _HOKA_3_WAKU_KASHO;
    	
    	/// <summary>
    	///その他4型枠型種別コード
    	/// </summary>
    	private string _HOKA_4_KATASHU_CD;
    	
    	/// <summary>
    	///その他4枠マイナス指示
    	/// </summary>
    	private string _HOKA_4_WAKU_MINUS_SHIJI;
    	
    	/// <summary>
    	///その他4枠幅式
    	/// </summary>
    	private string _HOKA_4_WAKU_HABA_SHIKI;
    	
    	/// <summary>
    	///その他4枠長式
    	/// </summary>
    	private string _HOKA_4_WAKU_LEN_SHIKI;
    	
    	/// <summary>
    	///その他4枠箇所
    	/// </summary>
    	private int? _HOKA_4_WAKU_KASHO;
    	
    	/// <summary>
    	///その他５名称
    	/// </summary>
    	private string _HOKA_5_NM;
    	
    	/// <summary>
    	///その他５材料コード
    	/// </summary>
    	private string _HOKA_5_ZAI_CD;
    	
    	/// <summary>
    	///その他５形状
    	/// </summary>
    	private int? _HOKA_5_KEI;
    	
    	/// <summary>
    	///その他５長式
    	/// </summary>
    	private string _HOKA_5_LEN_SHIKI;
    	
    	/// <summary>
    	///その他５定尺式
    	/// </summary>
    	private string _HOKA_5_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他５対象式
    	/// </summary>
    	private string _HOKA_5_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他５本数
    	/// </summary>
    	private int? _HOKA_5_HON;
    	
    	/// <summary>
    	///その他５ピッチ長式
    	/// </summary>
    	private string _HOKA_5_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他５ピッチ
    	/// </summary>
    	private int? _HOKA_5_PITCH;
    	
    	/// <summary>
    	///その他６名称
    	/// </summary>
    	private string _HOKA_6_NM;
    	
    	/// <summary>
    	///その他６材料コード
    	/// </summary>
    	private string _HOKA_6_ZAI_CD;
    	
    	/// <summary>
    	///その他６形状
    	/// </summary>
    	private int? _HOKA_6_KEI;
    	
    	/// <summary>
    	///その他６長式
    	/// </summary>
    	private string _HOKA_6_LEN_SHIKI;
    	
    	/// <summary>
    	///その他６定尺式
    	/// </summary>
    	private string _HOKA_6_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他６対象式
    	/// </summary>
    	private string _HOKA_6_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他６本数
    	/// </summary>
    	private int? _HOKA_6_HON;
    	
    	/// <summary>
    	///その他６ピッチ長式
    	/// </summary>
    	private string _HOKA_6_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他６ピッチ
    	/// </summary>
    	private int? _HOKA_6_PITCH;
    	
    	/// <summary>
    	///その他７名称
    	/// </summary>
    	private string _HOKA_7_NM;
    	
    	/// <summary>
    	///その他７材料コード
    	/// </summary>
    	private string _HOKA_7_ZAI_CD;
    	
    	/// <summary>
    	///その他７形状
    	/// </summary>
    	private int? _HOKA_7_KEI;
    	
    	/// <summary>
    	///その他７長式
    	/// </summary>
    	private string _HOKA_7_LEN_SHIKI;
    	
    	/// <summary>
    	///その他７定尺式
    	/// </summary>
    	private string _HOKA_7_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他７対象式
    	/// </summary>
    	private string _HOKA_7_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他７本数
    	/// </summary>
    	private int? _HOKA_7_HON;
    	
    	/// <summary>
    	///その他７ピッチ長式
    	/// </summary>
    	private string _HOKA_7_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他７ピッチ
    	/// </summary>
    	private int? _HOKA_7_PITCH;
    	
    	/// <summary>
    	///その他８名称
    	/// </summary>
    	private string _HOKA_8_NM;
    	
    	/// <summary>
    	///その他８材料コード
    	/// </summary>
    	private string _HOKA_8_ZAI_CD;
    	
    	/// <summary>
    	///その他８形状
    	/// </summary>
    	private int? _HOKA_8_KEI;
    	
    	/// <summary>
    	///その他８長式
    	/// </summary>
    	private string _HOKA_8_LEN_SHIKI;
    	
    	/// <summary>
    	///その他８定尺式
    	/// </summary>
    	private string _HOKA_8_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他８対象式
    	/// </summary>
    	private string _HOKA_8_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他８本数
    	/// </summary>
    	private int? _HOKA_8_HON;
    	
    	/// <summary>
    	///その他８ピッチ長式
    	/// </summary>
    	private string _HOKA_8_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他８ピッチ
    	/// </summary>
    	private int? _HOKA_8_PITCH;
    	
    	/// <summary>
    	///その他９名称
    	/// </summary>
    	private string _HOKA_9_NM;
    	
    	/// <summary>
    	///その他９材料コード
    	/// </summary>
    	private string _HOKA_9_ZAI_CD;
    	
    	/// <summary>
    	///その他９形状
    	/// </summary>
    	private int? _HOKA_9_KEI;
    	
    	/// <summary>
    	///その他９長式
    	/// </summary>
    	private string _HOKA_9_LEN_SHIKI;
    	
    	/// <summary>
    	///その他９定尺式
    	/// </summary>
    	private string _HOKA_9_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他９対象式
    	/// </summary>
    	private string _HOKA_9_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他９本数
    	/// </summary>
    	private int? _HOKA_9_HON;
    	
    	/// <summary>
    	///その他９ピッチ長式
    	/// </summary>
    	private string _HOKA_9_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他９ピッチ
    	/// </summary>
    	private int? _HOKA_9_PITCH;
    	
    	/// <summary>
    	///その他10名称
    	/// </summary>
    	private string _HOKA_10_NM;
    	
    	/// <summary>
    	///その他10材料コード
    	/// </summary>
    	private string _HOKA_10_ZAI_CD;
    	
    	/// <summary>
    	///その他10形状
    	/// </summary>
    	private int? _HOKA_10_KEI;
    	
    	/// <summary>
    	///その他10長式
    	/// </summary>
    	private string _HOKA_10_LEN_SHIKI;
    	
    	/// <summary>
    	///その他10定尺式
    	/// </summary>
    	private string _HOKA_10_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他10対象式
    	/// </summary>
    	private string _HOKA_10_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他10本数
    	/// </summary>
    	private int? _HOKA_10_HON;
    	
    	/// <summary>
    	///その他10ピッチ長式
    	/// </summary>
    	private string _HOKA_10_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他10ピッチ
    	/// </summary>
    	private int? _HOKA_10_PITCH;
    	
    	/// <summary>
    	///その他11名称
    	/// </summary>
    	private string _HOKA_11_NM;
    	
    	/// <summary>
    	///その他11材料コード
    	/// </summary>
    	private string _HOKA_11_ZAI_CD;
    	
    	/// <summary>
    	///その他11形状
    	/// </summary>
    	private int? _HOKA_11_KEI;
    	
    	/// <summary>
    	///その他11長式
    	/// </summary>
    	private string _HOKA_11_LEN_SHIKI;
    	
    	/// <summary>
    	///その他11定尺式
    	/// </summary>
    	private string _HOKA_11_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他11対象式
    	/// </summary>
    	private string _HOKA_11_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他11本数
    	/// </summary>
    	private int? _HOKA_11_HON;
    	
    	/// <summary>
    	///その他11ピッチ長式
    	/// </summary>
    	private string _HOKA_11_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他11ピッチ
    	/// </summary>
    	private int? _HOKA_11_PITCH;
    	
    	/// <summary>
    	///その他12名称
    	/// </summary>
    	private string _HOKA_12_NM;
    	
    	/// <summary>
    	///その他12材料コード
    	/// </summary>
    	private string _HOKA_12_ZAI_CD;
    	
    	/// <summary>
    	///その他12形状
    	/// </summary>
    	private int? _HOKA_12_KEI;
    	
    	/// <summary>
    	///その他12長式
    	/// </summary>
    	private string _HOKA_12_LEN_SHIKI;
    	
    	/// <summary>
    	///その他12定尺式
    	/// </summary>
    	private string _HOKA_12_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他12対象式
    	/// </summary>
    	private string _HOKA_12_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他12本数
    	/// </summary>
    	private int? _HOKA_12_HON;
    	
    	/// <summary>
    	///その他12ピッチ長式
    	/// </summary>
    	private string _HOKA_12_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他12ピッチ
    	/// </summary>
    	private int? _HOKA_12_PITCH;
    	
    	/// <summary>
    	///その他13名称
    	/// </summary>
    	private string _HOKA_13_NM;
    	
    	/// <summary>
    	///その他13材料コード
    	/// </summary>
    	private string _HOKA_13_ZAI_CD;
    	
    	/// <summary>
    	///その他13形状
    	/// </summary>
    	private int? _HOKA_13_KEI;
    	
    	/// <summary>
    	///その他13長式
    	/// </summary>
    	private string _HOKA_13_LEN_SHIKI;
    	
    	/// <summary>
    	///その他13定尺式
    	/// </summary>
    	private string _HOKA_13_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他13対象式
    	/// </summary>
    	private string _HOKA_13_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他13本数
    	/// </summary>
    	private int? _HOKA_13_HON;
    	
    	/// <summary>
    	///その他13ピッチ長式
    	/// </summary>
    	private string _HOKA_13_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他13ピッチ
    	/// </summary>
    	private int? _HOKA_13_PITCH;
    	
    	/// <summary>
    	///その他14名称
    	/// </summary>
    	private string _HOKA_14_NM;
    	
    	/// <summary>
    	///その他14材料コード
    	/// </summary>
    	private string _HOKA_14_ZAI_CD;
    	
    	/// <summary>
    	///その他14形状
    	/// </summary>
    	private int? _HOKA_14_KEI;
    	
    	/// <summary>
    	///その他14長式
    	/// </summary>
    	private string _HOKA_14_LEN_SHIKI;
    	
    	/// <summary>
    	///その他14定尺式
    	/// </summary>
    	private string _HOKA_14_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他14対象式
    	/// </summary>
    	private string _HOKA_14_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他14本数
    	/// </summary>
    	private int? _HOKA_14_HON;
    	
    	/// <summary>
    	///その他14ピッチ長式
    	/// </summary>
    	private string _HOKA_14_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他14ピッチ
    	/// </summary>
    	private int? _HOKA_14_PITCH;
    	
    	/// <summary>
    	///その他15名称
    	/// </summary>
    	private string _HOKA_15_NM;
    	
    	/// <summary>
    	///その他15材料コード
    	/// </summary>
    	private string _HOKA_15_ZAI_CD;
    	
    	/// <summary>
    	///その他15形状
    	/// </summary>
    	private int? _HOKA_15_KEI;
    	
    	/// <summary>
    	///その他15長式
    	/// </summary>
    	private string _HOKA_15_LEN_SHIKI;
    	
    	/// <summary>
    	///その他15定尺式
    	/// </summary>
    	private string _HOKA_15_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他15対象式
    	/// </summary>
    	private string _HOKA_15_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他15本数
    	/// </summary>
    	private int? _HOKA_15_HON;
    	
    	/// <summary>
    	///その他15ピッチ長式
    	/// </summary>
    	private string _HOKA_15_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他15ピッチ
    	/// </summary>
    	private int? _HOKA_15_PITCH;
    	
    	/// <summary>
    	///その他16名称
    	/// </summary>
    	private string _HOKA_16_NM;
    	
    	/// <summary>
    	///その他16材料コード
    	/// </summary>
    	private string _HOKA_16_ZAI_CD;
    	
    	/// <summary>
    	///その他16形状
    	/// </summary>
    	private int? _HOKA_16_KEI;
    	
    	/// <summary>
    	///その他16長式
    	/// </summary>
    	private string _HOKA_16_LEN_SHIKI;
    	
    	/// <summary>
    	///その他16定尺式
    	/// </summary>
    	private string _HOKA_16_TEI_LEN_SHIKI;
    	
    	/// <summary>
    	///その他16対象式
    	/// </summary>
    	private string _HOKA_16_TGT_LEN_SHIKI;
    	
    	/// <summary>
    	///その他16本数
    	/// </summary>
    	private int? _HOKA_16_HON;
    	
    	/// <summary>
    	///その他16ピッチ長式
    	/// </summary>
    	private string _HOKA_16_PITCH_LEN_SHIKI;
    	
    	/// <summary>
    	///その他16ピッチ
    	/// </summary>
    	private int? _HOKA_16_PITCH;

        /// <summary>
        ///更新者コード
        /// </summary>
        [DataMember()]
    	public string UPDATE_CD
    	{
    		// Returns the backing field as stored. The class has no field initializers and no
    		// constructor, so a freshly created row reports null here until a value is assigned,
    		// and so does every other property of the row.
    		get { return _UPDATE_CD; }
    		// Every setter in this class follows the same three steps: compare, store, notify. A
    		// caller that copies a whole row property by property therefore raises one
    		// notification for each property whose value actually differs, and none for those that
    		// match.
    		set
    		{
    			// String inequality compares contents ordinally and case-sensitively. "ab" and
    			// "AB" count as different and notify. An equal string held in a different instance
    			// counts as the same value and raises nothing.
    			if (value != _UPDATE_CD)
    			{
    				// The field is written before the notification. Any handler that reacts to the
    				// event and reads UPDATE_CD back therefore sees the new value rather than the
    				// old one.
    				_UPDATE_CD = value;
                    // The name is passed as a string literal, which the compiler does not check
                    // against the property. Renaming the property without editing this literal
                    // leaves the notification carrying the old name.
                    OnPropertyChanged("UPDATE_CD");
    			}
    		}
    	}

        /// <summary>
        ///キー
        /// </summary>
        [DataMember()]
    	public int? KEY
    	{
    		// Returns the nullable key unchanged. Null here means no key has been assigned, which
    		// is a different state from a key of zero.
    		get { return _KEY; }
    		set
    		{
    			// The lifted inequality on int? treats null as a value of its own. Null to 5 and 5
    			// to null both count as changes and notify. 5 to 5 and null to null do not. 0 to
    			// null also counts as a change.
    			if (value != _KEY)
    			{
    				_KEY = value;
                    // This fires only after a real change. Assigning the same key again, as when
                    // unchanged data is reloaded into the row, produces no notification.
                    OnPropertyChanged("KEY");
    			}
    		}
    	}

        /// <summary>
        ///表示順
        /// </summary>
        [DataMember()]
    	public int? HYOJI_JUN
    	{
    		get { return _HYOJI_JUN; }
    		set
    		{
    			// Any int is accepted, including zero and negative numbers. This class neither
    			// sorts rows nor keeps display orders unique, so two rows may carry the same
    			// HYOJI_JUN.
    			if (value != _HYOJI_JUN)
    			{
    				_HYOJI_JUN = value;
                    // HYOJI_JUN is not linked to SEQ or KEY. Changing one of these three ordering
                    // or identity numbers leaves the other two as they were.
                    OnPropertyChanged("HYOJI_JUN");
    			}
    		}
    	}

        /// <summary>
        ///行色
        /// </summary>
        [DataMember()]
    	public int? ROW_COLOR
    	{
    		get { return _ROW_COLOR; }
    		set
    		{
    			// ROW_COLOR is stored as a plain number with no mapping to a colour in this class.
    			// What the number stands for is decided wherever it is read.
    			if (value != _ROW_COLOR)
    			{
    				_ROW_COLOR = value;
                    // A change from one colour number to another raises exactly one notification.
                    // No other property of the row is touched.
                    OnPropertyChanged("ROW_COLOR");
    			}
    		}
    	}

        /// <summary>
        ///記号
        /// </summary>
        [DataMember()]
    	public string KIGO
    	{
    		get { return _KIGO; }
    		set
    		{
    			// Trailing spaces count in this comparison. "A1 " and "A1" differ, so a padded
    			// value assigned over a trimmed one registers as a change and notifies.
    			if (value != _KIGO)
    			{
    				_KIGO = value;
                    // KIGO_PRINT_FLG is a separate bool? member. Changing the KIGO text does not
                    // set, clear or re-derive that flag or its marker.
                    OnPropertyChanged("KIGO");
    			}
    		}
    	}

        /// <summary>
        ///開コードＦ
        /// </summary>
        [DataMember()]
    	public string BRIMENIX_CD_S
    	{
    		get { return _BRIMENIX_CD_S; }
    		set
    		{
    			// BRIMENIX_CD_S and BRIMENIX_CD_E are stored independently. Nothing here checks that one is
    			// ordered before the other, or that either is set when the other is.
    			if (value != _BRIMENIX_CD_S)
    			{
    				_BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
    			}
    		}
    	}

        /// <summary>
        ///開コードＴ
        /// </summary>
        [DataMember()]
    	public string BRIMENIX_CD_E
    	{
    		get { return _BRIMENIX_CD_E; }
    		set
    		{
    			// Null and an empty string are distinct values to this guard. Setting BRIMENIX_CD_E to
    			// "" on a new row notifies even though both values look blank.
    			if (value != _BRIMENIX_CD_E)
    			{
    				_BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
    			}
    		}
    	}

        /// <summary>
        ///メモ
        /// </summary>
        [DataMember()]
    	public string MEMO
    	{
    		get { return _MEMO; }
    		set
    		{
    			// On a new row MEMO is null, so assigning "" runs the body and raises a
    			// notification. Assigning "" a second time raises nothing.
    			if (value != _MEMO)
    			{
    				_MEMO = value;
                    // Long text is stored as given. No length limit or trimming is applied before
                    // the value is kept.
                    OnPropertyChanged("MEMO");
    			}
    		}
    	}

        /// <summary>
        ///コンクリ共同コード
        /// </summary>
        [DataMember()]
    	public string CON_KYODO_CD
    	{
    		get { return _CON_KYODO_CD; }
    		set
    		{
    			// Only this code changes when it is assigned. HALF_PC_CON_KYODO_CD and the
    			// per-slot HOKA_n_CON_KYODO_CD codes are separate fields that keep their own
    			// values.
    			if (value != _CON_KYODO_CD)
    			{
    				_CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
    			}
    		}
    	}

        /// <summary>
        ///ＰＣ半断面コンクリ共同コード
        /// </summary>
        [DataMember()]
    	public string HALF_PC_CON_KYODO_CD
    	{
    		get { return _HALF_PC_CON_KYODO_CD; }
    		set
    		{
    			// Not derived from CON_KYODO_CD. The two codes may be equal, different or null in
    			// any combination.
    			if (value != _HALF_PC_CON_KYODO_CD)
    			{
    				_HALF_PC_CON_KYODO_CD = value;
                    OnPropertyChanged("HALF_PC_CON_KYODO_CD");
    			}
    		}
    	}

        /// <summary>
        ///型種別コード
        /// </summary>
        [DataMember()]
    	public string KATASHU_CD
    	{
    		get { return _KATASHU_CD; }
    		set
    		{
    			// KATASHU_CD is independent of the HOKA_1 to HOKA_4 KATASHU_CD codes further down.
    			// Setting one never copies into or clears the others.
    			if (value != _KATASHU_CD)
    			{
    				_KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
    			}
    		}
    	}

        /// <summary>
        ///集計部位文字
        /// </summary>
        [DataMember()]
    	public string SHUKEI_BUI_MOJI
    	{
    		get { return _SHUKEI_BUI_MOJI; }
    		set
    		{
    			// SHUKEI_BUI_MOJI and BUI_MOJI are two separate strings with no derivation between
    			// them. Changing either leaves the other as it was.
    			if (value != _SHUKEI_BUI_MOJI)
    			{
    				_SHUKEI_BUI_MOJI = value;
                    OnPropertyChanged("SHUKEI_BUI_MOJI");
    			}
    		}
    	}

        /// <summary>
        ///記号印刷フラグ
        /// </summary>
        [DataMember()]
    	public bool? KIGO_PRINT_FLG
    	{
    		// The flag has three states: null when never set, false, and true. Only true maps to a
    		// marker value in KIGO_PRINT_FLG_DISP.
    		get { return _KIGO_PRINT_FLG; }
    		// This is one of four setters that touch two members. The flag is stored, the marker
    		// is derived through its property, and only then is the flag announced.
    		set
    		{
    			// The lifted comparison on bool? counts null to false as a change. Setting false
    			// on a fresh row therefore runs the body, although the derived marker stays null
    			// either way.
    			if (value != _KIGO_PRINT_FLG)
    			{
    				// Stored before the marker is derived. A handler triggered by the marker's
    				// notification that reads KIGO_PRINT_FLG already sees the new flag.
    				_KIGO_PRINT_FLG = value;
                    // Maps the flag to a display marker: true gives 1, and false or null both give
                    // null. For example, null to true sets the marker to 1, and true to false sets
                    // it back to null. The write goes through the marker's own property, so its
                    // guard applies: if the marker already held 1 from a direct write, changing
                    // the flag to true raises no marker notification.
                    KIGO_PRINT_FLG_DISP = value == true? 1:(int?)null;
                    // Runs after the marker update. Listeners receive KIGO_PRINT_FLG_DISP's
                    // notification first and KIGO_PRINT_FLG's second whenever both change in one
                    // assignment.
                    OnPropertyChanged("KIGO_PRINT_FLG");
    			}
    		}
    	}

        /// <summary>
        ///部位文字
        /// </summary>
        [DataMember()]
    	public string BUI_MOJI
    	{
    		get { return _BUI_MOJI; }
    		set
    		{
    			// BUI_MOJI compares ordinally, so full-width and half-width forms of the same
    			// character count as different strings and raise a notification.
    			if (value != _BUI_MOJI)
    			{
    				_BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
    			}
    		}
    	}

        /// <summary>
        ///油化種別区分
        /// </summary>
        [DataMember()]
    	public string YUKA_SHUBETSU_KBN
    	{
    		get { return _YUKA_SHUBETSU_KBN; }
    		set
    		{
    			// YUKA_SHUBETSU_KBN is stored as text rather than as an enum. Any string is
    			// accepted, and no list of allowed kinds is checked here.
    			if (value != _YUKA_SHUBETSU_KBN)
    			{
    				_YUKA_SHUBETSU_KBN = value;
                    // A change of this code does not reset any thickness, rebar or slot field.
                    // Values that applied under the previous code stay in the row.
                    OnPropertyChanged("YUKA_SHUBETSU_KBN");
    			}
    		}
    	}

        /// <summary>
        ///圧
        /// </summary>
        [DataMember()]
    	public int? ATSU
    	{
    		get { return _ATSU; }
    		set
    		{
    			// ATSU, SENTAN_ATSU, DECK_GEN_ATSU and OMNIA_ATSU are unrelated fields in this
    			// class. Changing one neither recalculates nor clears any of the others.
    			if (value != _ATSU)
    			{
    				_ATSU = value;
                    OnPropertyChanged("ATSU");
    			}
    		}
    	}

        /// <summary>
        ///先端圧
        /// </summary>
        [DataMember()]
    	public int? SENTAN_ATSU
    	{
    		get { return _SENTAN_ATSU; }
    		set
    		{
    			// No relation to ATSU is enforced. A SENTAN_ATSU larger than, smaller than or
    			// equal to ATSU is stored as given.
    			if (value != _SENTAN_ATSU)
    			{
    				_SENTAN_ATSU = value;
                    OnPropertyChanged("SENTAN_ATSU");
    			}
    		}
    	}

        /// <summary>
        ///かかり
        /// </summary>
        [DataMember()]
    	public int? KAKARI
    	{
    		get { return _KAKARI; }
    		set
    		{
    			// KAKARI accepts null, zero and negative values alike. It is a stored number only,
    			// with no unit conversion.
    			if (value != _KAKARI)
    			{
    				_KAKARI = value;
                    OnPropertyChanged("KAKARI");
    			}
    		}
    	}

        /// <summary>
        ///鋸歯区分
        /// </summary>
        [DataMember()]
    	public string SWE_KBN
    	{
    		get { return _SWE_KBN; }
    		set
    		{
    			// SWE_KBN codes compare case-sensitively, so "a" and "A" are different codes to
    			// this guard and switching between them notifies.
    			if (value != _SWE_KBN)
    			{
    				_SWE_KBN = value;
                    OnPropertyChanged("SWE_KBN");
    			}
    		}
    	}

        /// <summary>
        ///型指示区分
        /// </summary>
        [DataMember()]
    	public string KATA_SHIJI_KBN
    	{
    		get { return _KATA_SHIJI_KBN; }
    		set
    		{
    			// KATA_SHIJI_KBN has no effect on KATASHU_CD or on the slot formwork codes. Each
    			// is kept exactly as assigned.
    			if (value != _KATA_SHIJI_KBN)
    			{
    				_KATA_SHIJI_KBN = value;
                    OnPropertyChanged("KATA_SHIJI_KBN");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁単材料コード１
        /// </summary>
        [DataMember()]
    	public string TANPEN_UWA_TAN_ZAI_CD_1
    	{
    		// Returns the first material code of this group. Together with TANPEN_UWA_TAN_KEI_1 it
    		// forms a material-and-shape pair, but the two halves are stored and notified
    		// separately.
    		get { return _TANPEN_UWA_TAN_ZAI_CD_1; }
    		set
    		{
    			// Changing the material code does not reset the paired shape TANPEN_UWA_TAN_KEI_1.
    			// A caller that swaps materials must also update the shape if the old one no
    			// longer applies.
    			if (value != _TANPEN_UWA_TAN_ZAI_CD_1)
    			{
    				_TANPEN_UWA_TAN_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁単形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_TAN_KEI_1
    	{
    		get { return _TANPEN_UWA_TAN_KEI_1; }
    		set
    		{
    			// The shape is an int? with no check against the material code. Any number,
    			// including one that makes no sense for the material, is stored as given.
    			if (value != _TANPEN_UWA_TAN_KEI_1)
    			{
    				_TANPEN_UWA_TAN_KEI_1 = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁単材料コード２
        /// </summary>
        [DataMember()]
    	public string TANPEN_UWA_TAN_ZAI_CD_2
    	{
    		get { return _TANPEN_UWA_TAN_ZAI_CD_2; }
    		set
    		{
    			// Null is allowed for the second material code. Nothing here requires it to differ
    			// from the first, or to be set only when the first one is.
    			if (value != _TANPEN_UWA_TAN_ZAI_CD_2)
    			{
    				_TANPEN_UWA_TAN_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁単形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_TAN_KEI_2
    	{
    		get { return _TANPEN_UWA_TAN_KEI_2; }
    		set
    		{
    			// Shapes 1 and 2 are separate slots. Equal values in both are accepted, and each
    			// notifies only on its own change.
    			if (value != _TANPEN_UWA_TAN_KEI_2)
    			{
    				_TANPEN_UWA_TAN_KEI_2 = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁単ピッチ
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_TAN_PITCH
    	{
    		get { return _TANPEN_UWA_TAN_PITCH; }
    		set
    		{
    			// The pitch accepts zero and negative numbers. Nothing in this class divides by it
    			// or derives a bar count from it, so a zero pitch is stored without error.
    			if (value != _TANPEN_UWA_TAN_PITCH)
    			{
    				_TANPEN_UWA_TAN_PITCH = value;
                    // Only TANPEN_UWA_TAN_PITCH is announced. The material codes and shapes of the
                    // same group get no notification when only the pitch moves.
                    OnPropertyChanged("TANPEN_UWA_TAN_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁中央材料コード１
        /// </summary>
        [DataMember()]
    	public string TANPEN_UWA_CHUO_ZAI_CD_1
    	{
    		get { return _TANPEN_UWA_CHUO_ZAI_CD_1; }
    		set
    		{
    			// The TANPEN_UWA_CHUO fields mirror the TAN group field for field but hold
    			// separate values. Setting one group never copies into the other.
    			if (value != _TANPEN_UWA_CHUO_ZAI_CD_1)
    			{
    				_TANPEN_UWA_CHUO_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁中央形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_CHUO_KEI_1
    	{
    		get { return _TANPEN_UWA_CHUO_KEI_1; }
    		set
    		{
    			// As in the other groups, a null shape next to a non-null material code is
    			// accepted. Whether both are filled is not checked.
    			if (value != _TANPEN_UWA_CHUO_KEI_1)
    			{
    				_TANPEN_UWA_CHUO_KEI_1 = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁中央材料コード２
        /// </summary>
        [DataMember()]
    	public string TANPEN_UWA_CHUO_ZAI_CD_2
    	{
    		get { return _TANPEN_UWA_CHUO_ZAI_CD_2; }
    		set
    		{
    			if (value != _TANPEN_UWA_CHUO_ZAI_CD_2)
    			{
    				_TANPEN_UWA_CHUO_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁中央形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_CHUO_KEI_2
    	{
    		get { return _TANPEN_UWA_CHUO_KEI_2; }
    		set
    		{
    			// The second CHUO shape is an independent int?. Setting it to the same number as
    			// TANPEN_UWA_CHUO_KEI_1 still notifies if its own previous value differed.
    			if (value != _TANPEN_UWA_CHUO_KEI_2)
    			{
    				_TANPEN_UWA_CHUO_KEI_2 = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁中央ピッチ
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_CHUO_PITCH
    	{
    		get { return _TANPEN_UWA_CHUO_PITCH; }
    		set
    		{
    			// Each of the three TANPEN_UWA groups has its own pitch. Assigning
    			// TANPEN_UWA_CHUO_PITCH leaves TANPEN_UWA_TAN_PITCH and TANPEN_UWA_CHURETSU_PITCH
    			// untouched.
    			if (value != _TANPEN_UWA_CHUO_PITCH)
    			{
    				_TANPEN_UWA_CHUO_PITCH = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁裂材料コード１
        /// </summary>
        [DataMember()]
    	public string TANPEN_UWA_CHURETSU_ZAI_CD_1
    	{
    		get { return _TANPEN_UWA_CHURETSU_ZAI_CD_1; }
    		set
    		{
    			// The CHURETSU group completes the third set of upper fields. Its code is compared
    			// as text, so leading zeros matter: "01" and "1" are different codes.
    			if (value != _TANPEN_UWA_CHURETSU_ZAI_CD_1)
    			{
    				_TANPEN_UWA_CHURETSU_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁裂形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_CHURETSU_KEI_1
    	{
    		get { return _TANPEN_UWA_CHURETSU_KEI_1; }
    		set
    		{
    			// Null to 0 counts as a change for this shape, because the lifted int? comparison
    			// treats null and zero as distinct.
    			if (value != _TANPEN_UWA_CHURETSU_KEI_1)
    			{
    				_TANPEN_UWA_CHURETSU_KEI_1 = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁裂材料コード２
        /// </summary>
        [DataMember()]
    	public string TANPEN_UWA_CHURETSU_ZAI_CD_2
    	{
    		get { return _TANPEN_UWA_CHURETSU_ZAI_CD_2; }
    		set
    		{
    			if (value != _TANPEN_UWA_CHURETSU_ZAI_CD_2)
    			{
    				_TANPEN_UWA_CHURETSU_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁裂形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_CHURETSU_KEI_2
    	{
    		get { return _TANPEN_UWA_CHURETSU_KEI_2; }
    		set
    		{
    			// Clearing a shape means assigning null. That raises a notification only if a
    			// value was present, so clearing an already empty shape is silent.
    			if (value != _TANPEN_UWA_CHURETSU_KEI_2)
    			{
    				_TANPEN_UWA_CHURETSU_KEI_2 = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン上梁裂ピッチ
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UWA_CHURETSU_PITCH
    	{
    		get { return _TANPEN_UWA_CHURETSU_PITCH; }
    		set
    		{
    			// Like every pitch here, the value is stored without a unit or range check. A
    			// value of 200 and a value of -200 both pass the guard unchanged.
    			if (value != _TANPEN_UWA_CHURETSU_PITCH)
    			{
    				_TANPEN_UWA_CHURETSU_PITCH = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁単材料コード１
        /// </summary>
        [DataMember()]
    	public string TANPEN_SHITA_TAN_ZAI_CD_1
    	{
    		get { return _TANPEN_SHITA_TAN_ZAI_CD_1; }
    		set
    		{
    			// The SHITA groups repeat the UWA layout for the other face. Writes here affect
    			// only SHITA fields, and an UWA value is never used in place of a null SHITA
    			// value.
    			if (value != _TANPEN_SHITA_TAN_ZAI_CD_1)
    			{
    				_TANPEN_SHITA_TAN_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁単形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_TAN_KEI_1
    	{
    		get { return _TANPEN_SHITA_TAN_KEI_1; }
    		set
    		{
    			// The shape for the lower TAN bar is kept separately from the upper TAN shape,
    			// even when both hold the same number.
    			if (value != _TANPEN_SHITA_TAN_KEI_1)
    			{
    				_TANPEN_SHITA_TAN_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁単材料コード２
        /// </summary>
        [DataMember()]
    	public string TANPEN_SHITA_TAN_ZAI_CD_2
    	{
    		get { return _TANPEN_SHITA_TAN_ZAI_CD_2; }
    		set
    		{
    			if (value != _TANPEN_SHITA_TAN_ZAI_CD_2)
    			{
    				_TANPEN_SHITA_TAN_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁単形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_TAN_KEI_2
    	{
    		get { return _TANPEN_SHITA_TAN_KEI_2; }
    		set
    		{
    			// Setting this shape twice in a row to 13 raises one notification on the first
    			// assignment and none on the second.
    			if (value != _TANPEN_SHITA_TAN_KEI_2)
    			{
    				_TANPEN_SHITA_TAN_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁単ピッチ
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_TAN_PITCH
    	{
    		get { return _TANPEN_SHITA_TAN_PITCH; }
    		set
    		{
    			// The lower TAN pitch is independent of the upper one. Assigning a value here does
    			// not mirror it into TANPEN_UWA_TAN_PITCH.
    			if (value != _TANPEN_SHITA_TAN_PITCH)
    			{
    				_TANPEN_SHITA_TAN_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁中央材料コード１
        /// </summary>
        [DataMember()]
    	public string TANPEN_SHITA_CHUO_ZAI_CD_1
    	{
    		get { return _TANPEN_SHITA_CHUO_ZAI_CD_1; }
    		set
    		{
    			if (value != _TANPEN_SHITA_CHUO_ZAI_CD_1)
    			{
    				_TANPEN_SHITA_CHUO_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁中央形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_CHUO_KEI_1
    	{
    		get { return _TANPEN_SHITA_CHUO_KEI_1; }
    		set
    		{
    			// For the lower CHUO group, the shape and material code pair is not validated
    			// together. Each half changes and notifies on its own.
    			if (value != _TANPEN_SHITA_CHUO_KEI_1)
    			{
    				_TANPEN_SHITA_CHUO_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁中央材料コード２
        /// </summary>
        [DataMember()]
    	public string TANPEN_SHITA_CHUO_ZAI_CD_2
    	{
    		get { return _TANPEN_SHITA_CHUO_ZAI_CD_2; }
    		set
    		{
    			if (value != _TANPEN_SHITA_CHUO_ZAI_CD_2)
    			{
    				_TANPEN_SHITA_CHUO_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁中央形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_CHUO_KEI_2
    	{
    		get { return _TANPEN_SHITA_CHUO_KEI_2; }
    		set
    		{
    			// A second shape may be set while the second material code is still null. The
    			// class accepts the combination without complaint.
    			if (value != _TANPEN_SHITA_CHUO_KEI_2)
    			{
    				_TANPEN_SHITA_CHUO_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁中央ピッチ
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_CHUO_PITCH
    	{
    		get { return _TANPEN_SHITA_CHUO_PITCH; }
    		set
    		{
    			// Any int is stored as the lower CHUO pitch, with no rounding or clamping.
    			if (value != _TANPEN_SHITA_CHUO_PITCH)
    			{
    				_TANPEN_SHITA_CHUO_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁裂材料コード１
        /// </summary>
        [DataMember()]
    	public string TANPEN_SHITA_CHURETSU_ZAI_CD_1
    	{
    		get { return _TANPEN_SHITA_CHURETSU_ZAI_CD_1; }
    		set
    		{
    			// The lower CHURETSU material codes compare ordinally. A code differing only in
    			// case from the stored one still counts as a change.
    			if (value != _TANPEN_SHITA_CHURETSU_ZAI_CD_1)
    			{
    				_TANPEN_SHITA_CHURETSU_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁裂形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_CHURETSU_KEI_1
    	{
    		get { return _TANPEN_SHITA_CHURETSU_KEI_1; }
    		set
    		{
    			if (value != _TANPEN_SHITA_CHURETSU_KEI_1)
    			{
    				_TANPEN_SHITA_CHURETSU_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁裂材料コード２
        /// </summary>
        [DataMember()]
    	public string TANPEN_SHITA_CHURETSU_ZAI_CD_2
    	{
    		get { return _TANPEN_SHITA_CHURETSU_ZAI_CD_2; }
    		set
    		{
    			if (value != _TANPEN_SHITA_CHURETSU_ZAI_CD_2)
    			{
    				_TANPEN_SHITA_CHURETSU_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁裂形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_CHURETSU_KEI_2
    	{
    		get { return _TANPEN_SHITA_CHURETSU_KEI_2; }
    		set
    		{
    			// Null to null does not pass this guard. Resetting an untouched row's shapes to
    			// null therefore raises no notifications at all.
    			if (value != _TANPEN_SHITA_CHURETSU_KEI_2)
    			{
    				_TANPEN_SHITA_CHURETSU_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン下梁裂ピッチ
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHITA_CHURETSU_PITCH
    	{
    		get { return _TANPEN_SHITA_CHURETSU_PITCH; }
    		set
    		{
    			// This closes the TANPEN lower groups. Each of the twelve TANPEN_UWA and
    			// TANPEN_SHITA members with a pitch, material or shape changes independently.
    			if (value != _TANPEN_SHITA_CHURETSU_PITCH)
    			{
    				_TANPEN_SHITA_CHURETSU_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁単材料コード１
        /// </summary>
        [DataMember()]
    	public string CHOHEN_UWA_TAN_ZAI_CD_1
    	{
    		get { return _CHOHEN_UWA_TAN_ZAI_CD_1; }
    		set
    		{
    			// The CHOHEN groups duplicate the TANPEN layout with their own storage. Setting a
    			// TANPEN field never updates its CHOHEN counterpart, and the reverse holds too.
    			if (value != _CHOHEN_UWA_TAN_ZAI_CD_1)
    			{
    				_CHOHEN_UWA_TAN_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁単形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_TAN_KEI_1
    	{
    		get { return _CHOHEN_UWA_TAN_KEI_1; }
    		set
    		{
    			// The CHOHEN upper TAN shape is an int? like its TANPEN twin. Null, zero and
    			// negative values all pass through to the field unchanged.
    			if (value != _CHOHEN_UWA_TAN_KEI_1)
    			{
    				_CHOHEN_UWA_TAN_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁単材料コード２
        /// </summary>
        [DataMember()]
    	public string CHOHEN_UWA_TAN_ZAI_CD_2
    	{
    		get { return _CHOHEN_UWA_TAN_ZAI_CD_2; }
    		set
    		{
    			if (value != _CHOHEN_UWA_TAN_ZAI_CD_2)
    			{
    				_CHOHEN_UWA_TAN_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁単形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_TAN_KEI_2
    	{
    		get { return _CHOHEN_UWA_TAN_KEI_2; }
    		set
    		{
    			// The second shape of the CHOHEN upper TAN group does not follow the first. Each
    			// must be assigned explicitly.
    			if (value != _CHOHEN_UWA_TAN_KEI_2)
    			{
    				_CHOHEN_UWA_TAN_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁単ピッチ
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_TAN_PITCH
    	{
    		get { return _CHOHEN_UWA_TAN_PITCH; }
    		set
    		{
    			// The CHOHEN upper TAN pitch is stored as given. It is not compared with
    			// TANPEN_UWA_TAN_PITCH, and no minimum spacing is applied.
    			if (value != _CHOHEN_UWA_TAN_PITCH)
    			{
    				_CHOHEN_UWA_TAN_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁中央材料コード１
        /// </summary>
        [DataMember()]
    	public string CHOHEN_UWA_CHUO_ZAI_CD_1
    	{
    		get { return _CHOHEN_UWA_CHUO_ZAI_CD_1; }
    		set
    		{
    			// The CHOHEN upper CHUO material code follows the same ordinal text comparison as
    			// every string member. An identical code assigned again is silent.
    			if (value != _CHOHEN_UWA_CHUO_ZAI_CD_1)
    			{
    				_CHOHEN_UWA_CHUO_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁中央形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_CHUO_KEI_1
    	{
    		get { return _CHOHEN_UWA_CHUO_KEI_1; }
    		set
    		{
    			if (value != _CHOHEN_UWA_CHUO_KEI_1)
    			{
    				_CHOHEN_UWA_CHUO_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁中央材料コード２
        /// </summary>
        [DataMember()]
    	public string CHOHEN_UWA_CHUO_ZAI_CD_2
    	{
    		get { return _CHOHEN_UWA_CHUO_ZAI_CD_2; }
    		set
    		{
    			// A second material code can be assigned while the first is null. The class stores
    			// the pair in whatever state the caller leaves it.
    			if (value != _CHOHEN_UWA_CHUO_ZAI_CD_2)
    			{
    				_CHOHEN_UWA_CHUO_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁中央形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_CHUO_KEI_2
    	{
    		get { return _CHOHEN_UWA_CHUO_KEI_2; }
    		set
    		{
    			if (value != _CHOHEN_UWA_CHUO_KEI_2)
    			{
    				_CHOHEN_UWA_CHUO_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁中央ピッチ
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_CHUO_PITCH
    	{
    		get { return _CHOHEN_UWA_CHUO_PITCH; }
    		set
    		{
    			// Setting the CHUO pitch to its current value raises nothing. Handlers listening
    			// for a recalculation trigger will not fire on a no-op write.
    			if (value != _CHOHEN_UWA_CHUO_PITCH)
    			{
    				_CHOHEN_UWA_CHUO_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁裂材料コード１
        /// </summary>
        [DataMember()]
    	public string CHOHEN_UWA_CHURETSU_ZAI_CD_1
    	{
    		get { return _CHOHEN_UWA_CHURETSU_ZAI_CD_1; }
    		set
    		{
    			// The CHOHEN upper CHURETSU code is independent of both the TAN and the CHUO codes
    			// of the same face.
    			if (value != _CHOHEN_UWA_CHURETSU_ZAI_CD_1)
    			{
    				_CHOHEN_UWA_CHURETSU_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁裂形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_CHURETSU_KEI_1
    	{
    		get { return _CHOHEN_UWA_CHURETSU_KEI_1; }
    		set
    		{
    			if (value != _CHOHEN_UWA_CHURETSU_KEI_1)
    			{
    				_CHOHEN_UWA_CHURETSU_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁裂材料コード２
        /// </summary>
        [DataMember()]
    	public string CHOHEN_UWA_CHURETSU_ZAI_CD_2
    	{
    		get { return _CHOHEN_UWA_CHURETSU_ZAI_CD_2; }
    		set
    		{
    			// Clearing the second CHURETSU code to null notifies only when a code was stored
    			// before.
    			if (value != _CHOHEN_UWA_CHURETSU_ZAI_CD_2)
    			{
    				_CHOHEN_UWA_CHURETSU_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁裂形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_CHURETSU_KEI_2
    	{
    		get { return _CHOHEN_UWA_CHURETSU_KEI_2; }
    		set
    		{
    			if (value != _CHOHEN_UWA_CHURETSU_KEI_2)
    			{
    				_CHOHEN_UWA_CHURETSU_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン上梁裂ピッチ
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UWA_CHURETSU_PITCH
    	{
    		get { return _CHOHEN_UWA_CHURETSU_PITCH; }
    		set
    		{
    			// The pitch for the CHOHEN upper CHURETSU group is stored independently of every
    			// other pitch in the row.
    			if (value != _CHOHEN_UWA_CHURETSU_PITCH)
    			{
    				_CHOHEN_UWA_CHURETSU_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁単材料コード１
        /// </summary>
        [DataMember()]
    	public string CHOHEN_SHITA_TAN_ZAI_CD_1
    	{
    		get { return _CHOHEN_SHITA_TAN_ZAI_CD_1; }
    		set
    		{
    			// The CHOHEN lower groups start here. They mirror CHOHEN upper in shape but never
    			// share values with it.
    			if (value != _CHOHEN_SHITA_TAN_ZAI_CD_1)
    			{
    				_CHOHEN_SHITA_TAN_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁単形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_TAN_KEI_1
    	{
    		get { return _CHOHEN_SHITA_TAN_KEI_1; }
    		set
    		{
    			if (value != _CHOHEN_SHITA_TAN_KEI_1)
    			{
    				_CHOHEN_SHITA_TAN_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁単材料コード２
        /// </summary>
        [DataMember()]
    	public string CHOHEN_SHITA_TAN_ZAI_CD_2
    	{
    		get { return _CHOHEN_SHITA_TAN_ZAI_CD_2; }
    		set
    		{
    			// The second CHOHEN lower TAN material is optional. Null is accepted even when a
    			// shape 2 value is present.
    			if (value != _CHOHEN_SHITA_TAN_ZAI_CD_2)
    			{
    				_CHOHEN_SHITA_TAN_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁単形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_TAN_KEI_2
    	{
    		get { return _CHOHEN_SHITA_TAN_KEI_2; }
    		set
    		{
    			if (value != _CHOHEN_SHITA_TAN_KEI_2)
    			{
    				_CHOHEN_SHITA_TAN_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁単ピッチ
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_TAN_PITCH
    	{
    		get { return _CHOHEN_SHITA_TAN_PITCH; }
    		set
    		{
    			// The lower TAN pitch is kept as an int?. Fractions cannot be stored here, so any
    			// finer spacing has to be rounded by the caller before assignment.
    			if (value != _CHOHEN_SHITA_TAN_PITCH)
    			{
    				_CHOHEN_SHITA_TAN_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁中央材料コード１
        /// </summary>
        [DataMember()]
    	public string CHOHEN_SHITA_CHUO_ZAI_CD_1
    	{
    		get { return _CHOHEN_SHITA_CHUO_ZAI_CD_1; }
    		set
    		{
    			// The CHOHEN lower CHUO material code changes on its own. Its paired shape is not
    			// cleared when the code is.
    			if (value != _CHOHEN_SHITA_CHUO_ZAI_CD_1)
    			{
    				_CHOHEN_SHITA_CHUO_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁中央形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_CHUO_KEI_1
    	{
    		get { return _CHOHEN_SHITA_CHUO_KEI_1; }
    		set
    		{
    			if (value != _CHOHEN_SHITA_CHUO_KEI_1)
    			{
    				_CHOHEN_SHITA_CHUO_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁中央材料コード２
        /// </summary>
        [DataMember()]
    	public string CHOHEN_SHITA_CHUO_ZAI_CD_2
    	{
    		get { return _CHOHEN_SHITA_CHUO_ZAI_CD_2; }
    		set
    		{
    			// An assignment that changes only letter case, such as "d13" over "D13", counts as
    			// a change under the ordinal comparison.
    			if (value != _CHOHEN_SHITA_CHUO_ZAI_CD_2)
    			{
    				_CHOHEN_SHITA_CHUO_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁中央形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_CHUO_KEI_2
    	{
    		get { return _CHOHEN_SHITA_CHUO_KEI_2; }
    		set
    		{
    			if (value != _CHOHEN_SHITA_CHUO_KEI_2)
    			{
    				_CHOHEN_SHITA_CHUO_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁中央ピッチ
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_CHUO_PITCH
    	{
    		get { return _CHOHEN_SHITA_CHUO_PITCH; }
    		set
    		{
    			// The CHOHEN lower CHUO pitch and the TANPEN lower CHUO pitch are separate fields.
    			// Equal values in both are simply stored twice.
    			if (value != _CHOHEN_SHITA_CHUO_PITCH)
    			{
    				_CHOHEN_SHITA_CHUO_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁裂材料コード１
        /// </summary>
        [DataMember()]
    	public string CHOHEN_SHITA_CHURETSU_ZAI_CD_1
    	{
    		get { return _CHOHEN_SHITA_CHURETSU_ZAI_CD_1; }
    		set
    		{
    			// The CHOHEN lower CHURETSU group is the last of the twelve rebar groups. Its
    			// members follow the same compare, store and notify steps as the rest.
    			if (value != _CHOHEN_SHITA_CHURETSU_ZAI_CD_1)
    			{
    				_CHOHEN_SHITA_CHURETSU_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁裂形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_CHURETSU_KEI_1
    	{
    		get { return _CHOHEN_SHITA_CHURETSU_KEI_1; }
    		set
    		{
    			if (value != _CHOHEN_SHITA_CHURETSU_KEI_1)
    			{
    				_CHOHEN_SHITA_CHURETSU_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁裂材料コード２
        /// </summary>
        [DataMember()]
    	public string CHOHEN_SHITA_CHURETSU_ZAI_CD_2
    	{
    		get { return _CHOHEN_SHITA_CHURETSU_ZAI_CD_2; }
    		set
    		{
    			// A null second material code here does not stop shape 2 or the pitch from being
    			// set. No dependency between them is enforced.
    			if (value != _CHOHEN_SHITA_CHURETSU_ZAI_CD_2)
    			{
    				_CHOHEN_SHITA_CHURETSU_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁裂形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_CHURETSU_KEI_2
    	{
    		get { return _CHOHEN_SHITA_CHURETSU_KEI_2; }
    		set
    		{
    			if (value != _CHOHEN_SHITA_CHURETSU_KEI_2)
    			{
    				_CHOHEN_SHITA_CHURETSU_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン下梁裂ピッチ
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHITA_CHURETSU_PITCH
    	{
    		get { return _CHOHEN_SHITA_CHURETSU_PITCH; }
    		set
    		{
    			// This closes the CHOHEN rebar groups. Like every pitch here, the value is
    			// accepted without a range check, and no count is derived from it here.
    			if (value != _CHOHEN_SHITA_CHURETSU_PITCH)
    			{
    				_CHOHEN_SHITA_CHURETSU_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///デッキ厚圧
        /// </summary>
        [DataMember()]
    	public int? DECK_GEN_ATSU
    	{
    		get { return _DECK_GEN_ATSU; }
    		set
    		{
    			// DECK_GEN_ATSU is not compared with ATSU. A deck thickness larger than the slab
    			// thickness is stored as given.
    			if (value != _DECK_GEN_ATSU)
    			{
    				_DECK_GEN_ATSU = value;
                    OnPropertyChanged("DECK_GEN_ATSU");
    			}
    		}
    	}

        /// <summary>
        ///おむにあ圧
        /// </summary>
        [DataMember()]
    	public int? OMNIA_ATSU
    	{
    		get { return _OMNIA_ATSU; }
    		set
    		{
    			// OMNIA_ATSU is independent of DECK_GEN_ATSU. Both may hold values at once, and
    			// neither clears the other.
    			if (value != _OMNIA_ATSU)
    			{
    				_OMNIA_ATSU = value;
                    OnPropertyChanged("OMNIA_ATSU");
    			}
    		}
    	}

        /// <summary>
        ///構造土間フラグ
        /// </summary>
        [DataMember()]
    	public bool? KOZO_DOMA_FLG
    	{
    		// Reads the raw flag. The matching KOZO_DOMA_FLG_DISP marker may differ from it if the
    		// marker was written directly after the last flag change.
    		get { return _KOZO_DOMA_FLG; }
    		set
    		{
    			// Null to true, false to true, and true to null each pass the guard. True to true
    			// does not, and in that case the marker is not re-derived either.
    			if (value != _KOZO_DOMA_FLG)
    			{
    				// Stored first, so that the marker derived on the next line and the handlers
    				// it notifies see the updated flag.
    				_KOZO_DOMA_FLG = value;
                    // Uses the same mapping as the KIGO flag: true to 1, and false or null to
                    // null. The data-contract serializer applies members without an explicit order
                    // alphabetically, so KOZO_DOMA_FLG is set before KOZO_DOMA_FLG_DISP during
                    // deserialization, and a serialized marker value then overwrites the one
                    // derived here.
                    KOZO_DOMA_FLG_DISP = value == true? 1:(int?)null;
                    // Announced last. A change from false to true raises two notifications in this
                    // order: KOZO_DOMA_FLG_DISP, then KOZO_DOMA_FLG.
                    OnPropertyChanged("KOZO_DOMA_FLG");
    			}
    		}
    	}

        /// <summary>
        ///Ｅ幅フラグ
        /// </summary>
        [DataMember()]
    	public bool? E_HANI_FLG
    	{
    		// Returns the three-state flag. Callers that treat null as false must do so
    		// themselves, because the getter does not coalesce.
    		get { return _E_HANI_FLG; }
    		set
    		{
    			// On a fresh row the flag is null, so setting false passes this guard. It writes
    			// null to E_HANI_FLG_DISP, whose own guard sees null to null and stays silent, and
    			// then notifies E_HANI_FLG alone.
    			if (value != _E_HANI_FLG)
    			{
    				_E_HANI_FLG = value;
                    // From true to false, the marker goes from 1 to null. Two notifications
                    // follow: E_HANI_FLG_DISP first, then E_HANI_FLG. From false to null, the
                    // marker is already null and only the flag notifies.
                    E_HANI_FLG_DISP = value == true? 1:(int?)null;
                    // The flag's own notification is raised even when the marker did not change,
                    // so listeners on E_HANI_FLG never miss a flag transition.
                    OnPropertyChanged("E_HANI_FLG");
    			}
    		}
    	}

        /// <summary>
        ///単寸法
        /// </summary>
        [DataMember()]
    	public string TAN_SUNPO
    	{
    		get { return _TAN_SUNPO; }
    		set
    		{
    			// TAN_SUNPO is stored as a string, not a number. "100" and "100.0" are different
    			// values to this guard, and both notify when assigned over each other.
    			if (value != _TAN_SUNPO)
    			{
    				_TAN_SUNPO = value;
                    OnPropertyChanged("TAN_SUNPO");
    			}
    		}
    	}

        /// <summary>
        ///ワイヤーコード
        /// </summary>
        [DataMember()]
    	public string WIRE_CD
    	{
    		get { return _WIRE_CD; }
    		set
    		{
    			// WIRE_CD is a free code string. It is not checked against the rebar material
    			// codes, and empty or null values are accepted.
    			if (value != _WIRE_CD)
    			{
    				_WIRE_CD = value;
                    OnPropertyChanged("WIRE_CD");
    			}
    		}
    	}

        /// <summary>
        ///受有無区分
        /// </summary>
        [DataMember()]
    	public string UKE_UMU_KBN
    	{
    		get { return _UKE_UMU_KBN; }
    		set
    		{
    			// Changing UKE_UMU_KBN does not clear UKE_ZAI_CD or UKE_KEI. A material and shape
    			// stay stored whatever value this code holds.
    			if (value != _UKE_UMU_KBN)
    			{
    				_UKE_UMU_KBN = value;
                    OnPropertyChanged("UKE_UMU_KBN");
    			}
    		}
    	}

        /// <summary>
        ///受材料コード
        /// </summary>
        [DataMember()]
    	public string UKE_ZAI_CD
    	{
    		get { return _UKE_ZAI_CD; }
    		set
    		{
    			// UKE_ZAI_CD may be set while UKE_UMU_KBN is null. No ordering of the three UKE
    			// assignments is required.
    			if (value != _UKE_ZAI_CD)
    			{
    				_UKE_ZAI_CD = value;
                    OnPropertyChanged("UKE_ZAI_CD");
    			}
    		}
    	}

        /// <summary>
        ///受形状
        /// </summary>
        [DataMember()]
    	public int? UKE_KEI
    	{
    		get { return _UKE_KEI; }
    		set
    		{
    			// The UKE shape is an int? like the other shapes. It is stored without validation
    			// against UKE_ZAI_CD.
    			if (value != _UKE_KEI)
    			{
    				_UKE_KEI = value;
                    OnPropertyChanged("UKE_KEI");
    			}
    		}
    	}

        /// <summary>
        ///型保梁材料コード
        /// </summary>
        [DataMember()]
    	public string KATA_HOKYO_ZAI_CD
    	{
    		get { return _KATA_HOKYO_ZAI_CD; }
    		set
    		{
    			// KATA_HOKYO_ZAI_CD, KATA_HOKYO_KEI and KATA_HOKYO_HON form a group by name only.
    			// Each changes and notifies separately.
    			if (value != _KATA_HOKYO_ZAI_CD)
    			{
    				_KATA_HOKYO_ZAI_CD = value;
                    OnPropertyChanged("KATA_HOKYO_ZAI_CD");
    			}
    		}
    	}

        /// <summary>
        ///型保梁形状
        /// </summary>
        [DataMember()]
    	public int? KATA_HOKYO_KEI
    	{
    		get { return _KATA_HOKYO_KEI; }
    		set
    		{
    			// Shape values for KATA_HOKYO are kept as given. Zero and null are treated as
    			// different values by the guard.
    			if (value != _KATA_HOKYO_KEI)
    			{
    				_KATA_HOKYO_KEI = value;
                    OnPropertyChanged("KATA_HOKYO_KEI");
    			}
    		}
    	}

        /// <summary>
        ///型保梁本数
        /// </summary>
        [DataMember()]
    	public int? KATA_HOKYO_HON
    	{
    		get { return _KATA_HOKYO_HON; }
    		set
    		{
    			// The count accepts negative numbers and zero. Nothing here multiplies it by
    			// another value or checks that it is positive.
    			if (value != _KATA_HOKYO_HON)
    			{
    				_KATA_HOKYO_HON = value;
                    OnPropertyChanged("KATA_HOKYO_HON");
    			}
    		}
    	}

        /// <summary>
        ///型金付与フラグ
        /// </summary>
        [DataMember()]
    	public bool? KATAKIN_FUYO_FLG
    	{
    		// Reads the raw flag for KATAKIN_FUYO. It is not derived from KATA_SHIJI_KBN or
    		// KATASHU_CD.
    		get { return _KATAKIN_FUYO_FLG; }
    		set
    		{
    			// A write of the current flag value skips the body entirely. A marker written
    			// directly through KATAKIN_FUYO_FLG_DISP is then left as it was.
    			if (value != _KATAKIN_FUYO_FLG)
    			{
    				// The flag is stored before the marker update so that both notifications
    				// report a consistent row.
    				_KATAKIN_FUYO_FLG = value;
                    // True gives 1; false and null give null. A marker written directly as, for
                    // example, 2 is replaced by 1 or null at the next real change of this flag,
                    // and kept otherwise.
                    KATAKIN_FUYO_FLG_DISP = value == true? 1:(int?)null;
                    // The last of the four flag notifications in this class. Like the others, it
                    // follows its marker's notification whenever the marker changed.
                    OnPropertyChanged("KATAKIN_FUYO_FLG");
    			}
    		}
    	}

        /// <summary>
        ///型上端定尺式
        /// </summary>
        [DataMember()]
    	public string KATA_UWA_TEI_LEN_SHIKI
    	{
    		get { return _KATA_UWA_TEI_LEN_SHIKI; }
    		set
    		{
    			// KATA_UWA_TEI_LEN_SHIKI holds formula text that is neither parsed nor evaluated
    			// here. A malformed formula is accepted and stored as typed.
    			if (value != _KATA_UWA_TEI_LEN_SHIKI)
    			{
    				_KATA_UWA_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("KATA_UWA_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///幅留区分
        /// </summary>
        [DataMember()]
    	public string HABADOME_KBN
    	{
    		get { return _HABADOME_KBN; }
    		set
    		{
    			// HABADOME_KBN does not clear the HABADOME material, shape or pitch when it
    			// changes. The four values are independent.
    			if (value != _HABADOME_KBN)
    			{
    				_HABADOME_KBN = value;
                    OnPropertyChanged("HABADOME_KBN");
    			}
    		}
    	}

        /// <summary>
        ///幅留材料コード
        /// </summary>
        [DataMember()]
    	public string HABADOME_ZAI_CD
    	{
    		get { return _HABADOME_ZAI_CD; }
    		set
    		{
    			// The HABADOME material code compares ordinally. Assigning the same code in a
    			// different case counts as a change.
    			if (value != _HABADOME_ZAI_CD)
    			{
    				_HABADOME_ZAI_CD = value;
                    OnPropertyChanged("HABADOME_ZAI_CD");
    			}
    		}
    	}

        /// <summary>
        ///幅留形状
        /// </summary>
        [DataMember()]
    	public int? HABADOME_KEI
    	{
    		get { return _HABADOME_KEI; }
    		set
    		{
    			// The HABADOME shape accepts any int?, with no link to HABADOME_ZAI_CD.
    			if (value != _HABADOME_KEI)
    			{
    				_HABADOME_KEI = value;
                    OnPropertyChanged("HABADOME_KEI");
    			}
    		}
    	}

        /// <summary>
        ///幅留ピッチ
        /// </summary>
        [DataMember()]
    	public int? HABADOME_PITCH
    	{
    		get { return _HABADOME_PITCH; }
    		set
    		{
    			// The HABADOME pitch is stored as given. A zero pitch passes without error because
    			// nothing here computes a count from it.
    			if (value != _HABADOME_PITCH)
    			{
    				_HABADOME_PITCH = value;
                    OnPropertyChanged("HABADOME_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地型状区分
        /// </summary>
        [DataMember()]
    	public string TANPEN_HANCHI_KEIJO_KBN
    	{
    		get { return _TANPEN_HANCHI_KEIJO_KBN; }
    		set
    		{
    			// The TANPEN_HANCHI shape code leaves SEI, LEN and the SHAKIN and TSUNAGI values
    			// untouched when it changes. All are stored separately.
    			if (value != _TANPEN_HANCHI_KEIJO_KBN)
    			{
    				_TANPEN_HANCHI_KEIJO_KBN = value;
                    OnPropertyChanged("TANPEN_HANCHI_KEIJO_KBN");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地整
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_SEI
    	{
    		get { return _TANPEN_HANCHI_SEI; }
    		set
    		{
    			// TANPEN_HANCHI_SEI is a plain int?. No relation to TANPEN_HANCHI_LEN is enforced.
    			if (value != _TANPEN_HANCHI_SEI)
    			{
    				_TANPEN_HANCHI_SEI = value;
                    OnPropertyChanged("TANPEN_HANCHI_SEI");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地長
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_LEN
    	{
    		get { return _TANPEN_HANCHI_LEN; }
    		set
    		{
    			// TANPEN_HANCHI_LEN may be smaller than, equal to or larger than
    			// TANPEN_HANCHI_SEI. Both are stored as given.
    			if (value != _TANPEN_HANCHI_LEN)
    			{
    				_TANPEN_HANCHI_LEN = value;
                    OnPropertyChanged("TANPEN_HANCHI_LEN");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地蛇筋材料コード１
        /// </summary>
        [DataMember()]
    	public string TANPEN_HANCHI_SHAKIN_ZAI_CD_1
    	{
    		get { return _TANPEN_HANCHI_SHAKIN_ZAI_CD_1; }
    		set
    		{
    			// The first SHAKIN material code pairs with TANPEN_HANCHI_SHAKIN_KEI_1 by name,
    			// but the pairing is not checked.
    			if (value != _TANPEN_HANCHI_SHAKIN_ZAI_CD_1)
    			{
    				_TANPEN_HANCHI_SHAKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地蛇筋形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_SHAKIN_KEI_1
    	{
    		get { return _TANPEN_HANCHI_SHAKIN_KEI_1; }
    		set
    		{
    			if (value != _TANPEN_HANCHI_SHAKIN_KEI_1)
    			{
    				_TANPEN_HANCHI_SHAKIN_KEI_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地蛇筋材料コード２
        /// </summary>
        [DataMember()]
    	public string TANPEN_HANCHI_SHAKIN_ZAI_CD_2
    	{
    		get { return _TANPEN_HANCHI_SHAKIN_ZAI_CD_2; }
    		set
    		{
    			// A second SHAKIN code can be set without a first one. Null in either slot is
    			// accepted.
    			if (value != _TANPEN_HANCHI_SHAKIN_ZAI_CD_2)
    			{
    				_TANPEN_HANCHI_SHAKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地蛇筋形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_SHAKIN_KEI_2
    	{
    		get { return _TANPEN_HANCHI_SHAKIN_KEI_2; }
    		set
    		{
    			if (value != _TANPEN_HANCHI_SHAKIN_KEI_2)
    			{
    				_TANPEN_HANCHI_SHAKIN_KEI_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地蛇筋ピッチ
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_SHAKIN_PITCH
    	{
    		get { return _TANPEN_HANCHI_SHAKIN_PITCH; }
    		set
    		{
    			// The SHAKIN pitch is shared by both SHAKIN materials in this layout, since there
    			// is one pitch member for two codes. It is stored without a range check.
    			if (value != _TANPEN_HANCHI_SHAKIN_PITCH)
    			{
    				_TANPEN_HANCHI_SHAKIN_PITCH = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地繋ぎ材料コード１
        /// </summary>
        [DataMember()]
    	public string TANPEN_HANCHI_TSUNAGI_ZAI_CD_1
    	{
    		get { return _TANPEN_HANCHI_TSUNAGI_ZAI_CD_1; }
    		set
    		{
    			// The TSUNAGI group uses counts (HON) in place of a pitch. Material, shape and
    			// count are each set and notified on their own.
    			if (value != _TANPEN_HANCHI_TSUNAGI_ZAI_CD_1)
    			{
    				_TANPEN_HANCHI_TSUNAGI_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地繋ぎ形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_TSUNAGI_KEI_1
    	{
    		get { return _TANPEN_HANCHI_TSUNAGI_KEI_1; }
    		set
    		{
    			if (value != _TANPEN_HANCHI_TSUNAGI_KEI_1)
    			{
    				_TANPEN_HANCHI_TSUNAGI_KEI_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地繋ぎ本数
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_TSUNAGI_HON_1
    	{
    		get { return _TANPEN_HANCHI_TSUNAGI_HON_1; }
    		set
    		{
    			// The first TSUNAGI count accepts zero and negative values. It is not tied to
    			// TSUNAGI_HON_2.
    			if (value != _TANPEN_HANCHI_TSUNAGI_HON_1)
    			{
    				_TANPEN_HANCHI_TSUNAGI_HON_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_HON_1");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地繋ぎ材料コード２
        /// </summary>
        [DataMember()]
    	public string TANPEN_HANCHI_TSUNAGI_ZAI_CD_2
    	{
    		get { return _TANPEN_HANCHI_TSUNAGI_ZAI_CD_2; }
    		set
    		{
    			if (value != _TANPEN_HANCHI_TSUNAGI_ZAI_CD_2)
    			{
    				_TANPEN_HANCHI_TSUNAGI_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地繋ぎ形状
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_TSUNAGI_KEI_2
    	{
    		get { return _TANPEN_HANCHI_TSUNAGI_KEI_2; }
    		set
    		{
    			// The TSUNAGI shapes 1 and 2 are independent. Setting one to null leaves the other
    			// in place.
    			if (value != _TANPEN_HANCHI_TSUNAGI_KEI_2)
    			{
    				_TANPEN_HANCHI_TSUNAGI_KEI_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///単ペン繁地繋ぎ本数
        /// </summary>
        [DataMember()]
    	public int? TANPEN_HANCHI_TSUNAGI_HON_2
    	{
    		get { return _TANPEN_HANCHI_TSUNAGI_HON_2; }
    		set
    		{
    			// This closes the TANPEN_HANCHI members. Clearing the whole group means assigning
    			// null to each of its thirteen members, which raises one notification per member
    			// that held a value.
    			if (value != _TANPEN_HANCHI_TSUNAGI_HON_2)
    			{
    				_TANPEN_HANCHI_TSUNAGI_HON_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_HON_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地型状区分
        /// </summary>
        [DataMember()]
    	public string CHOHEN_HANCHI_KEIJO_KBN
    	{
    		get { return _CHOHEN_HANCHI_KEIJO_KBN; }
    		set
    		{
    			// CHOHEN_HANCHI_KEIJO_KBN mirrors the TANPEN version but has its own storage. It
    			// is never copied from the TANPEN code.
    			if (value != _CHOHEN_HANCHI_KEIJO_KBN)
    			{
    				_CHOHEN_HANCHI_KEIJO_KBN = value;
                    OnPropertyChanged("CHOHEN_HANCHI_KEIJO_KBN");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地整
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_SEI
    	{
    		get { return _CHOHEN_HANCHI_SEI; }
    		set
    		{
    			// CHOHEN_HANCHI_SEI is independent of TANPEN_HANCHI_SEI. Equal values are stored
    			// twice, not shared.
    			if (value != _CHOHEN_HANCHI_SEI)
    			{
    				_CHOHEN_HANCHI_SEI = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SEI");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地長
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_LEN
    	{
    		get { return _CHOHEN_HANCHI_LEN; }
    		set
    		{
    			// No check relates CHOHEN_HANCHI_LEN to CHOHEN_HANCHI_SEI or to the TANPEN
    			// lengths.
    			if (value != _CHOHEN_HANCHI_LEN)
    			{
    				_CHOHEN_HANCHI_LEN = value;
                    OnPropertyChanged("CHOHEN_HANCHI_LEN");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地蛇筋材料コード１
        /// </summary>
        [DataMember()]
    	public string CHOHEN_HANCHI_SHAKIN_ZAI_CD_1
    	{
    		get { return _CHOHEN_HANCHI_SHAKIN_ZAI_CD_1; }
    		set
    		{
    			// The first CHOHEN SHAKIN material code compares case-sensitively, as every string
    			// member here does.
    			if (value != _CHOHEN_HANCHI_SHAKIN_ZAI_CD_1)
    			{
    				_CHOHEN_HANCHI_SHAKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地蛇筋形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_SHAKIN_KEI_1
    	{
    		get { return _CHOHEN_HANCHI_SHAKIN_KEI_1; }
    		set
    		{
    			if (value != _CHOHEN_HANCHI_SHAKIN_KEI_1)
    			{
    				_CHOHEN_HANCHI_SHAKIN_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地蛇筋材料コード２
        /// </summary>
        [DataMember()]
    	public string CHOHEN_HANCHI_SHAKIN_ZAI_CD_2
    	{
    		get { return _CHOHEN_HANCHI_SHAKIN_ZAI_CD_2; }
    		set
    		{
    			// The second CHOHEN SHAKIN code may stay null while shape 2 is set. The class
    			// accepts any combination.
    			if (value != _CHOHEN_HANCHI_SHAKIN_ZAI_CD_2)
    			{
    				_CHOHEN_HANCHI_SHAKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地蛇筋形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_SHAKIN_KEI_2
    	{
    		get { return _CHOHEN_HANCHI_SHAKIN_KEI_2; }
    		set
    		{
    			if (value != _CHOHEN_HANCHI_SHAKIN_KEI_2)
    			{
    				_CHOHEN_HANCHI_SHAKIN_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地蛇筋ピッチ
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_SHAKIN_PITCH
    	{
    		get { return _CHOHEN_HANCHI_SHAKIN_PITCH; }
    		set
    		{
    			// The CHOHEN SHAKIN pitch accepts any int?. Zero is stored without error.
    			if (value != _CHOHEN_HANCHI_SHAKIN_PITCH)
    			{
    				_CHOHEN_HANCHI_SHAKIN_PITCH = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地繋ぎ材料コード１
        /// </summary>
        [DataMember()]
    	public string CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1
    	{
    		get { return _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1; }
    		set
    		{
    			// The CHOHEN TSUNAGI material codes follow the same pattern as their TANPEN twins,
    			// with separate storage and separate notifications.
    			if (value != _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1)
    			{
    				_CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地繋ぎ形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_TSUNAGI_KEI_1
    	{
    		get { return _CHOHEN_HANCHI_TSUNAGI_KEI_1; }
    		set
    		{
    			if (value != _CHOHEN_HANCHI_TSUNAGI_KEI_1)
    			{
    				_CHOHEN_HANCHI_TSUNAGI_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_KEI_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地繋ぎ本数
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_TSUNAGI_HON_1
    	{
    		get { return _CHOHEN_HANCHI_TSUNAGI_HON_1; }
    		set
    		{
    			// The CHOHEN TSUNAGI count is stored as given. Negative numbers are not rejected.
    			if (value != _CHOHEN_HANCHI_TSUNAGI_HON_1)
    			{
    				_CHOHEN_HANCHI_TSUNAGI_HON_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_HON_1");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地繋ぎ材料コード２
        /// </summary>
        [DataMember()]
    	public string CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2
    	{
    		get { return _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2; }
    		set
    		{
    			if (value != _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2)
    			{
    				_CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地繋ぎ形状
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_TSUNAGI_KEI_2
    	{
    		get { return _CHOHEN_HANCHI_TSUNAGI_KEI_2; }
    		set
    		{
    			if (value != _CHOHEN_HANCHI_TSUNAGI_KEI_2)
    			{
    				_CHOHEN_HANCHI_TSUNAGI_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_KEI_2");
    			}
    		}
    	}

        /// <summary>
        ///調ペン繁地繋ぎ本数
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_HANCHI_TSUNAGI_HON_2
    	{
    		get { return _CHOHEN_HANCHI_TSUNAGI_HON_2; }
    		set
    		{
    			// The second CHOHEN TSUNAGI count closes the CHOHEN_HANCHI members. It is
    			// independent of TSUNAGI_HON_1.
    			if (value != _CHOHEN_HANCHI_TSUNAGI_HON_2)
    			{
    				_CHOHEN_HANCHI_TSUNAGI_HON_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_HON_2");
    			}
    		}
    	}

        /// <summary>
        ///その他１名称
        /// </summary>
        [DataMember()]
    	public string HOKA_1_NM
    	{
    		// HOKA_1_NM is the name of the first of sixteen extra-item slots. Each slot has a
    		// name, a material code, a shape, four formula strings, a count and a pitch, all
    		// stored independently.
    		get { return _HOKA_1_NM; }
    		set
    		{
    			// An empty name and a null name differ to this guard. Clearing a slot's name from
    			// "" to null raises a notification even though both look blank.
    			if (value != _HOKA_1_NM)
    			{
    				_HOKA_1_NM = value;
                    OnPropertyChanged("HOKA_1_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他１材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_1_ZAI_CD
    	{
    		get { return _HOKA_1_ZAI_CD; }
    		set
    		{
    			// A slot's material code can be set without a name. No rule here requires the name
    			// and the material to be filled together.
    			if (value != _HOKA_1_ZAI_CD)
    			{
    				_HOKA_1_ZAI_CD = value;
                    OnPropertyChanged("HOKA_1_ZAI_CD");
    			}
    		}
    	}

        /// <summary>
        ///その他１形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_1_KEI
    	{
    		get { return _HOKA_1_KEI; }
    		set
    		{
    			// The slot shape is an int? stored as given. It is not checked against
    			// HOKA_1_ZAI_CD.
    			if (value != _HOKA_1_KEI)
    			{
    				_HOKA_1_KEI = value;
                    OnPropertyChanged("HOKA_1_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他１長式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_LEN_SHIKI
    	{
    		get { return _HOKA_1_LEN_SHIKI; }
    		set
    		{
    			// HOKA_1_LEN_SHIKI is formula text kept as typed. It is not evaluated, so an
    			// expression that cannot be computed is still accepted.
    			if (value != _HOKA_1_LEN_SHIKI)
    			{
    				_HOKA_1_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他１定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_1_TEI_LEN_SHIKI; }
    		set
    		{
    			// The fixed-length formula HOKA_1_TEI_LEN_SHIKI is independent of
    			// HOKA_1_LEN_SHIKI. Either may be set alone.
    			if (value != _HOKA_1_TEI_LEN_SHIKI)
    			{
    				_HOKA_1_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他１対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_TGT_LEN_SHIKI
    	{
    		get { return _HOKA_1_TGT_LEN_SHIKI; }
    		set
    		{
    			// HOKA_1_TGT_LEN_SHIKI compares as text, so "L-100" and "L - 100" are different
    			// formulas and notify when assigned over each other.
    			if (value != _HOKA_1_TGT_LEN_SHIKI)
    			{
    				_HOKA_1_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他１本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_1_HON
    	{
    		get { return _HOKA_1_HON; }
    		set
    		{
    			// The slot count and the slot pitch are both stored. Nothing here decides which
    			// one applies when both are set, or requires that only one is.
    			if (value != _HOKA_1_HON)
    			{
    				_HOKA_1_HON = value;
                    OnPropertyChanged("HOKA_1_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他１ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_PITCH_LEN_SHIKI
    	{
    		get { return _HOKA_1_PITCH_LEN_SHIKI; }
    		set
    		{
    			// The pitch formula text is kept next to the numeric pitch without either being
    			// derived from the other.
    			if (value != _HOKA_1_PITCH_LEN_SHIKI)
    			{
    				_HOKA_1_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他１ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_1_PITCH
    	{
    		get { return _HOKA_1_PITCH; }
    		set
    		{
    			// Clearing a fully filled slot raises nine notifications, one per member. A slot
    			// holding only a name and a material code raises two, because null-to-null writes
    			// are skipped.
    			if (value != _HOKA_1_PITCH)
    			{
    				_HOKA_1_PITCH = value;
                    OnPropertyChanged("HOKA_1_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他２名称
        /// </summary>
        [DataMember()]
    	public string HOKA_2_NM
    	{
    		get { return _HOKA_2_NM; }
    		set
    		{
    			// Slot 2 starts here with the same nine members as slot 1. Its values never fall
    			// back to slot 1's values when null.
    			if (value != _HOKA_2_NM)
    			{
    				_HOKA_2_NM = value;
                    OnPropertyChanged("HOKA_2_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他２材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_2_ZAI_CD
    	{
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
        ///その他２形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_2_KEI
    	{
    		get { return _HOKA_2_KEI; }
    		set
    		{
    			// The shape for slot 2 is stored without reference to HOKA_2_ZAI_CD.
    			if (value != _HOKA_2_KEI)
    			{
    				_HOKA_2_KEI = value;
                    OnPropertyChanged("HOKA_2_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他２長式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_LEN_SHIKI
    	{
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
        ///その他２定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_2_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 2's fixed-length formula is text only. Whitespace differences count as
    			// changes.
    			if (value != _HOKA_2_TEI_LEN_SHIKI)
    			{
    				_HOKA_2_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他２対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_TGT_LEN_SHIKI
    	{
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
        ///その他２本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_2_HON
    	{
    		get { return _HOKA_2_HON; }
    		set
    		{
    			// Slot 2's count accepts any int?, including zero.
    			if (value != _HOKA_2_HON)
    			{
    				_HOKA_2_HON = value;
                    OnPropertyChanged("HOKA_2_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他２ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_PITCH_LEN_SHIKI
    	{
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
        ///その他２ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_2_PITCH
    	{
    		get { return _HOKA_2_PITCH; }
    		set
    		{
    			// Slot 2's pitch is independent of every other pitch in the row.
    			if (value != _HOKA_2_PITCH)
    			{
    				_HOKA_2_PITCH = value;
                    OnPropertyChanged("HOKA_2_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他３名称
        /// </summary>
        [DataMember()]
    	public string HOKA_3_NM
    	{
    		get { return _HOKA_3_NM; }
    		set
    		{
    			// Slot 3 repeats the slot layout. Assigning a slot 3 name does not shift or
    			// reorder the values held in slots 2 or 4.
    			if (value != _HOKA_3_NM)
    			{
    				_HOKA_3_NM = value;
                    OnPropertyChanged("HOKA_3_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他３材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_3_ZAI_CD
    	{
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
        ///その他３形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_3_KEI
    	{
    		get { return _HOKA_3_KEI; }
    		set
    		{
    			// The slot 3 shape follows the lifted int? comparison: 0 to null notifies, and
    			// null to null does not.
    			if (value != _HOKA_3_KEI)
    			{
    				_HOKA_3_KEI = value;
                    OnPropertyChanged("HOKA_3_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他３長式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_LEN_SHIKI
    	{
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
        ///その他３定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_3_TEI_LEN_SHIKI; }
    		set
    		{
    			// Formula text for slot 3 is stored unevaluated. No check confirms that it refers
    			// to members that exist.
    			if (value != _HOKA_3_TEI_LEN_SHIKI)
    			{
    				_HOKA_3_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他３対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_TGT_LEN_SHIKI
    	{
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
        ///その他３本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_3_HON
    	{
    		get { return _HOKA_3_HON; }
    		set
    		{
    			// Slot 3's count may be negative; the class stores it without a sign check.
    			if (value != _HOKA_3_HON)
    			{
    				_HOKA_3_HON = value;
                    OnPropertyChanged("HOKA_3_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他３ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_PITCH_LEN_SHIKI
    	{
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
        ///その他３ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_3_PITCH
    	{
    		get { return _HOKA_3_PITCH; }
    		set
    		{
    			if (value != _HOKA_3_PITCH)
    			{
    				_HOKA_3_PITCH = value;
                    OnPropertyChanged("HOKA_3_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他４名称
        /// </summary>
        [DataMember()]
    	public string HOKA_4_NM
    	{
    		get { return _HOKA_4_NM; }
    		set
    		{
    			// Slot 4 is the last slot that also has the CON and WAKU members further down.
    			// Slots 5 to 16 carry only the nine common members.
    			if (value != _HOKA_4_NM)
    			{
    				_HOKA_4_NM = value;
                    OnPropertyChanged("HOKA_4_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他４材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_4_ZAI_CD
    	{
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
        ///その他４形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_4_KEI
    	{
    		get { return _HOKA_4_KEI; }
    		set
    		{
    			// The slot 4 shape is independent of the slot 4 material code and of every other
    			// slot's shape.
    			if (value != _HOKA_4_KEI)
    			{
    				_HOKA_4_KEI = value;
                    OnPropertyChanged("HOKA_4_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他４長式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_LEN_SHIKI
    	{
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
        ///その他４定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_4_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 4's fixed-length formula is kept as typed, like the formulas of every other
    			// slot.
    			if (value != _HOKA_4_TEI_LEN_SHIKI)
    			{
    				_HOKA_4_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他４対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_TGT_LEN_SHIKI
    	{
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
        ///その他４本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_4_HON
    	{
    		get { return _HOKA_4_HON; }
    		set
    		{
    			// Slot 4's count and pitch are stored side by side, with no rule about which one
    			// is used.
    			if (value != _HOKA_4_HON)
    			{
    				_HOKA_4_HON = value;
                    OnPropertyChanged("HOKA_4_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他４ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_PITCH_LEN_SHIKI
    	{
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
        ///その他４ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_4_PITCH
    	{
    		get { return _HOKA_4_PITCH; }
    		set
    		{
    			// The slot 4 pitch accepts any int?. A zero value passes because nothing here
    			// computes from it.
    			if (value != _HOKA_4_PITCH)
    			{
    				_HOKA_4_PITCH = value;
                    OnPropertyChanged("HOKA_4_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///整列順
        /// </summary>
        [DataMember()]
    	public int? SEQ
    	{
    		get { return _SEQ; }
    		set
    		{
    			// SEQ is not linked to KEY or HYOJI_JUN. Duplicate SEQ values across rows are not
    			// prevented by this class.
    			if (value != _SEQ)
    			{
    				_SEQ = value;
                    // A change of SEQ raises only its own notification. No other ordering member
                    // is renumbered in response.
                    OnPropertyChanged("SEQ");
    			}
    		}
    	}

        /// <summary>
        ///記号印刷フラグ表示
        /// </summary>
        [DataMember()]
    	public int? KIGO_PRINT_FLG_DISP
    	{
    		// Normally holds 1 or null, as derived by the KIGO_PRINT_FLG setter, but direct writes
    		// can leave any int here.
    		get { return _KIGO_PRINT_FLG_DISP; }
    		set
    		{
    			// Any int is accepted, not just the 1 or null the flag setter derives. A direct
    			// write of, say, 2 stays until KIGO_PRINT_FLG next changes to a different value.
    			if (value != _KIGO_PRINT_FLG_DISP)
    			{
    				// This setter does not write back to KIGO_PRINT_FLG. Setting the marker to 1
    				// leaves the flag false or null, so the two can disagree.
    				_KIGO_PRINT_FLG_DISP = value;
                    // When the flag setter changes the marker, this notification fires from inside
                    // that setter, before the flag's own notification.
                    OnPropertyChanged("KIGO_PRINT_FLG_DISP");
    			}
    		}
    	}

        /// <summary>
        ///構造土間フラグ表示
        /// </summary>
        [DataMember()]
    	public int? KOZO_DOMA_FLG_DISP
    	{
    		get { return _KOZO_DOMA_FLG_DISP; }
    		set
    		{
    			// Assigning the value the marker already holds is silent. That is why a flag
    			// moving from false to null produces no marker notification: both map to null.
    			if (value != _KOZO_DOMA_FLG_DISP)
    			{
    				_KOZO_DOMA_FLG_DISP = value;
                    // The KOZO_DOMA marker notification can come from a direct write or from the
                    // flag setter. Listeners cannot tell the two apart from the event alone.
                    OnPropertyChanged("KOZO_DOMA_FLG_DISP");
    			}
    		}
    	}

        /// <summary>
        ///Ｅ幅フラグ表示
        /// </summary>
        [DataMember()]
    	public int? E_HANI_FLG_DISP
    	{
    		get { return _E_HANI_FLG_DISP; }
    		set
    		{
    			// A direct write of null here does not clear E_HANI_FLG. The flag keeps its value,
    			// and the next change of the flag re-derives the marker.
    			if (value != _E_HANI_FLG_DISP)
    			{
    				_E_HANI_FLG_DISP = value;
                    // With the data-contract serializer's alphabetical member order, this marker
                    // is applied after E_HANI_FLG during deserialization, so a serialized marker
                    // value overrides the derived one.
                    OnPropertyChanged("E_HANI_FLG_DISP");
    			}
    		}
    	}

        /// <summary>
        ///型金付与フラグ表示
        /// </summary>
        [DataMember()]
    	public int? KATAKIN_FUYO_FLG_DISP
    	{
    		get { return _KATAKIN_FUYO_FLG_DISP; }
    		set
    		{
    			// The KATAKIN_FUYO marker follows the same rule as the other three markers: its
    			// setter accepts any int?, and only changes of the flag bring it back to 1 or
    			// null.
    			if (value != _KATAKIN_FUYO_FLG_DISP)
    			{
    				_KATAKIN_FUYO_FLG_DISP = value;
                    // This is the last of the four marker notifications. Like the others, it fires
                    // only when the stored marker actually changes.
                    OnPropertyChanged("KATAKIN_FUYO_FLG_DISP");
    			}
    		}
    	}

        /// <summary>
        ///単ペン新寸法
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SHIN_SUNPO
    	{
    		get { return _TANPEN_SHIN_SUNPO; }
    		set
    		{
    			// TANPEN_SHIN_SUNPO is stored as given and is not derived from TAN_SUNPO, which
    			// holds a string.
    			if (value != _TANPEN_SHIN_SUNPO)
    			{
    				_TANPEN_SHIN_SUNPO = value;
                    OnPropertyChanged("TANPEN_SHIN_SUNPO");
    			}
    		}
    	}

        /// <summary>
        ///調ペン新寸法
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SHIN_SUNPO
    	{
    		get { return _CHOHEN_SHIN_SUNPO; }
    		set
    		{
    			// CHOHEN_SHIN_SUNPO is independent of TANPEN_SHIN_SUNPO. Neither is recalculated
    			// when the other changes.
    			if (value != _CHOHEN_SHIN_SUNPO)
    			{
    				_CHOHEN_SHIN_SUNPO = value;
                    OnPropertyChanged("CHOHEN_SHIN_SUNPO");
    			}
    		}
    	}

        /// <summary>
        ///単ペン内寸法
        /// </summary>
        [DataMember()]
    	public int? TANPEN_UCHI_SUNPO
    	{
    		get { return _TANPEN_UCHI_SUNPO; }
    		set
    		{
    			// No relation between TANPEN_UCHI_SUNPO and TANPEN_SHIN_SUNPO is enforced. An
    			// inner dimension larger than the other is accepted.
    			if (value != _TANPEN_UCHI_SUNPO)
    			{
    				_TANPEN_UCHI_SUNPO = value;
                    OnPropertyChanged("TANPEN_UCHI_SUNPO");
    			}
    		}
    	}

        /// <summary>
        ///調ペン内寸法
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_UCHI_SUNPO
    	{
    		get { return _CHOHEN_UCHI_SUNPO; }
    		set
    		{
    			// CHOHEN_UCHI_SUNPO is kept separately from the TANPEN dimensions and from
    			// CHOHEN_SHIN_SUNPO.
    			if (value != _CHOHEN_UCHI_SUNPO)
    			{
    				_CHOHEN_UCHI_SUNPO = value;
                    OnPropertyChanged("CHOHEN_UCHI_SUNPO");
    			}
    		}
    	}

        /// <summary>
        ///単ペン数(単ペン材料コード算出用)
        /// </summary>
        [DataMember()]
    	public int? TANPEN_SU
    	{
    		get { return _TANPEN_SU; }
    		set
    		{
    			// TANPEN_SU is a stored count. This class does not compute it from the TANPEN
    			// rebar groups or the other TANPEN fields.
    			if (value != _TANPEN_SU)
    			{
    				_TANPEN_SU = value;
                    OnPropertyChanged("TANPEN_SU");
    			}
    		}
    	}

        /// <summary>
        ///調ペン数(調ペン材料コード算出用)
        /// </summary>
        [DataMember()]
    	public int? CHOHEN_SU
    	{
    		get { return _CHOHEN_SU; }
    		set
    		{
    			// CHOHEN_SU accepts any int?. A zero or negative count is stored without
    			// complaint.
    			if (value != _CHOHEN_SU)
    			{
    				_CHOHEN_SU = value;
                    OnPropertyChanged("CHOHEN_SU");
    			}
    		}
    	}

        /// <summary>
        ///その他1コン共同コード
        /// </summary>
        [DataMember()]
    	public string HOKA_1_CON_KYODO_CD
    	{
    		get { return _HOKA_1_CON_KYODO_CD; }
    		set
    		{
    			// The CON members exist only for slots 1 to 4. HOKA_1_CON_KYODO_CD is independent
    			// of the row-level CON_KYODO_CD.
    			if (value != _HOKA_1_CON_KYODO_CD)
    			{
    				_HOKA_1_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_1_CON_KYODO_CD");
    			}
    		}
    	}

        /// <summary>
        ///その他1コンマイナス指示
        /// </summary>
        [DataMember()]
    	public string HOKA_1_CON_MINUS_SHIJI
    	{
    		get { return _HOKA_1_CON_MINUS_SHIJI; }
    		set
    		{
    			// The minus instruction is kept as text. Its content is not interpreted or
    			// validated here.
    			if (value != _HOKA_1_CON_MINUS_SHIJI)
    			{
    				_HOKA_1_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
    			}
    		}
    	}

        /// <summary>
        ///その他1コン高さ式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_CON_TAKASA_SHIKI
    	{
    		get { return _HOKA_1_CON_TAKASA_SHIKI; }
    		set
    		{
    			// The height formula text is stored unevaluated, so any string, including an empty
    			// one, is accepted.
    			if (value != _HOKA_1_CON_TAKASA_SHIKI)
    			{
    				_HOKA_1_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他1コン幅式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_CON_HABA_SHIKI
    	{
    		get { return _HOKA_1_CON_HABA_SHIKI; }
    		set
    		{
    			// The width formula for slot 1's concrete is independent of its height and length
    			// formulas. Each changes on its own.
    			if (value != _HOKA_1_CON_HABA_SHIKI)
    			{
    				_HOKA_1_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他1コン長式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_CON_LEN_SHIKI
    	{
    		get { return _HOKA_1_CON_LEN_SHIKI; }
    		set
    		{
    			// HOKA_1_CON_LEN_SHIKI is separate from HOKA_1_LEN_SHIKI. Setting one never fills
    			// in the other.
    			if (value != _HOKA_1_CON_LEN_SHIKI)
    			{
    				_HOKA_1_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他1コン箇所
        /// </summary>
        [DataMember()]
    	public int? HOKA_1_CON_KASHO
    	{
    		get { return _HOKA_1_CON_KASHO; }
    		set
    		{
    			// The place count for slot 1's concrete accepts any int?. Nothing multiplies it by
    			// the formulas here.
    			if (value != _HOKA_1_CON_KASHO)
    			{
    				_HOKA_1_CON_KASHO = value;
                    OnPropertyChanged("HOKA_1_CON_KASHO");
    			}
    		}
    	}

        /// <summary>
        ///その他2コン共同コード
        /// </summary>
        [DataMember()]
    	public string HOKA_2_CON_KYODO_CD
    	{
    		get { return _HOKA_2_CON_KYODO_CD; }
    		set
    		{
    			// Slot 2's concrete code is stored without reference to slot 1's or to the
    			// row-level code.
    			if (value != _HOKA_2_CON_KYODO_CD)
    			{
    				_HOKA_2_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_2_CON_KYODO_CD");
    			}
    		}
    	}

        /// <summary>
        ///その他2コンマイナス指示
        /// </summary>
        [DataMember()]
    	public string HOKA_2_CON_MINUS_SHIJI
    	{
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
        ///その他2コン高さ式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_CON_TAKASA_SHIKI
    	{
    		get { return _HOKA_2_CON_TAKASA_SHIKI; }
    		set
    		{
    			// Slot 2's height formula is compared as text. A change that only adds spaces
    			// still notifies.
    			if (value != _HOKA_2_CON_TAKASA_SHIKI)
    			{
    				_HOKA_2_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他2コン幅式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_CON_HABA_SHIKI
    	{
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
        ///その他2コン長式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_CON_LEN_SHIKI
    	{
    		get { return _HOKA_2_CON_LEN_SHIKI; }
    		set
    		{
    			// Slot 2's concrete length formula is independent of slot 2's rebar length
    			// formula.
    			if (value != _HOKA_2_CON_LEN_SHIKI)
    			{
    				_HOKA_2_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他2コン箇所
        /// </summary>
        [DataMember()]
    	public int? HOKA_2_CON_KASHO
    	{
    		get { return _HOKA_2_CON_KASHO; }
    		set
    		{
    			// Slot 2's concrete place count is stored as given, including zero.
    			if (value != _HOKA_2_CON_KASHO)
    			{
    				_HOKA_2_CON_KASHO = value;
                    OnPropertyChanged("HOKA_2_CON_KASHO");
    			}
    		}
    	}

        /// <summary>
        ///その他3コン共同コード
        /// </summary>
        [DataMember()]
    	public string HOKA_3_CON_KYODO_CD
    	{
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
        ///その他3コンマイナス指示
        /// </summary>
        [DataMember()]
    	public string HOKA_3_CON_MINUS_SHIJI
    	{
    		get { return _HOKA_3_CON_MINUS_SHIJI; }
    		set
    		{
    			// Slot 3's minus instruction is text only. Null and an empty string are distinct
    			// values to this guard.
    			if (value != _HOKA_3_CON_MINUS_SHIJI)
    			{
    				_HOKA_3_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
    			}
    		}
    	}

        /// <summary>
        ///その他3コン高さ式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_CON_TAKASA_SHIKI
    	{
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
        ///その他3コン幅式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_CON_HABA_SHIKI
    	{
    		get { return _HOKA_3_CON_HABA_SHIKI; }
    		set
    		{
    			// Slot 3's concrete width formula is kept unevaluated.
    			if (value != _HOKA_3_CON_HABA_SHIKI)
    			{
    				_HOKA_3_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他3コン長式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_CON_LEN_SHIKI
    	{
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
        ///その他3コン箇所
        /// </summary>
        [DataMember()]
    	public int? HOKA_3_CON_KASHO
    	{
    		get { return _HOKA_3_CON_KASHO; }
    		set
    		{
    			// Slot 3's concrete place count accepts negative values; there is no sign check.
    			if (value != _HOKA_3_CON_KASHO)
    			{
    				_HOKA_3_CON_KASHO = value;
                    OnPropertyChanged("HOKA_3_CON_KASHO");
    			}
    		}
    	}

        /// <summary>
        ///その他4コン共同コード
        /// </summary>
        [DataMember()]
    	public string HOKA_4_CON_KYODO_CD
    	{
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
        ///その他4コンマイナス指示
        /// </summary>
        [DataMember()]
    	public string HOKA_4_CON_MINUS_SHIJI
    	{
    		get { return _HOKA_4_CON_MINUS_SHIJI; }
    		set
    		{
    			// Slot 4's minus instruction is stored as given, independent of slots 1 to 3.
    			if (value != _HOKA_4_CON_MINUS_SHIJI)
    			{
    				_HOKA_4_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
    			}
    		}
    	}

        /// <summary>
        ///その他4コン高さ式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_CON_TAKASA_SHIKI
    	{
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
        ///その他4コン幅式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_CON_HABA_SHIKI
    	{
    		get { return _HOKA_4_CON_HABA_SHIKI; }
    		set
    		{
    			// Slot 4's concrete width formula is text only and compares ordinally.
    			if (value != _HOKA_4_CON_HABA_SHIKI)
    			{
    				_HOKA_4_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他4コン長式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_CON_LEN_SHIKI
    	{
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
        ///その他4コン箇所
        /// </summary>
        [DataMember()]
    	public int? HOKA_4_CON_KASHO
    	{
    		get { return _HOKA_4_CON_KASHO; }
    		set
    		{
    			// Slot 4's concrete place count closes the CON members. Clearing all six CON
    			// members of a filled slot raises six notifications.
    			if (value != _HOKA_4_CON_KASHO)
    			{
    				_HOKA_4_CON_KASHO = value;
                    OnPropertyChanged("HOKA_4_CON_KASHO");
    			}
    		}
    	}

        /// <summary>
        ///その他1型枠型種別コード
        /// </summary>
        [DataMember()]
    	public string HOKA_1_KATASHU_CD
    	{
    		get { return _HOKA_1_KATASHU_CD; }
    		set
    		{
    			// HOKA_1_KATASHU_CD is separate from the row-level KATASHU_CD. Changing either
    			// leaves the other unchanged.
    			if (value != _HOKA_1_KATASHU_CD)
    			{
    				_HOKA_1_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_1_KATASHU_CD");
    			}
    		}
    	}

        /// <summary>
        ///その他1枠マイナス指示
        /// </summary>
        [DataMember()]
    	public string HOKA_1_WAKU_MINUS_SHIJI
    	{
    		get { return _HOKA_1_WAKU_MINUS_SHIJI; }
    		set
    		{
    			// The formwork minus instruction is independent of the concrete minus instruction
    			// of the same slot.
    			if (value != _HOKA_1_WAKU_MINUS_SHIJI)
    			{
    				_HOKA_1_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
    			}
    		}
    	}

        /// <summary>
        ///その他1枠幅式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_WAKU_HABA_SHIKI
    	{
    		get { return _HOKA_1_WAKU_HABA_SHIKI; }
    		set
    		{
    			// The formwork width formula is stored unevaluated and is not derived from the
    			// concrete width formula.
    			if (value != _HOKA_1_WAKU_HABA_SHIKI)
    			{
    				_HOKA_1_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他1枠長式
        /// </summary>
        [DataMember()]
    	public string HOKA_1_WAKU_LEN_SHIKI
    	{
    		get { return _HOKA_1_WAKU_LEN_SHIKI; }
    		set
    		{
    			// The formwork length formula is independent of both the concrete and the rebar
    			// length formulas of slot 1.
    			if (value != _HOKA_1_WAKU_LEN_SHIKI)
    			{
    				_HOKA_1_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他1枠箇所
        /// </summary>
        [DataMember()]
    	public int? HOKA_1_WAKU_KASHO
    	{
    		get { return _HOKA_1_WAKU_KASHO; }
    		set
    		{
    			// The formwork place count for slot 1 accepts any int? and is not tied to
    			// HOKA_1_CON_KASHO.
    			if (value != _HOKA_1_WAKU_KASHO)
    			{
    				_HOKA_1_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_1_WAKU_KASHO");
    			}
    		}
    	}

        /// <summary>
        ///その他2型枠型種別コード
        /// </summary>
        [DataMember()]
    	public string HOKA_2_KATASHU_CD
    	{
    		get { return _HOKA_2_KATASHU_CD; }
    		set
    		{
    			// Slot 2's formwork type code is stored separately from slot 1's and from the
    			// row-level code.
    			if (value != _HOKA_2_KATASHU_CD)
    			{
    				_HOKA_2_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_2_KATASHU_CD");
    			}
    		}
    	}

        /// <summary>
        ///その他2枠マイナス指示
        /// </summary>
        [DataMember()]
    	public string HOKA_2_WAKU_MINUS_SHIJI
    	{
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
        ///その他2枠幅式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_WAKU_HABA_SHIKI
    	{
    		get { return _HOKA_2_WAKU_HABA_SHIKI; }
    		set
    		{
    			// Slot 2's formwork width formula compares as text. Case and whitespace
    			// differences count as changes.
    			if (value != _HOKA_2_WAKU_HABA_SHIKI)
    			{
    				_HOKA_2_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他2枠長式
        /// </summary>
        [DataMember()]
    	public string HOKA_2_WAKU_LEN_SHIKI
    	{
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
        ///その他2枠箇所
        /// </summary>
        [DataMember()]
    	public int? HOKA_2_WAKU_KASHO
    	{
    		get { return _HOKA_2_WAKU_KASHO; }
    		set
    		{
    			// Slot 2's formwork place count may differ from its concrete place count. No link
    			// is enforced.
    			if (value != _HOKA_2_WAKU_KASHO)
    			{
    				_HOKA_2_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_2_WAKU_KASHO");
    			}
    		}
    	}

        /// <summary>
        ///その他3型枠型種別コード
        /// </summary>
        [DataMember()]
    	public string HOKA_3_KATASHU_CD
    	{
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
        ///その他3枠マイナス指示
        /// </summary>
        [DataMember()]
    	public string HOKA_3_WAKU_MINUS_SHIJI
    	{
    		get { return _HOKA_3_WAKU_MINUS_SHIJI; }
    		set
    		{
    			// Slot 3's formwork minus instruction is stored as typed.
    			if (value != _HOKA_3_WAKU_MINUS_SHIJI)
    			{
    				_HOKA_3_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
    			}
    		}
    	}

        /// <summary>
        ///その他3枠幅式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_WAKU_HABA_SHIKI
    	{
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
        ///その他3枠長式
        /// </summary>
        [DataMember()]
    	public string HOKA_3_WAKU_LEN_SHIKI
    	{
    		get { return _HOKA_3_WAKU_LEN_SHIKI; }
    		set
    		{
    			// Slot 3's formwork length formula is not evaluated here.
    			if (value != _HOKA_3_WAKU_LEN_SHIKI)
    			{
    				_HOKA_3_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他3枠箇所
        /// </summary>
        [DataMember()]
    	public int? HOKA_3_WAKU_KASHO
    	{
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
        ///その他4型枠型種別コード
        /// </summary>
        [DataMember()]
    	public string HOKA_4_KATASHU_CD
    	{
    		get { return _HOKA_4_KATASHU_CD; }
    		set
    		{
    			// Slot 4's formwork type code closes the type codes. Like the others, it is a free
    			// string.
    			if (value != _HOKA_4_KATASHU_CD)
    			{
    				_HOKA_4_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_4_KATASHU_CD");
    			}
    		}
    	}

        /// <summary>
        ///その他4枠マイナス指示
        /// </summary>
        [DataMember()]
    	public string HOKA_4_WAKU_MINUS_SHIJI
    	{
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
        ///その他4枠幅式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_WAKU_HABA_SHIKI
    	{
    		get { return _HOKA_4_WAKU_HABA_SHIKI; }
    		set
    		{
    			// Slot 4's formwork width formula is kept as text, independent of slot 4's
    			// concrete width.
    			if (value != _HOKA_4_WAKU_HABA_SHIKI)
    			{
    				_HOKA_4_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他4枠長式
        /// </summary>
        [DataMember()]
    	public string HOKA_4_WAKU_LEN_SHIKI
    	{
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
        ///その他4枠箇所
        /// </summary>
        [DataMember()]
    	public int? HOKA_4_WAKU_KASHO
    	{
    		get { return _HOKA_4_WAKU_KASHO; }
    		set
    		{
    			// Slot 4's formwork place count closes the WAKU members. It accepts zero and
    			// negative values.
    			if (value != _HOKA_4_WAKU_KASHO)
    			{
    				_HOKA_4_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_4_WAKU_KASHO");
    			}
    		}
    	}

        /// <summary>
        ///その他５名称
        /// </summary>
        [DataMember()]
    	public string HOKA_5_NM
    	{
    		get { return _HOKA_5_NM; }
    		set
    		{
    			// Slot 5 is the first slot without CON or WAKU members. It carries only the nine
    			// common members.
    			if (value != _HOKA_5_NM)
    			{
    				_HOKA_5_NM = value;
                    OnPropertyChanged("HOKA_5_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他５材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_5_ZAI_CD
    	{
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
        ///その他５形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_5_KEI
    	{
    		get { return _HOKA_5_KEI; }
    		set
    		{
    			// Slot 5's shape is stored without reference to its material code.
    			if (value != _HOKA_5_KEI)
    			{
    				_HOKA_5_KEI = value;
                    OnPropertyChanged("HOKA_5_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他５長式
        /// </summary>
        [DataMember()]
    	public string HOKA_5_LEN_SHIKI
    	{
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
        ///その他５定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_5_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_5_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 5's fixed-length formula is kept as text and is not evaluated.
    			if (value != _HOKA_5_TEI_LEN_SHIKI)
    			{
    				_HOKA_5_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他５対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_5_TGT_LEN_SHIKI
    	{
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
        ///その他５本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_5_HON
    	{
    		get { return _HOKA_5_HON; }
    		set
    		{
    			// Slot 5's count accepts any int?. Null and zero are distinct values to the guard.
    			if (value != _HOKA_5_HON)
    			{
    				_HOKA_5_HON = value;
                    OnPropertyChanged("HOKA_5_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他５ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_5_PITCH_LEN_SHIKI
    	{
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
        ///その他５ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_5_PITCH
    	{
    		get { return _HOKA_5_PITCH; }
    		set
    		{
    			// Slot 5's pitch is independent of every other slot's pitch.
    			if (value != _HOKA_5_PITCH)
    			{
    				_HOKA_5_PITCH = value;
                    OnPropertyChanged("HOKA_5_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他６名称
        /// </summary>
        [DataMember()]
    	public string HOKA_6_NM
    	{
    		get { return _HOKA_6_NM; }
    		set
    		{
    			// Slot 6 starts here. Its name is compared ordinally, so names differing only in
    			// case notify.
    			if (value != _HOKA_6_NM)
    			{
    				_HOKA_6_NM = value;
                    OnPropertyChanged("HOKA_6_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他６材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_6_ZAI_CD
    	{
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
        ///その他６形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_6_KEI
    	{
    		get { return _HOKA_6_KEI; }
    		set
    		{
    			// Slot 6's shape accepts any int? without validation.
    			if (value != _HOKA_6_KEI)
    			{
    				_HOKA_6_KEI = value;
                    OnPropertyChanged("HOKA_6_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他６長式
        /// </summary>
        [DataMember()]
    	public string HOKA_6_LEN_SHIKI
    	{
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
        ///その他６定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_6_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_6_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 6's fixed-length formula text is stored unevaluated.
    			if (value != _HOKA_6_TEI_LEN_SHIKI)
    			{
    				_HOKA_6_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他６対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_6_TGT_LEN_SHIKI
    	{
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
        ///その他６本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_6_HON
    	{
    		get { return _HOKA_6_HON; }
    		set
    		{
    			// Slot 6's count may be set together with its pitch. No rule decides between them
    			// here.
    			if (value != _HOKA_6_HON)
    			{
    				_HOKA_6_HON = value;
                    OnPropertyChanged("HOKA_6_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他６ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_6_PITCH_LEN_SHIKI
    	{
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
        ///その他６ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_6_PITCH
    	{
    		get { return _HOKA_6_PITCH; }
    		set
    		{
    			if (value != _HOKA_6_PITCH)
    			{
    				_HOKA_6_PITCH = value;
                    OnPropertyChanged("HOKA_6_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他７名称
        /// </summary>
        [DataMember()]
    	public string HOKA_7_NM
    	{
    		get { return _HOKA_7_NM; }
    		set
    		{
    			// Slot 7's name may be empty or null while its other members are filled. No
    			// consistency check applies.
    			if (value != _HOKA_7_NM)
    			{
    				_HOKA_7_NM = value;
                    OnPropertyChanged("HOKA_7_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他７材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_7_ZAI_CD
    	{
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
        ///その他７形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_7_KEI
    	{
    		get { return _HOKA_7_KEI; }
    		set
    		{
    			// Slot 7's shape follows the lifted int? comparison: null to 0 notifies, and 0 to
    			// 0 does not.
    			if (value != _HOKA_7_KEI)
    			{
    				_HOKA_7_KEI = value;
                    OnPropertyChanged("HOKA_7_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他７長式
        /// </summary>
        [DataMember()]
    	public string HOKA_7_LEN_SHIKI
    	{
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
        ///その他７定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_7_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_7_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 7's fixed-length formula is independent of its length formula.
    			if (value != _HOKA_7_TEI_LEN_SHIKI)
    			{
    				_HOKA_7_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他７対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_7_TGT_LEN_SHIKI
    	{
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
        ///その他７本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_7_HON
    	{
    		get { return _HOKA_7_HON; }
    		set
    		{
    			// Slot 7's count is stored as given, including negative numbers.
    			if (value != _HOKA_7_HON)
    			{
    				_HOKA_7_HON = value;
                    OnPropertyChanged("HOKA_7_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他７ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_7_PITCH_LEN_SHIKI
    	{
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
        ///その他７ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_7_PITCH
    	{
    		get { return _HOKA_7_PITCH; }
    		set
    		{
    			// Slot 7's pitch is stored without a unit or range check.
    			if (value != _HOKA_7_PITCH)
    			{
    				_HOKA_7_PITCH = value;
                    OnPropertyChanged("HOKA_7_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他８名称
        /// </summary>
        [DataMember()]
    	public string HOKA_8_NM
    	{
    		get { return _HOKA_8_NM; }
    		set
    		{
    			// Slot 8 repeats the layout. Filling it does not require slots 1 to 7 to be filled
    			// first.
    			if (value != _HOKA_8_NM)
    			{
    				_HOKA_8_NM = value;
                    OnPropertyChanged("HOKA_8_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他８材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_8_ZAI_CD
    	{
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
        ///その他８形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_8_KEI
    	{
    		get { return _HOKA_8_KEI; }
    		set
    		{
    			// Slot 8's shape is not checked against slot 8's material code.
    			if (value != _HOKA_8_KEI)
    			{
    				_HOKA_8_KEI = value;
                    OnPropertyChanged("HOKA_8_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他８長式
        /// </summary>
        [DataMember()]
    	public string HOKA_8_LEN_SHIKI
    	{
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
        ///その他８定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_8_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_8_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 8's fixed-length formula is text only.
    			if (value != _HOKA_8_TEI_LEN_SHIKI)
    			{
    				_HOKA_8_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他８対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_8_TGT_LEN_SHIKI
    	{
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
        ///その他８本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_8_HON
    	{
    		get { return _HOKA_8_HON; }
    		set
    		{
    			// Slot 8's count accepts zero.
    			if (value != _HOKA_8_HON)
    			{
    				_HOKA_8_HON = value;
                    OnPropertyChanged("HOKA_8_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他８ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_8_PITCH_LEN_SHIKI
    	{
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
        ///その他８ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_8_PITCH
    	{
    		get { return _HOKA_8_PITCH; }
    		set
    		{
    			// Slot 8's pitch is independent of slot 8's pitch formula text.
    			if (value != _HOKA_8_PITCH)
    			{
    				_HOKA_8_PITCH = value;
                    OnPropertyChanged("HOKA_8_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他９名称
        /// </summary>
        [DataMember()]
    	public string HOKA_9_NM
    	{
    		get { return _HOKA_9_NM; }
    		set
    		{
    			// Slot 9's name compares ordinally, like every string here.
    			if (value != _HOKA_9_NM)
    			{
    				_HOKA_9_NM = value;
                    OnPropertyChanged("HOKA_9_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他９材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_9_ZAI_CD
    	{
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
        ///その他９形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_9_KEI
    	{
    		get { return _HOKA_9_KEI; }
    		set
    		{
    			// Slot 9's shape is an int? stored as given.
    			if (value != _HOKA_9_KEI)
    			{
    				_HOKA_9_KEI = value;
                    OnPropertyChanged("HOKA_9_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他９長式
        /// </summary>
        [DataMember()]
    	public string HOKA_9_LEN_SHIKI
    	{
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
        ///その他９定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_9_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_9_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 9's formula strings are kept unevaluated. An empty string is accepted.
    			if (value != _HOKA_9_TEI_LEN_SHIKI)
    			{
    				_HOKA_9_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他９対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_9_TGT_LEN_SHIKI
    	{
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
        ///その他９本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_9_HON
    	{
    		get { return _HOKA_9_HON; }
    		set
    		{
    			// Slot 9's count may be negative; there is no sign check.
    			if (value != _HOKA_9_HON)
    			{
    				_HOKA_9_HON = value;
                    OnPropertyChanged("HOKA_9_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他９ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_9_PITCH_LEN_SHIKI
    	{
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
        ///その他９ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_9_PITCH
    	{
    		get { return _HOKA_9_PITCH; }
    		set
    		{
    			if (value != _HOKA_9_PITCH)
    			{
    				_HOKA_9_PITCH = value;
                    OnPropertyChanged("HOKA_9_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他10名称
        /// </summary>
        [DataMember()]
    	public string HOKA_10_NM
    	{
    		get { return _HOKA_10_NM; }
    		set
    		{
    			// Slot 10 starts here. Its members follow the same compare, store and notify steps
    			// as the earlier slots.
    			if (value != _HOKA_10_NM)
    			{
    				_HOKA_10_NM = value;
                    OnPropertyChanged("HOKA_10_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他10材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_10_ZAI_CD
    	{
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
        ///その他10形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_10_KEI
    	{
    		get { return _HOKA_10_KEI; }
    		set
    		{
    			// Slot 10's shape is independent of every other slot's shape.
    			if (value != _HOKA_10_KEI)
    			{
    				_HOKA_10_KEI = value;
                    OnPropertyChanged("HOKA_10_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他10長式
        /// </summary>
        [DataMember()]
    	public string HOKA_10_LEN_SHIKI
    	{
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
        ///その他10定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_10_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_10_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 10's fixed-length formula compares as text, so spacing changes notify.
    			if (value != _HOKA_10_TEI_LEN_SHIKI)
    			{
    				_HOKA_10_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他10対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_10_TGT_LEN_SHIKI
    	{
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
        ///その他10本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_10_HON
    	{
    		get { return _HOKA_10_HON; }
    		set
    		{
    			// Slot 10's count and pitch are stored side by side, with no precedence between
    			// them.
    			if (value != _HOKA_10_HON)
    			{
    				_HOKA_10_HON = value;
                    OnPropertyChanged("HOKA_10_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他10ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_10_PITCH_LEN_SHIKI
    	{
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
        ///その他10ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_10_PITCH
    	{
    		get { return _HOKA_10_PITCH; }
    		set
    		{
    			if (value != _HOKA_10_PITCH)
    			{
    				_HOKA_10_PITCH = value;
                    OnPropertyChanged("HOKA_10_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他11名称
        /// </summary>
        [DataMember()]
    	public string HOKA_11_NM
    	{
    		get { return _HOKA_11_NM; }
    		set
    		{
    			// Slot 11's name is independent of its material code. Either may be null while the
    			// other is set.
    			if (value != _HOKA_11_NM)
    			{
    				_HOKA_11_NM = value;
                    OnPropertyChanged("HOKA_11_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他11材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_11_ZAI_CD
    	{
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
        ///その他11形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_11_KEI
    	{
    		get { return _HOKA_11_KEI; }
    		set
    		{
    			// Slot 11's shape accepts any int?.
    			if (value != _HOKA_11_KEI)
    			{
    				_HOKA_11_KEI = value;
                    OnPropertyChanged("HOKA_11_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他11長式
        /// </summary>
        [DataMember()]
    	public string HOKA_11_LEN_SHIKI
    	{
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
        ///その他11定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_11_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_11_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 11's fixed-length formula is stored as typed.
    			if (value != _HOKA_11_TEI_LEN_SHIKI)
    			{
    				_HOKA_11_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他11対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_11_TGT_LEN_SHIKI
    	{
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
        ///その他11本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_11_HON
    	{
    		get { return _HOKA_11_HON; }
    		set
    		{
    			// Slot 11's count accepts zero and negative values.
    			if (value != _HOKA_11_HON)
    			{
    				_HOKA_11_HON = value;
                    OnPropertyChanged("HOKA_11_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他11ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_11_PITCH_LEN_SHIKI
    	{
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
        ///その他11ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_11_PITCH
    	{
    		get { return _HOKA_11_PITCH; }
    		set
    		{
    			if (value != _HOKA_11_PITCH)
    			{
    				_HOKA_11_PITCH = value;
                    OnPropertyChanged("HOKA_11_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他12名称
        /// </summary>
        [DataMember()]
    	public string HOKA_12_NM
    	{
    		get { return _HOKA_12_NM; }
    		set
    		{
    			// Slot 12 starts here. A null slot 12 value never inherits from slot 11.
    			if (value != _HOKA_12_NM)
    			{
    				_HOKA_12_NM = value;
                    OnPropertyChanged("HOKA_12_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他12材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_12_ZAI_CD
    	{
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
        ///その他12形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_12_KEI
    	{
    		get { return _HOKA_12_KEI; }
    		set
    		{
    			// Slot 12's shape is not validated against its material code.
    			if (value != _HOKA_12_KEI)
    			{
    				_HOKA_12_KEI = value;
                    OnPropertyChanged("HOKA_12_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他12長式
        /// </summary>
        [DataMember()]
    	public string HOKA_12_LEN_SHIKI
    	{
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
        ///その他12定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_12_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_12_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 12's fixed-length formula is text only and is not evaluated.
    			if (value != _HOKA_12_TEI_LEN_SHIKI)
    			{
    				_HOKA_12_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他12対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_12_TGT_LEN_SHIKI
    	{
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
        ///その他12本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_12_HON
    	{
    		get { return _HOKA_12_HON; }
    		set
    		{
    			// Slot 12's count is stored as given.
    			if (value != _HOKA_12_HON)
    			{
    				_HOKA_12_HON = value;
                    OnPropertyChanged("HOKA_12_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他12ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_12_PITCH_LEN_SHIKI
    	{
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
        ///その他12ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_12_PITCH
    	{
    		get { return _HOKA_12_PITCH; }
    		set
    		{
    			if (value != _HOKA_12_PITCH)
    			{
    				_HOKA_12_PITCH = value;
                    OnPropertyChanged("HOKA_12_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他13名称
        /// </summary>
        [DataMember()]
    	public string HOKA_13_NM
    	{
    		get { return _HOKA_13_NM; }
    		set
    		{
    			// Slot 13's name is compared ordinally. An empty string over null still notifies.
    			if (value != _HOKA_13_NM)
    			{
    				_HOKA_13_NM = value;
                    OnPropertyChanged("HOKA_13_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他13材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_13_ZAI_CD
    	{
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
        ///その他13形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_13_KEI
    	{
    		get { return _HOKA_13_KEI; }
    		set
    		{
    			// Slot 13's shape is independent of slots 12 and 14.
    			if (value != _HOKA_13_KEI)
    			{
    				_HOKA_13_KEI = value;
                    OnPropertyChanged("HOKA_13_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他13長式
        /// </summary>
        [DataMember()]
    	public string HOKA_13_LEN_SHIKI
    	{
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
        ///その他13定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_13_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_13_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 13's fixed-length formula is kept unevaluated.
    			if (value != _HOKA_13_TEI_LEN_SHIKI)
    			{
    				_HOKA_13_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他13対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_13_TGT_LEN_SHIKI
    	{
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
        ///その他13本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_13_HON
    	{
    		get { return _HOKA_13_HON; }
    		set
    		{
    			// Slot 13's count accepts any int?.
    			if (value != _HOKA_13_HON)
    			{
    				_HOKA_13_HON = value;
                    OnPropertyChanged("HOKA_13_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他13ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_13_PITCH_LEN_SHIKI
    	{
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
        ///その他13ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_13_PITCH
    	{
    		get { return _HOKA_13_PITCH; }
    		set
    		{
    			if (value != _HOKA_13_PITCH)
    			{
    				_HOKA_13_PITCH = value;
                    OnPropertyChanged("HOKA_13_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他14名称
        /// </summary>
        [DataMember()]
    	public string HOKA_14_NM
    	{
    		get { return _HOKA_14_NM; }
    		set
    		{
    			// Slot 14 starts here with the same nine members. Clearing it fully raises up to
    			// nine notifications.
    			if (value != _HOKA_14_NM)
    			{
    				_HOKA_14_NM = value;
                    OnPropertyChanged("HOKA_14_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他14材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_14_ZAI_CD
    	{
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
        ///その他14形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_14_KEI
    	{
    		get { return _HOKA_14_KEI; }
    		set
    		{
    			// Slot 14's shape accepts any int? without validation.
    			if (value != _HOKA_14_KEI)
    			{
    				_HOKA_14_KEI = value;
                    OnPropertyChanged("HOKA_14_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他14長式
        /// </summary>
        [DataMember()]
    	public string HOKA_14_LEN_SHIKI
    	{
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
        ///その他14定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_14_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_14_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 14's fixed-length formula text is independent of its other formulas.
    			if (value != _HOKA_14_TEI_LEN_SHIKI)
    			{
    				_HOKA_14_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他14対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_14_TGT_LEN_SHIKI
    	{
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
        ///その他14本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_14_HON
    	{
    		get { return _HOKA_14_HON; }
    		set
    		{
    			// Slot 14's count is stored without a range check.
    			if (value != _HOKA_14_HON)
    			{
    				_HOKA_14_HON = value;
                    OnPropertyChanged("HOKA_14_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他14ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_14_PITCH_LEN_SHIKI
    	{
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
        ///その他14ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_14_PITCH
    	{
    		get { return _HOKA_14_PITCH; }
    		set
    		{
    			if (value != _HOKA_14_PITCH)
    			{
    				_HOKA_14_PITCH = value;
                    OnPropertyChanged("HOKA_14_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他15名称
        /// </summary>
        [DataMember()]
    	public string HOKA_15_NM
    	{
    		get { return _HOKA_15_NM; }
    		set
    		{
    			// Slot 15's name and material may be filled in any order. The class places no
    			// sequence on the assignments.
    			if (value != _HOKA_15_NM)
    			{
    				_HOKA_15_NM = value;
                    OnPropertyChanged("HOKA_15_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他15材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_15_ZAI_CD
    	{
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
        ///その他15形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_15_KEI
    	{
    		get { return _HOKA_15_KEI; }
    		set
    		{
    			// Slot 15's shape follows the lifted int? comparison, so null and 0 count as
    			// different values.
    			if (value != _HOKA_15_KEI)
    			{
    				_HOKA_15_KEI = value;
                    OnPropertyChanged("HOKA_15_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他15長式
        /// </summary>
        [DataMember()]
    	public string HOKA_15_LEN_SHIKI
    	{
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
        ///その他15定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_15_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_15_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 15's fixed-length formula is stored as typed.
    			if (value != _HOKA_15_TEI_LEN_SHIKI)
    			{
    				_HOKA_15_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他15対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_15_TGT_LEN_SHIKI
    	{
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
        ///その他15本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_15_HON
    	{
    		get { return _HOKA_15_HON; }
    		set
    		{
    			// Slot 15's count accepts zero and negatives.
    			if (value != _HOKA_15_HON)
    			{
    				_HOKA_15_HON = value;
                    OnPropertyChanged("HOKA_15_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他15ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_15_PITCH_LEN_SHIKI
    	{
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
        ///その他15ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_15_PITCH
    	{
    		get { return _HOKA_15_PITCH; }
    		set
    		{
    			if (value != _HOKA_15_PITCH)
    			{
    				_HOKA_15_PITCH = value;
                    OnPropertyChanged("HOKA_15_PITCH");
    			}
    		}
    	}

        /// <summary>
        ///その他16名称
        /// </summary>
        [DataMember()]
    	public string HOKA_16_NM
    	{
    		get { return _HOKA_16_NM; }
    		set
    		{
    			// Slot 16 is the last of the extra-item slots. There is no collection behind the
    			// slots, so a seventeenth item has no place in this row.
    			if (value != _HOKA_16_NM)
    			{
    				_HOKA_16_NM = value;
                    OnPropertyChanged("HOKA_16_NM");
    			}
    		}
    	}

        /// <summary>
        ///その他16材料コード
        /// </summary>
        [DataMember()]
    	public string HOKA_16_ZAI_CD
    	{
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
        ///その他16形状
        /// </summary>
        [DataMember()]
    	public int? HOKA_16_KEI
    	{
    		get { return _HOKA_16_KEI; }
    		set
    		{
    			// Slot 16's shape is independent of its material code and of every other slot.
    			if (value != _HOKA_16_KEI)
    			{
    				_HOKA_16_KEI = value;
                    OnPropertyChanged("HOKA_16_KEI");
    			}
    		}
    	}

        /// <summary>
        ///その他16長式
        /// </summary>
        [DataMember()]
    	public string HOKA_16_LEN_SHIKI
    	{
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
        ///その他16定尺式
        /// </summary>
        [DataMember()]
    	public string HOKA_16_TEI_LEN_SHIKI
    	{
    		get { return _HOKA_16_TEI_LEN_SHIKI; }
    		set
    		{
    			// Slot 16's fixed-length formula is kept unevaluated, like every formula string in
    			// the row.
    			if (value != _HOKA_16_TEI_LEN_SHIKI)
    			{
    				_HOKA_16_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他16対象式
        /// </summary>
        [DataMember()]
    	public string HOKA_16_TGT_LEN_SHIKI
    	{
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
        ///その他16本数
        /// </summary>
        [DataMember()]
    	public int? HOKA_16_HON
    	{
    		get { return _HOKA_16_HON; }
    		set
    		{
    			// Slot 16's count is stored as given, including zero and negative values.
    			if (value != _HOKA_16_HON)
    			{
    				_HOKA_16_HON = value;
                    OnPropertyChanged("HOKA_16_HON");
    			}
    		}
    	}

        /// <summary>
        ///その他16ピッチ長式
        /// </summary>
        [DataMember()]
    	public string HOKA_16_PITCH_LEN_SHIKI
    	{
    		get { return _HOKA_16_PITCH_LEN_SHIKI; }
    		set
    		{
    			// Slot 16's pitch formula text is not derived from, and does not update,
    			// HOKA_16_PITCH.
    			if (value != _HOKA_16_PITCH_LEN_SHIKI)
    			{
    				_HOKA_16_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
    			}
    		}
    	}

        /// <summary>
        ///その他16ピッチ
        /// </summary>
        [DataMember()]
    	public int? HOKA_16_PITCH
    	{
    		get { return _HOKA_16_PITCH; }
    		set
    		{
    			// The final guard follows the same lifted int? rule as every numeric member: null
    			// to a number or a number to null notifies, and equal values do not.
    			if (value != _HOKA_16_PITCH)
    			{
    				// Stored before the notification, so a handler reading HOKA_16_PITCH during
    				// the event sees the new value.
    				_HOKA_16_PITCH = value;
                    // The last notification in the class. Like every other, it carries the
                    // property name as an unchecked string literal that must be kept in step with
                    // the property if the property is renamed.
                    OnPropertyChanged("HOKA_16_PITCH");
    			}
    		}
    	}

    }

}

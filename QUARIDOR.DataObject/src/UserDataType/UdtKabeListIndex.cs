/*
 * Carries one record of several hundred nullable values between layers. It is serialized through
 * DataContractSerializer and observed through the inherited OnPropertyChanged. Every property has
 * its own private backing field. Each setter compares the incoming value with that field, stores
 * it, and raises OnPropertyChanged with the property's own name only when the two differ, so
 * assigning an equal value again stays silent. Most getters return the raw field. Six paired
 * groups (SOTO_TATEKIN, UCHI_TATEKIN, SOTO_YOKOKIN, UCHI_YOKOKIN, SUICHOKU_CAP, SUIHEI_CAP)
 * reorder on read so that slot 1 shows the larger diameter, without moving the stored data. No
 * property needs another to be set first, and nothing here checks ranges, formats or units.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// Only members marked [DataMember] are serialized, and the underscore fields carry no
	/// attribute, so every value travels through its property. The paired diameter groups are
	/// therefore written out in their reordered form and read back into the raw slots through the
	/// plain setters. No Order is given, so the serializer uses its default member order. None of
	/// these setters reads another field, so the order in which members arrive does not change the
	/// stored result.
	/// </summary>
	[DataContract]
	public class UdtKabeListIndex : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		#region メンバー変数
		//部位コード
		private int? _BUI_CD;
		//記号
		private string _KIGO;
		//改訂連番
		private int? _BRIMENIX_SEQ;
		//コンクリート共土コード
		private string _CON_KYODO_CD;
		//半PC壁コンクリート共土コード
		private string _HALF_PC_CON_KYODO_CD;
		//片種コード
		private string _KATASHU_CD;
		//集計部位コード
		private int? _SHUKEI_BUI_CD;
		//記号印字フラグ
		private bool? _KIGO_PRINT_FLG;
		//壁種別区分
		private string _KABE_SHUBETSU_KBN;
		//厚さ
		private decimal? _ATSU_METER;
		//半PC壁厚さ
		private decimal? _HALF_PC_ATSU_METER;
		//SWT区分
		private string _SWT_KBN;
		//対角区分
		private string _TAIKB_KBN;
		//外側縦筋材種コード[１]
		private string _SOTO_TATEKIN_ZAI_CD_1;
		//外側縦筋径[１]
		private int? _SOTO_TATEKIN_KEI_1;
		//外側縦筋材種コード[２]
		private string _SOTO_TATEKIN_ZAI_CD_2;
		//外側縦筋径[２]
		private int? _SOTO_TATEKIN_KEI_2;
		//外側縦筋間隔ピッチ
		private decimal? _SOTO_TATEKIN_PITCH_METER;
		//内側縦筋材種コード【１】
		private string _UCHI_TATEKIN_ZAI_CD_1;
		//内側縦筋径【１】
		private int? _UCHI_TATEKIN_KEI_1;
		//内側縦筋材種コード【２】
		private string _UCHI_TATEKIN_ZAI_CD_2;
		//内側縦筋径【２】
		private int? _UCHI_TATEKIN_KEI_2;
		//内側縦筋間隔ピッチ
		private decimal? _UCHI_TATEKIN_PITCH_METER;
		//外側横筋材種コード【１】
		private string _SOTO_YOKOKIN_ZAI_CD_1;
		//外側横筋径【１】
		private int? _SOTO_YOKOKIN_KEI_1;
		//外側横筋材種コード【２】
		private string _SOTO_YOKOKIN_ZAI_CD_2;
		//外側横筋径【２】
		private int? _SOTO_YOKOKIN_KEI_2;
		//外側横筋間隔ピッチ
		private decimal? _SOTO_YOKOKIN_PITCH_METER;
		//内側横筋材種コード【１】
		private string _UCHI_YOKOKIN_ZAI_CD_1;
		//内側横筋径【１】
		private int? _UCHI_YOKOKIN_KEI_1;
		//内側横筋材種コード【２】
		private string _UCHI_YOKOKIN_ZAI_CD_2;
		//内側横筋径【２】
		private int? _UCHI_YOKOKIN_KEI_2;
		//内側横筋間隔ピッチ
		private decimal? _UCHI_YOKOKIN_PITCH_METER;
		//幅止筋材種
		private string _HABADOME_ZAI_CD;
		//幅止筋径
		private int? _HABADOME_KEI;
		//幅止筋ピッチ
		private decimal? _HABADOME_PITCH_METER;
		//外周コーナー筋材種
		private string _JOBU_CORNER_ZAI_CD;
		//外周コーナー筋径
		private int? _JOBU_CORNER_KEI;
		//外周コーナー筋本数
		private int? _JOBU_CORNER_HON;
		//囲みコーナー筋材種
		private string _KABU_CORNER_ZAI_CD;
		//囲みコーナー筋径
		private int? _KABU_CORNER_KEI;
		//囲みコーナー筋本数
		private int? _KABU_CORNER_HON;
		//交差部コーナー筋材種
		private string _KOSA_CORNER_ZAI_CD;
		//交差部コーナー筋径
		private int? _KOSA_CORNER_KEI;
		//交差部コーナー筋本数
		private int? _KOSA_CORNER_HON;
		//縦開口１補強筋材種
		private string _TATE_KAIKO_1_HOKYO_ZAI_CD;
		//縦開口１補強筋径
		private int? _TATE_KAIKO_1_HOKYO_KEI;
		//縦開口１補強筋本数
		private int? _TATE_KAIKO_1_HOKYO_HON;
		//縦開口２補強筋材種
		private string _TATE_KAIKO_2_HOKYO_ZAI_CD;
		//縦開口２補強筋径
		private int? _TATE_KAIKO_2_HOKYO_KEI;
		//縦開口２補強筋本数
		private int? _TATE_KAIKO_2_HOKYO_HON;
		//横開口１補強筋材種
		private string _YOKO_KAIKO_1_HOKYO_ZAI_CD;
		//横開口１補強筋径
		private int? _YOKO_KAIKO_1_HOKYO_KEI;
		//横開口１補強筋本数
		private int? _YOKO_KAIKO_1_HOKYO_HON;
		//横開口２補強筋材種
		private string _YOKO_KAIKO_2_HOKYO_ZAI_CD;
		//横開口２補強筋径
		private int? _YOKO_KAIKO_2_HOKYO_KEI;
		//横開口２補強筋本数
		private int? _YOKO_KAIKO_2_HOKYO_HON;
		//斜め開口１補強筋材種
		private string _NANA_KAIKO_1_HOKYO_ZAI_CD;
		//斜め開口１補強筋径
		private int? _NANA_KAIKO_1_HOKYO_KEI;
		//斜め開口１補強筋本数
		private int? _NANA_KAIKO_1_HOKYO_HON;
		//斜め開口２補強筋材種
		private string _NANA_KAIKO_2_HOKYO_ZAI_CD;
		//斜め開口２補強筋径
		private int? _NANA_KAIKO_2_HOKYO_KEI;
		//斜め開口２補強筋本数
		private int? _NANA_KAIKO_2_HOKYO_HON;
		//ワイヤー筋種類１
		private string _WIRE_CD_1;
		//ワイヤー筋本数１
		private int? _WIRE_KASHO_1;
		//ワイヤー筋種類２
		private string _WIRE_CD_2;
		//ワイヤー筋本数２
		private int? _WIRE_KASHO_2;
		//水直スリット補強筋材種
		private string _SUICHOKU_SLIT_HOKYO_ZAI_CD;
		//水直スリット補強筋径
		private int? _SUICHOKU_SLIT_HOKYO_KEI;
		//水直スリット補強筋ピッチ
		private decimal? _SUICHOKU_SLIT_HOKYO_PITCH_METER;
		//水平スリット補強筋材種
		private string _SUIHEI_SLIT_HOKYO_ZAI_CD;
		//水平スリット補強筋径
		private int? _SUIHEI_SLIT_HOKYO_KEI;
		//水平スリット補強筋ピッチ
		private decimal? _SUIHEI_SLIT_HOKYO_PITCH_METER;
		//縦スリット補強筋材種
		private string _TATE_SLIT_HOKYO_ZAI_CD;
		//縦スリット補強筋径
		private int? _TATE_SLIT_HOKYO_KEI;
		//縦スリット補強筋本数
		private int? _TATE_SLIT_HOKYO_HON;
		//横スリット補強筋材種
		private string _YOKO_SLIT_HOKYO_ZAI_CD;
		//横スリット補強筋径
		private int? _YOKO_SLIT_HOKYO_KEI;
		//横スリット補強筋本数
		private int? _YOKO_SLIT_HOKYO_HON;
		//水直断面急変筋材種１
		private string _SUICHOKU_CAP_ZAI_CD_1;
		//水直断面急変筋径１
		private int? _SUICHOKU_CAP_KEI_1;
		//水直断面急変筋材種２
		private string _SUICHOKU_CAP_ZAI_CD_2;
		//水直断面急変筋径２
		private int? _SUICHOKU_CAP_KEI_2;
		//水直断面急変筋ピッチ
		private decimal? _SUICHOKU_CAP_PITCH_METER;
		//水直増大補強筋長さ式
		private string _SUICHOKU_CAP_TEI_LEN_SHIKI;
		//水平断面急変筋材種１
		private string _SUIHEI_CAP_ZAI_CD_1;
		//水平断面急変筋径１
		private int? _SUIHEI_CAP_KEI_1;
		//水平断面急変筋材種２
		private string _SUIHEI_CAP_ZAI_CD_2;
		//水平断面急変筋径２
		private int? _SUIHEI_CAP_KEI_2;
		//水平断面急変筋ピッチ
		private decimal? _SUIHEI_CAP_PITCH_METER;
		//外側上下端筋種類
		private string _SOTO_JOGETAN_KBN;
		//外側上下端筋材種
		private string _SOTO_JOGETAN_ZAI_CD;
		//外側上下端筋径
		private int? _SOTO_JOGETAN_KEI;
		//外側上下端筋ピッチ
		private decimal? _SOTO_JOGETAN_PITCH_METER;
		//外側上下端長さ
		private decimal? _SOTO_JOGETAN_LEN_METER;
		//内側上下端筋種類
		private string _UCHI_JOGETAN_KBN;
		//内側上下端筋材種
		private string _UCHI_JOGETAN_ZAI_CD;
		//内側上下端筋径
		private int? _UCHI_JOGETAN_KEI;
		//内側上下端筋ピッチ
		private decimal? _UCHI_JOGETAN_PITCH_METER;
		//内側上下端長さ
		private decimal? _UCHI_JOGETAN_LEN_METER;
		//縦筋上端補強筋長さ式
		private string _TATEKIN_UE_TEI_LEN_SHIKI;
		//縦筋上端増大長さ
		private decimal? _TATEKIN_UE_TEI_LEN_METER;
		//縦筋下端補強筋長さ式
		private string _TATEKIN_SHITA_TEI_LEN_SHIKI;
		//縦筋下端増大長さ
		private decimal? _TATEKIN_SHITA_TEI_LEN_METER;
		//縦筋下端補強筋張り区分
		private bool? _TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG;
		//ｵﾌﾟｼｮﾝ名称１各導入造０６２０追加
		private string _HOKA_1_NM;
		//ｵﾌﾟｼｮﾝ材種コード１各導入造０６２０追加
		private string _HOKA_1_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径１各導入造０６２０追加
		private int? _HOKA_1_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式１各導入造０６２０追加
		private string _HOKA_1_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式１各導入造０６２０追加
		private string _HOKA_1_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式１各導入造０６２０追加
		private string _HOKA_1_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数１各導入造０６２０追加
		private int? _HOKA_1_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式１各導入造０６２０追加
		private string _HOKA_1_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ１各導入造０６２０追加
		private decimal? _HOKA_1_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称２各導入造０６２０追加
		private string _HOKA_2_NM;
		//ｵﾌﾟｼｮﾝ材種コード２各導入造０６２０追加
		private string _HOKA_2_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径２各導入造０６２０追加
		private int? _HOKA_2_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式２各導入造０６２０追加
		private string _HOKA_2_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式２各導入造０６２０追加
		private string _HOKA_2_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式２各導入造０６２０追加
		private string _HOKA_2_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数２各導入造０６２０追加
		private int? _HOKA_2_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式２各導入造０６２０追加
		private string _HOKA_2_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ２各導入造０６２０追加
		private decimal? _HOKA_2_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称３各導入造０６２０追加
		private string _HOKA_3_NM;
		//ｵﾌﾟｼｮﾝ材種コード３各導入造０６２０追加
		private string _HOKA_3_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径３各導入造０６２０追加
		private int? _HOKA_3_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式３各導入造０６２０追加
		private string _HOKA_3_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式３各導入造０６２０追加
		private string _HOKA_3_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式３各導入造０６２０追加
		private string _HOKA_3_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数３各導入造０６２０追加
		private int? _HOKA_3_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式３各導入造０６２０追加
		private string _HOKA_3_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ３各導入造０６２０追加
		private decimal? _HOKA_3_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称４各導入造０６２０追加
		private string _HOKA_4_NM;
		//ｵﾌﾟｼｮﾝ材種コード４各導入造０６２０追加
		private string _HOKA_4_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径４各導入造０６２０追加
		private int? _HOKA_4_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式４各導入造０６２０追加
		private string _HOKA_4_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式４各導入造０６２０追加
		private string _HOKA_4_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式４各導入造０６２０追加
		private string _HOKA_4_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数４各導入造０６２０追加
		private int? _HOKA_4_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式４各導入造０６２０追加
		private string _HOKA_4_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ４各導入造０６２０追加
		private decimal? _HOKA_4_PITCH_METER;
		//ｵﾌﾟｼｮﾝ用コンクリート共土コード１各導入造０６２０追加
		private string _HOKA_1_CON_KYODO_CD;
		//ｵﾌﾟｼｮﾝ用コンクリート－表示フラグ１各導入造０６２０追加
		private string _HOKA_1_CON_MINUS_SHIJI;
		//ｵﾌﾟｼｮﾝ用コンクリート高さ式１各導入造０６２０追加
		private string _HOKA_1_CON_TAKASA_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート幅式１各導入造０６２０追加
		private string _HOKA_1_CON_HABA_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート長さ式１各導入造０６２０追加
		private string _HOKA_1_CON_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート加寸１各導入造０６２０追加
		private int? _HOKA_1_CON_KASHO;
		//ｵﾌﾟｼｮﾝ用コンクリート共土コード２各導入造０６２０追加
		private string _HOKA_2_CON_KYODO_CD;
		//ｵﾌﾟｼｮﾝ用コンクリート－表示フラグ２各導入造０６２０追加
		private string _HOKA_2_CON_MINUS_SHIJI;
		//ｵﾌﾟｼｮﾝ用コンクリート高さ式２各導入造０６２０追加
		private string _HOKA_2_CON_TAKASA_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート幅式２各導入造０６２０追加
		private string _HOKA_2_CON_HABA_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート長さ式２各導入造０６２０追加
		private string _HOKA_2_CON_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート加寸２各導入造０６２０追加
		private int? _HOKA_2_CON_KASHO;
		//ｵﾌﾟｼｮﾝ用コンクリート共土コード３各導入造０６２０追加
		private string _HOKA_3_CON_KYODO_CD;
		//ｵﾌﾟｼｮﾝ用コンクリート－表示フラグ３各導入造０６２０追加
		private string _HOKA_3_CON_MINUS_SHIJI;
		//ｵﾌﾟｼｮﾝ用コンクリート高さ式３各導入造０６２０追加
		private string _HOKA_3_CON_TAKASA_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート幅式３各導入造０６２０追加
		private string _HOKA_3_CON_HABA_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート長さ式３各導入造０６２０追加
		private string _HOKA_3_CON_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート加寸３各導入造０６２０追加
		private int? _HOKA_3_CON_KASHO;
		//ｵﾌﾟｼｮﾝ用コンクリート共土コード４各導入造０６２０追加
		private string _HOKA_4_CON_KYODO_CD;
		//ｵﾌﾟｼｮﾝ用コンクリート－表示フラグ４各導入造０６２０追加
		private string _HOKA_4_CON_MINUS_SHIJI;
		//ｵﾌﾟｼｮﾝ用コンクリート高さ式４各導入造０６２０追加
		private string _HOKA_4_CON_TAKASA_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート幅式４各導入造０６２０追加
		private string _HOKA_4_CON_HABA_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート長さ式４各導入造０６２０追加
		private string _HOKA_4_CON_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ用コンクリート加寸４各導入造０６２０追加
		private int? _HOKA_4_CON_KASHO;
		//ｵﾌﾟｼｮﾝ用片種コード１各導入造０６２０追加
		private string _HOKA_1_KATASHU_CD;
		//ｵﾌﾟｼｮﾝ用片－表示フラグ１各導入造０６２０追加
		private string _HOKA_1_WAKU_MINUS_SHIJI;
		//ｵﾌﾟｼｮﾝ用片幅式１各導入造０６２０追加
		private string _HOKA_1_WAKU_HABA_SHIKI;
		//ｵﾌﾟｼｮﾝ用片長さ式１各導入造０６２０追加
		private string _HOKA_1_WAKU_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ用片加寸１各導入造０６２０追加
		private int? _HOKA_1_WAKU_KASHO;
		//ｵﾌﾟｼｮﾝ用片種コード２各導入造０６２０追加
		private string _HOKA_2_KATASHU_CD;
		//ｵﾌﾟｼｮﾝ用片－表示フラグ２各導入造０６２０追加
		private string _HOKA_2_WAKU_MINUS_SHIJI;
		//ｵﾌﾟｼｮﾝ用片幅式２各導入造０６２０追加
		private string _HOKA_2_WAKU_HABA_SHIKI;
		//ｵﾌﾟｼｮﾝ用片長さ式２各導入造０６２０追加
		private string _HOKA_2_WAKU_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ用片加寸２各導入造０６２０追加
		private int? _HOKA_2_WAKU_KASHO;
		//ｵﾌﾟｼｮﾝ用片種コード３各導入造０６２０追加
		private string _HOKA_3_KATASHU_CD;
		//ｵﾌﾟｼｮﾝ用片－表示フラグ３各導入造０６２０追加
		private string _HOKA_3_WAKU_MINUS_SHIJI;
		//ｵﾌﾟｼｮﾝ用片幅式３各導入造０６２０追加
		private string _HOKA_3_WAKU_HABA_SHIKI;
		//ｵﾌﾟｼｮﾝ用片長さ式３各導入造０６２０追加
		private string _HOKA_3_WAKU_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ用片加寸３各導入造０６２０追加
		private int? _HOKA_3_WAKU_KASHO;
		//ｵﾌﾟｼｮﾝ用片種コード４各導入造０６２０追加
		private string _HOKA_4_KATASHU_CD;
		//ｵﾌﾟｼｮﾝ用片－表示フラグ４各導入造０６２０追加
		private string _HOKA_4_WAKU_MINUS_SHIJI;
		//ｵﾌﾟｼｮﾝ用片幅式４各導入造０６２０追加
		private string _HOKA_4_WAKU_HABA_SHIKI;
		//ｵﾌﾟｼｮﾝ用片長さ式４各導入造０６２０追加
		private string _HOKA_4_WAKU_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ用片加寸４各導入造０６２０追加
		private int? _HOKA_4_WAKU_KASHO;
		//ｵﾌﾟｼｮﾝ名称５各導入造０６２０追加
		private string _HOKA_5_NM;
		//ｵﾌﾟｼｮﾝ材種コード５各導入造０６２０追加
		private string _HOKA_5_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径５各導入造０６２０追加
		private int? _HOKA_5_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式５各導入造０６２０追加
		private string _HOKA_5_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式５各導入造０６２０追加
		private string _HOKA_5_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式５各導入造０６２０追加
		private string _HOKA_5_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数５各導入造０６２０追加
		private int? _HOKA_5_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式５各導入造０６２０追加
		private string _HOKA_5_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ５各導入造０６２０追加
		private decimal? _HOKA_5_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称６各導入造０６２０追加
		private string _HOKA_6_NM;
		//ｵﾌﾟｼｮﾝ材種コード６各導入造０６２０追加
		private string _HOKA_6_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径６各導入造０６２０追加
		private int? _HOKA_6_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式６各導入造０６２０追加
		private string _HOKA_6_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式６各導入造０６２０追加
		private string _HOKA_6_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式６各導入造０６２０追加
		private string _HOKA_6_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数６各導入造０６２０追加
		private int? _HOKA_6_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式６各導入造０６２０追加
		private string _HOKA_6_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ６各導入造０６２０追加
		private decimal? _HOKA_6_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称７各導入造０６２０追加
		private string _HOKA_7_NM;
		//ｵﾌﾟｼｮﾝ材種コード７各導入造０６２０追加
		private string _HOKA_7_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径７各導入造０６２０追加
		private int? _HOKA_7_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式７各導入造０６２０追加
		private string _HOKA_7_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式７各導入造０６２０追加
		private string _HOKA_7_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式７各導入造０６２０追加
		private string _HOKA_7_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数７各導入造０６２０追加
		private int? _HOKA_7_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式７各導入造０６２０追加
		private string _HOKA_7_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ７各導入造０６２０追加
		private decimal? _HOKA_7_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称８各導入造０６２０追加
		private string _HOKA_8_NM;
		//ｵﾌﾟｼｮﾝ材種コード８各導入造０６２０追加
		private string _HOKA_8_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径８各導入造０６２０追加
		private int? _HOKA_8_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式８各導入造０６２０追加
		private string _HOKA_8_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式８各導入造０６２０追加
		private string _HOKA_8_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式８各導入造０６２０追加
		private string _HOKA_8_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数８各導入造０６２０追加
		private int? _HOKA_8_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式８各導入造０６２０追加
		private string _HOKA_8_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ８各導入造０６２０追加
		private decimal? _HOKA_8_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称９各導入造０６２０追加
		private string _HOKA_9_NM;
		//ｵﾌﾟｼｮﾝ材種コード９各導入造０６２０追加
		private string _HOKA_9_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径９各導入造０６２０追加
		private int? _HOKA_9_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式９各導入造０６２０追加
		private string _HOKA_9_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式９各導入造０６２０追加
		private string _HOKA_9_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式９各導入造０６２０追加
		private string _HOKA_9_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数９各導入造０６２０追加
		private int? _HOKA_9_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式９各導入造０６２０追加
		private string _HOKA_9_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ９各導入造０６２０追加
		private decimal? _HOKA_9_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称１０各導入造０６２０追加
		private string _HOKA_10_NM;
		//ｵﾌﾟｼｮﾝ材種コード１０各導入造０６２０追加
		private string _HOKA_10_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径１０各導入造０６２０追加
		private int? _HOKA_10_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式１０各導入造０６２０追加
		private string _HOKA_10_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式１０各導入造０６２０追加
		private string _HOKA_10_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式１０各導入造０６２０追加
		private string _HOKA_10_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数１０各導入造０６２０追加
		private int? _HOKA_10_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式１０各導入造０６２０追加
		private string _HOKA_10_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ１０各導入造０６２０追加
		private decimal? _HOKA_10_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称１１各導入造０６２０追加
		private string _HOKA_11_NM;
		//ｵﾌﾟｼｮﾝ材種コード１１各導入造０６２０追加
		private string _HOKA_11_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径１１各導入造０６２０追加
		private int? _HOKA_11_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式１１各導入造０６２０追加
		private string _HOKA_11_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式１１各導入造０６２０追加
		private string _HOKA_11_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式１１各導入造０６２０追加
		private string _HOKA_11_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数１１各導入造０６２０追加
		private int? _HOKA_11_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式１１各導入造０６２０追加
		private string _HOKA_11_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ１１各導入造０６２０追加
		private decimal? _HOKA_11_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称１２各導入造０６２０追加
		private string _HOKA_12_NM;
		//ｵﾌﾟｼｮﾝ材種コード１２各導入造０６２０追加
		private string _HOKA_12_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径１２各導入造０６２０追加
		private int? _HOKA_12_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式１２各導入造０６２０追加
		private string _HOKA_12_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式１２各導入造０６２０追加
		private string _HOKA_12_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式１２各導入造０６２０追加
		private string _HOKA_12_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数１２各導入造０６２０追加
		private int? _HOKA_12_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式１２各導入造０６２０追加
		private string _HOKA_12_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ１２各導入造０６２０追加
		private decimal? _HOKA_12_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称１３各導入造０６２０追加
		private string _HOKA_13_NM;
		//ｵﾌﾟｼｮﾝ材種コード１３各導入造０６２０追加
		private string _HOKA_13_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径１３各導入造０６２０追加
		private int? _HOKA_13_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式１３各導入造０６２０追加
		private string _HOKA_13_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式１３各導入造０６２０追加
		private string _HOKA_13_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式１３各導入造０６２０追加
		private string _HOKA_13_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数１３各導入造０６２０追加
		private int? _HOKA_13_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式１３各導入造０６２０追加
		private string _HOKA_13_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ１３各導入造０６２０追加
		private decimal? _HOKA_13_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称１４各導入造０６２０追加
		private string _HOKA_14_NM;
		//ｵﾌﾟｼｮﾝ材種コード１４各導入造０６２０追加
		private string _HOKA_14_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径１４各導入造０６２０追加
		private int? _HOKA_14_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式１４各導入造０６２０追加
		private string _HOKA_14_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式１４各導入造０６２０追加
		private string _HOKA_14_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式１４各導入造０６２０追加
		private string _HOKA_14_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数１４各導入造０６２０追加
		private int? _HOKA_14_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式１４各導入造０６２０追加
		private string _HOKA_14_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ１４各導入造０６２０追加
		private decimal? _HOKA_14_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称１５各導入造０６２０追加
		private string _HOKA_15_NM;
		//ｵﾌﾟｼｮﾝ材種コード１５各導入造０６２０追加
		private string _HOKA_15_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径１５各導入造０６２０追加
		private int? _HOKA_15_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式１５各導入造０６２０追加
		private string _HOKA_15_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式１５各導入造０６２０追加
		private string _HOKA_15_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式１５各導入造０６２０追加
		private string _HOKA_15_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数１５各導入造０６２０追加
		private int? _HOKA_15_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式１５各導入造０６２０追加
		private string _HOKA_15_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ１５各導入造０６２０追加
		private decimal? _HOKA_15_PITCH_METER;
		//ｵﾌﾟｼｮﾝ名称１６各導入造０６２０追加
		private string _HOKA_16_NM;
		//ｵﾌﾟｼｮﾝ材種コード１６各導入造０６２０追加
		private string _HOKA_16_ZAI_CD;
		//ｵﾌﾟｼｮﾝ筋径１６各導入造０６２０追加
		private int? _HOKA_16_KEI;
		//ｵﾌﾟｼｮﾝ筋長さ式１６各導入造０６２０追加
		private string _HOKA_16_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋定長補正長さ式１６各導入造０６２０追加
		private string _HOKA_16_TEI_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋対象長さ式１６各導入造０６２０追加
		private string _HOKA_16_TGT_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋本数１６各導入造０６２０追加
		private int? _HOKA_16_HON;
		//ｵﾌﾟｼｮﾝ筋ピッチ長さ式１６各導入造０６２０追加
		private string _HOKA_16_PITCH_LEN_SHIKI;
		//ｵﾌﾟｼｮﾝ筋ピッチ１６各導入造０６２０追加
		private decimal? _HOKA_16_PITCH_METER;
		#endregion

		#region プロパティ

		/// <summary>
		/// 部位CD
		/// </summary>
		[DataMember]
		public int? BUI_CD
		{
			// Returns null until a value is assigned or deserialized; no default code is
			// substituted.
			get { return this._BUI_CD; }
			set
			{
				// Lifted int? inequality: null against null counts as equal and raises nothing,
				// while null against 0 counts as different. Clearing a code of 0 to null therefore
				// does notify.
				if ((this._BUI_CD != value))
				{
					// DataContractSerializer runs no constructor and assigns DataMember properties
					// through setters like this one. Every non-null incoming value differs from
					// the null field, so deserializing raises OnPropertyChanged once per filled
					// member.
					this._BUI_CD = value;
					// The name is a string literal, not nameof, so renaming the property without
					// editing this text leaves listeners keyed to the old name.
					OnPropertyChanged("BUI_CD");
				}
			}
		}


		/// <summary>
		/// 記号
		/// </summary>
		[DataMember]
		public string KIGO
		{
			get { return this._KIGO; }
			set
			{
				// String != compares content ordinally and case-sensitively. "A1" to "a1" raises a
				// change, and null to "" also counts as a change because the two are not equal.
				if ((this._KIGO != value))
				{
					this._KIGO = value;
					OnPropertyChanged("KIGO");
				}
			}
		}


		/// <summary>
		/// 改訂連番
		/// </summary>
		[DataMember]
		public int? BRIMENIX_SEQ
		{
			// Returns null until set; no default sequence number is supplied, and callers must
			// handle the null.
			get { return this._BRIMENIX_SEQ; }
			set
			{
				if ((this._BRIMENIX_SEQ != value))
				{
					this._BRIMENIX_SEQ = value;
					OnPropertyChanged("BRIMENIX_SEQ");
				}
			}
		}

		/// <summary>
		/// コンクリート共土コード
		/// </summary>
		[DataMember]
		public string CON_KYODO_CD
		{
			get { return this._CON_KYODO_CD; }
			set
			{
				// No trimming or normalising happens before the comparison, so "X " with a
				// trailing space is stored as a distinct value and notified.
				if ((this._CON_KYODO_CD != value))
				{
					this._CON_KYODO_CD = value;
					OnPropertyChanged("CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// 半PC壁コンクリート共土コード
		/// </summary>
		[DataMember]
		public string HALF_PC_CON_KYODO_CD
		{
			get { return this._HALF_PC_CON_KYODO_CD; }
			set
			{
				// Kept apart from CON_KYODO_CD; setting one never updates or notifies the other.
				if ((this._HALF_PC_CON_KYODO_CD != value))
				{
					this._HALF_PC_CON_KYODO_CD = value;
					OnPropertyChanged("HALF_PC_CON_KYODO_CD");
				}
			}
		}

		/// <summary>
		/// 片種コード
		/// </summary>
		[DataMember]
		public string KATASHU_CD
		{
			get { return this._KATASHU_CD; }
			set
			{
				if ((this._KATASHU_CD != value))
				{
					// The field is written before OnPropertyChanged runs, so any handler that
					// reads KATASHU_CD during the event already sees the new value.
					this._KATASHU_CD = value;
					OnPropertyChanged("KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// 集計部位CD
		/// </summary>
		[DataMember]
		public int? SHUKEI_BUI_CD
		{
			get { return this._SHUKEI_BUI_CD; }
			set
			{
				// Holds its own value apart from BUI_CD; nothing copies one into the other when
				// either is null.
				if ((this._SHUKEI_BUI_CD != value))
				{
					this._SHUKEI_BUI_CD = value;
					OnPropertyChanged("SHUKEI_BUI_CD");
				}
			}
		}


		/// <summary>
		/// 記号印字フラグ
		/// </summary>
		[DataMember]
		public bool? KIGO_PRINT_FLG
		{
			get { return this._KIGO_PRINT_FLG; }
			set
			{
				// Three states are kept: null, false and true. Going from null to false counts as
				// a change and notifies, so null is not treated as false here.
				if ((this._KIGO_PRINT_FLG != value))
				{
					this._KIGO_PRINT_FLG = value;
					OnPropertyChanged("KIGO_PRINT_FLG");
				}
			}
		}


		/// <summary>
		/// 壁種別区分
		/// </summary>
		[DataMember]
		public string KABE_SHUBETSU_KBN
		{
			get { return this._KABE_SHUBETSU_KBN; }
			set
			{
				// Any string is accepted; there is no check against a list of known division
				// values.
				if ((this._KABE_SHUBETSU_KBN != value))
				{
					this._KABE_SHUBETSU_KBN = value;
					OnPropertyChanged("KABE_SHUBETSU_KBN");
				}
			}
		}


		/// <summary>
		/// 厚さ
		/// </summary>
		[DataMember]
		public decimal? ATSU_METER
		{
			get { return this._ATSU_METER; }
			set
			{
				// Decimal equality ignores trailing zeros. With 0.20 stored, assigning 0.2
				// compares equal, so the field keeps 0.20 with its two-digit scale and no event is
				// raised.
				if ((this._ATSU_METER != value))
				{
					this._ATSU_METER = value;
					OnPropertyChanged("ATSU_METER");
				}
			}
		}


		/// <summary>
		/// 半PC壁厚さ
		/// </summary>
		[DataMember]
		public decimal? HALF_PC_ATSU_METER
		{
			get { return this._HALF_PC_ATSU_METER; }
			set
			{
				// Negative or zero values pass straight through; the only gate is whether the
				// number differs from the stored one.
				if ((this._HALF_PC_ATSU_METER != value))
				{
					this._HALF_PC_ATSU_METER = value;
					OnPropertyChanged("HALF_PC_ATSU_METER");
				}
			}
		}


		/// <summary>
		/// SWT区分
		/// </summary>
		[DataMember]
		public string SWT_KBN
		{
			get { return this._SWT_KBN; }
			set
			{
				if ((this._SWT_KBN != value))
				{
					this._SWT_KBN = value;
					// Fires only after a real change, so a caller that sets the same text
					// repeatedly produces at most one notification.
					OnPropertyChanged("SWT_KBN");
				}
			}
		}


		/// <summary>
		/// 対角区分
		/// </summary>
		[DataMember]
		public string TAIKB_KBN
		{
			// Returns the stored reference as is; an unset value comes back null, not an empty
			// string.
			get { return this._TAIKB_KBN; }
			set
			{
				if ((this._TAIKB_KBN != value))
				{
					this._TAIKB_KBN = value;
					OnPropertyChanged("TAIKB_KBN");
				}
			}
		}


		/// <summary>
		/// 外側縦筋材種
		/// </summary>
		[DataMember]
		public string SOTO_TATEKIN_ZAI_CD_1
		{
			get
			{
				// The getters of all four SOTO_TATEKIN slot properties evaluate this same test on
				// the raw fields, so together they present the pair with the larger diameter
				// first. Lifted >= yields false when either side is null. With KEI_1 null and
				// KEI_2 = 13 the pair is therefore swapped, and slot 1 reports slot 2's material
				// and diameter.
				if (_SOTO_TATEKIN_KEI_2 == null || _SOTO_TATEKIN_KEI_1 >= _SOTO_TATEKIN_KEI_2)
				{
					// No swap here: KEI_2 is null, or KEI_1 is at least KEI_2. Ties keep the
					// stored order, so the raw slot-1 material is returned.
					return this._SOTO_TATEKIN_ZAI_CD_1;
				}
				// Swap case, e.g. KEI_1 = 10 and KEI_2 = 13. The test 10 >= 13 fails, so the
				// material that belongs to the 13 diameter is reported as slot 1.
				return this._SOTO_TATEKIN_ZAI_CD_2;
			}
			set
			{
				// The setter compares and writes the raw field, not the reordered view the getter
				// shows, so the value read back from this property can come from the other slot.
				if ((this._SOTO_TATEKIN_ZAI_CD_1 != value))
				{
					this._SOTO_TATEKIN_ZAI_CD_1 = value;
					// Only this name is announced. The ordering depends only on the diameters, so
					// changing a material never moves it between slots.
					OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_1");
				}
			}
		}

		/// <summary>
		/// 外側縦筋径
		/// </summary>
		[DataMember]
		public int? SOTO_TATEKIN_KEI_1
		{
			get
			{
				// With KEI_1 = 10 and KEI_2 = 13 the test fails, so this getter returns 13 and
				// SOTO_TATEKIN_KEI_2 returns 10. With KEI_1 = 13 and KEI_2 = 10, or with KEI_2
				// null, the stored order is returned unchanged.
				if (_SOTO_TATEKIN_KEI_2 == null || _SOTO_TATEKIN_KEI_1 >= _SOTO_TATEKIN_KEI_2)
				{
					return this._SOTO_TATEKIN_KEI_1;
				}
				return this._SOTO_TATEKIN_KEI_2;
			}
			set
			{
				// Compared against the raw field. With raw 10/13 the getter shows 13, yet
				// assigning 13 here still counts as a change (10 != 13). It stores 13 in slot 1
				// and leaves both slots at 13, so no swap remains.
				if ((this._SOTO_TATEKIN_KEI_1 != value))
				{
					this._SOTO_TATEKIN_KEI_1 = value;
					// Writing a diameter can flip the order the other three SOTO_TATEKIN getters
					// return, but only this one name is raised. Listeners bound to the partner
					// properties are not told that their shown value may have moved.
					OnPropertyChanged("SOTO_TATEKIN_KEI_1");
				}
			}
		}

		/// <summary>
		/// 外側縦筋材種コード２
		/// </summary>
		[DataMember]
		public string SOTO_TATEKIN_ZAI_CD_2
		{
			get
			{
				// Mirror of SOTO_TATEKIN_ZAI_CD_1. The material is chosen by the diameters, never
				// by the codes themselves, so a null or empty code follows its diameter into
				// whichever slot it lands in.
				if (_SOTO_TATEKIN_KEI_2 == null || _SOTO_TATEKIN_KEI_1 >= _SOTO_TATEKIN_KEI_2)
				{
					return this._SOTO_TATEKIN_ZAI_CD_2;
				}
				// Swap case: returns the raw slot-1 material, which pairs with the smaller
				// diameter that SOTO_TATEKIN_KEI_2 reports.
				return this._SOTO_TATEKIN_ZAI_CD_1;
			}
			set
			{
				// Stores into the raw slot-2 field, whichever slot the getter currently shows it
				// in.
				if ((this._SOTO_TATEKIN_ZAI_CD_2 != value))
				{
					this._SOTO_TATEKIN_ZAI_CD_2 = value;
					OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_2");
				}
			}
		}

		/// <summary>
		/// 外側縦筋径２
		/// </summary>
		[DataMember]
		public int? SOTO_TATEKIN_KEI_2
		{
			get
			{
				// When KEI_2 is null the test stops before comparing, and this getter returns that
				// null from raw slot 2. Slot 1 keeps its own value even if it is also null.
				if (_SOTO_TATEKIN_KEI_2 == null || _SOTO_TATEKIN_KEI_1 >= _SOTO_TATEKIN_KEI_2)
				{
					return this._SOTO_TATEKIN_KEI_2;
				}
				// Swap case, reached only when KEI_2 has a value and KEI_1 is smaller or null.
				// With KEI_1 null this returns null, so an empty slot always surfaces as slot 2.
				return this._SOTO_TATEKIN_KEI_1;
			}
			set
			{
				// Setting KEI_2 above the raw KEI_1 makes every SOTO_TATEKIN getter switch slots
				// at once on the next read, though only SOTO_TATEKIN_KEI_2 is announced.
				if ((this._SOTO_TATEKIN_KEI_2 != value))
				{
					this._SOTO_TATEKIN_KEI_2 = value;
					OnPropertyChanged("SOTO_TATEKIN_KEI_2");
				}
			}
		}


		/// <summary>
		/// 外側縦筋間隔ピッチ
		/// </summary>
		[DataMember]
		public decimal? SOTO_TATEKIN_PITCH_METER
		{
			// A single pitch shared by both slots; it takes no part in the reordering and is
			// returned exactly as stored.
			get { return this._SOTO_TATEKIN_PITCH_METER; }
			set
			{
				if ((this._SOTO_TATEKIN_PITCH_METER != value))
				{
					this._SOTO_TATEKIN_PITCH_METER = value;
					OnPropertyChanged("SOTO_TATEKIN_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// 内側縦筋材種コード１
		/// </summary>
		[DataMember]
		public string UCHI_TATEKIN_ZAI_CD_1
		{
			get
			{
				// Same ordering rule as the SOTO_TATEKIN group, applied to the UCHI_TATEKIN raw
				// fields only; the two groups never influence each other.
				if (_UCHI_TATEKIN_KEI_2 == null || _UCHI_TATEKIN_KEI_1 >= _UCHI_TATEKIN_KEI_2)
				{
					return this._UCHI_TATEKIN_ZAI_CD_1;
				}
				// E.g. KEI_1 = 13 and KEI_2 = 16: 13 >= 16 is false, so slot 2's material is shown
				// here.
				return this._UCHI_TATEKIN_ZAI_CD_2;
			}
			set
			{
				// Writes the raw slot-1 material. The swap is recomputed on each read, so nothing
				// stored has to be kept in order.
				if ((this._UCHI_TATEKIN_ZAI_CD_1 != value))
				{
					this._UCHI_TATEKIN_ZAI_CD_1 = value;
					OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_1");
				}
			}
		}

		/// <summary>
		/// 内側縦筋径１
		/// </summary>
		[DataMember]
		public int? UCHI_TATEKIN_KEI_1
		{
			get
			{
				// Equal diameters, such as 13 and 13, pass the >= test, so the stored slot order
				// is kept and slot 1's material stays with slot 1.
				if (_UCHI_TATEKIN_KEI_2 == null || _UCHI_TATEKIN_KEI_1 >= _UCHI_TATEKIN_KEI_2)
				{
					return this._UCHI_TATEKIN_KEI_1;
				}
				return this._UCHI_TATEKIN_KEI_2;
			}
			set
			{
				// There is no check that the new diameter keeps the pair ordered; only the getters
				// apply the ordering.
				if ((this._UCHI_TATEKIN_KEI_1 != value))
				{
					this._UCHI_TATEKIN_KEI_1 = value;
					OnPropertyChanged("UCHI_TATEKIN_KEI_1");
				}
			}
		}

		/// <summary>
		/// 内側縦筋材種コード２
		/// </summary>
		[DataMember]
		public string UCHI_TATEKIN_ZAI_CD_2
		{
			get
			{
				// Returns the raw slot-2 material unless the diameters call for a swap, in which
				// case the raw slot-1 material is returned.
				if (_UCHI_TATEKIN_KEI_2 == null || _UCHI_TATEKIN_KEI_1 >= _UCHI_TATEKIN_KEI_2)
				{
					return this._UCHI_TATEKIN_ZAI_CD_2;
				}
				return this._UCHI_TATEKIN_ZAI_CD_1;
			}
			set
			{
				if ((this._UCHI_TATEKIN_ZAI_CD_2 != value))
				{
					this._UCHI_TATEKIN_ZAI_CD_2 = value;
					// Raised for this property only. Assigning a material never changes which slot
					// the UCHI_TATEKIN getters report it in.
					OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_2");
				}
			}
		}

		/// <summary>
		/// 内側縦筋径２
		/// </summary>
		[DataMember]
		public int? UCHI_TATEKIN_KEI_2
		{
			get
			{
				// With KEI_1 = 16 and KEI_2 = 13 the test passes and this returns 13. With the
				// values the other way round it returns the raw slot-1 value, 13.
				if (_UCHI_TATEKIN_KEI_2 == null || _UCHI_TATEKIN_KEI_1 >= _UCHI_TATEKIN_KEI_2)
				{
					return this._UCHI_TATEKIN_KEI_2;
				}
				return this._UCHI_TATEKIN_KEI_1;
			}
			set
			{
				// The comparison is on the raw field. After a swap on read, writing back the value
				// just read (for example 13 taken from slot 1) lands in slot 2 and changes the
				// data.
				if ((this._UCHI_TATEKIN_KEI_2 != value))
				{
					this._UCHI_TATEKIN_KEI_2 = value;
					OnPropertyChanged("UCHI_TATEKIN_KEI_2");
				}
			}
		}


		/// <summary>
		/// 内側縦筋間隔ピッチ
		/// </summary>
		[DataMember]
		public decimal? UCHI_TATEKIN_PITCH_METER
		{
			get { return this._UCHI_TATEKIN_PITCH_METER; }
			set
			{
				// Decimal comparison is numeric, so 0.200 replacing 0.2 is not treated as a change
				// and the earlier scale is kept.
				if ((this._UCHI_TATEKIN_PITCH_METER != value))
				{
					this._UCHI_TATEKIN_PITCH_METER = value;
					OnPropertyChanged("UCHI_TATEKIN_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// 外側横筋材種
		/// </summary>
		[DataMember]
		public string SOTO_YOKOKIN_ZAI_CD_1
		{
			get
			{
				// SOTO_YOKOKIN ordering keeps the stored order if KEI_2 is null or KEI_1 >= KEI_2,
				// and otherwise presents slot 2 as slot 1. KEI_1 null with KEI_2 = 10 swaps,
				// because lifted >= with a null operand is false.
				if (_SOTO_YOKOKIN_KEI_2 == null || _SOTO_YOKOKIN_KEI_1 >= _SOTO_YOKOKIN_KEI_2)
				{
					return this._SOTO_YOKOKIN_ZAI_CD_1;
				}
				return this._SOTO_YOKOKIN_ZAI_CD_2;
			}
			set
			{
				// The setter bypasses the ordered view, so it always targets raw slot 1.
				if ((this._SOTO_YOKOKIN_ZAI_CD_1 != value))
				{
					this._SOTO_YOKOKIN_ZAI_CD_1 = value;
					OnPropertyChanged("SOTO_YOKOKIN_ZAI_CD_1");
				}
			}
		}

		/// <summary>
		/// 外側横筋径
		/// </summary>
		[DataMember]
		public int? SOTO_YOKOKIN_KEI_1
		{
			get
			{
				// Example: raw KEI_1 = 10 and KEI_2 = 10 keeps the order, while raw KEI_1 = 10 and
				// KEI_2 = 13 makes this getter return 13.
				if (_SOTO_YOKOKIN_KEI_2 == null || _SOTO_YOKOKIN_KEI_1 >= _SOTO_YOKOKIN_KEI_2)
				{
					return this._SOTO_YOKOKIN_KEI_1;
				}
				return this._SOTO_YOKOKIN_KEI_2;
			}
			set
			{
				if ((this._SOTO_YOKOKIN_KEI_1 != value))
				{
					this._SOTO_YOKOKIN_KEI_1 = value;
					// Only this property's name is raised, even though a new diameter here can
					// change what the other three SOTO_YOKOKIN getters return.
					OnPropertyChanged("SOTO_YOKOKIN_KEI_1");
				}
			}
		}

		/// <summary>
		/// 外側横筋材種コード２
		/// </summary>
		[DataMember]
		public string SOTO_YOKOKIN_ZAI_CD_2
		{
			get
			{
				// Decided by the diameters alone; two different material codes with equal
				// diameters are never swapped.
				if (_SOTO_YOKOKIN_KEI_2 == null || _SOTO_YOKOKIN_KEI_1 >= _SOTO_YOKOKIN_KEI_2)
				{
					return this._SOTO_YOKOKIN_ZAI_CD_2;
				}
				// Swap case: returns the raw slot-1 code, paired with the smaller diameter now
				// shown by SOTO_YOKOKIN_KEI_2.
				return this._SOTO_YOKOKIN_ZAI_CD_1;
			}
			set
			{
				if ((this._SOTO_YOKOKIN_ZAI_CD_2 != value))
				{
					this._SOTO_YOKOKIN_ZAI_CD_2 = value;
					OnPropertyChanged("SOTO_YOKOKIN_ZAI_CD_2");
				}
			}
		}

		/// <summary>
		/// 外側横筋径２
		/// </summary>
		[DataMember]
		public int? SOTO_YOKOKIN_KEI_2
		{
			get
			{
				if (_SOTO_YOKOKIN_KEI_2 == null || _SOTO_YOKOKIN_KEI_1 >= _SOTO_YOKOKIN_KEI_2)
				{
					// No-swap case: returns the raw slot-2 diameter, which is null or no larger
					// than slot 1.
					return this._SOTO_YOKOKIN_KEI_2;
				}
				// Swap case: returns the raw slot-1 diameter, which is smaller than slot 2 or
				// null.
				return this._SOTO_YOKOKIN_KEI_1;
			}
			set
			{
				// A null assignment here turns off swapping for the whole SOTO_YOKOKIN group,
				// since a null KEI_2 always satisfies the first half of the test.
				if ((this._SOTO_YOKOKIN_KEI_2 != value))
				{
					this._SOTO_YOKOKIN_KEI_2 = value;
					OnPropertyChanged("SOTO_YOKOKIN_KEI_2");
				}
			}
		}


		/// <summary>
		/// 外側横筋間隔ピッチ
		/// </summary>
		[DataMember]
		public decimal? SOTO_YOKOKIN_PITCH_METER
		{
			// Not reordered with the slots; one value serves the group whichever slot is shown
			// first.
			get { return this._SOTO_YOKOKIN_PITCH_METER; }
			set
			{
				if ((this._SOTO_YOKOKIN_PITCH_METER != value))
				{
					this._SOTO_YOKOKIN_PITCH_METER = value;
					OnPropertyChanged("SOTO_YOKOKIN_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// 内側横筋材種
		/// </summary>
		[DataMember]
		public string UCHI_YOKOKIN_ZAI_CD_1
		{
			get
			{
				// UCHI_YOKOKIN ordering is evaluated afresh on every read from the four raw
				// fields. It reflects the latest diameters even when they changed without any
				// notification for this property.
				if (_UCHI_YOKOKIN_KEI_2 == null || _UCHI_YOKOKIN_KEI_1 >= _UCHI_YOKOKIN_KEI_2)
				{
					return this._UCHI_YOKOKIN_ZAI_CD_1;
				}
				// E.g. KEI_1 = 10 and KEI_2 = 13: slot 2's material is returned here.
				return this._UCHI_YOKOKIN_ZAI_CD_2;
			}
			set
			{
				if ((this._UCHI_YOKOKIN_ZAI_CD_1 != value))
				{
					this._UCHI_YOKOKIN_ZAI_CD_1 = value;
					OnPropertyChanged("UCHI_YOKOKIN_ZAI_CD_1");
				}
			}
		}

		/// <summary>
		/// 内側横筋径１
		/// </summary>
		[DataMember]
		public int? UCHI_YOKOKIN_KEI_1
		{
			get
			{
				// KEI_1 = null and KEI_2 = 10: null >= 10 is false, so this returns 10 and
				// UCHI_YOKOKIN_KEI_2 returns null.
				if (_UCHI_YOKOKIN_KEI_2 == null || _UCHI_YOKOKIN_KEI_1 >= _UCHI_YOKOKIN_KEI_2)
				{
					return this._UCHI_YOKOKIN_KEI_1;
				}
				return this._UCHI_YOKOKIN_KEI_2;
			}
			set
			{
				// Raw comparison: after a swap, the same number the getter just showed can count
				// as different here.
				if ((this._UCHI_YOKOKIN_KEI_1 != value))
				{
					this._UCHI_YOKOKIN_KEI_1 = value;
					OnPropertyChanged("UCHI_YOKOKIN_KEI_1");
				}
			}
		}

		/// <summary>
		/// 内側横筋材種コード２
		/// </summary>
		[DataMember]
		public string UCHI_YOKOKIN_ZAI_CD_2
		{
			get
			{
				// Returns raw slot 2 unless the diameters require a swap; the codes are never
				// compared with each other.
				if (_UCHI_YOKOKIN_KEI_2 == null || _UCHI_YOKOKIN_KEI_1 >= _UCHI_YOKOKIN_KEI_2)
				{
					return this._UCHI_YOKOKIN_ZAI_CD_2;
				}
				return this._UCHI_YOKOKIN_ZAI_CD_1;
			}
			set
			{
				if ((this._UCHI_YOKOKIN_ZAI_CD_2 != value))
				{
					this._UCHI_YOKOKIN_ZAI_CD_2 = value;
					// Announces only this name; whether the material is then shown in slot 1 or
					// slot 2 depends on the diameters at read time.
					OnPropertyChanged("UCHI_YOKOKIN_ZAI_CD_2");
				}
			}
		}

		/// <summary>
		/// 内側横筋径２
		/// </summary>
		[DataMember]
		public int? UCHI_YOKOKIN_KEI_2
		{
			get
			{
				// With both KEI values null, the null KEI_2 ends the test early, so every
				// UCHI_YOKOKIN getter returns its own raw field.
				if (_UCHI_YOKOKIN_KEI_2 == null || _UCHI_YOKOKIN_KEI_1 >= _UCHI_YOKOKIN_KEI_2)
				{
					return this._UCHI_YOKOKIN_KEI_2;
				}
				return this._UCHI_YOKOKIN_KEI_1;
			}
			set
			{
				// A KEI_2 larger than the raw KEI_1 makes the group read back swapped. Setting it
				// to null, or to a value at or below KEI_1, restores the stored order.
				if ((this._UCHI_YOKOKIN_KEI_2 != value))
				{
					this._UCHI_YOKOKIN_KEI_2 = value;
					OnPropertyChanged("UCHI_YOKOKIN_KEI_2");
				}
			}
		}


		/// <summary>
		/// 内側横筋間隔ピッチ
		/// </summary>
		[DataMember]
		public decimal? UCHI_YOKOKIN_PITCH_METER
		{
			get { return this._UCHI_YOKOKIN_PITCH_METER; }
			set
			{
				// A plain decimal? store; equality is numeric, so 0.15 and 0.150 are the same
				// value to this check.
				if ((this._UCHI_YOKOKIN_PITCH_METER != value))
				{
					this._UCHI_YOKOKIN_PITCH_METER = value;
					OnPropertyChanged("UCHI_YOKOKIN_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 幅止筋材種
		/// </summary>
		[DataMember]
		public string HABADOME_ZAI_CD
		{
			get { return this._HABADOME_ZAI_CD; }
			set
			{
				// A single-slot code, so unlike the vertical and horizontal bar pairs nothing is
				// reordered; the getter returns the stored text.
				if ((this._HABADOME_ZAI_CD != value))
				{
					this._HABADOME_ZAI_CD = value;
					OnPropertyChanged("HABADOME_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 幅止筋径
		/// </summary>
		[DataMember]
		public int? HABADOME_KEI
		{
			get { return this._HABADOME_KEI; }
			set
			{
				// No range check: 0 or negative diameters are stored, and moving from 0 to null is
				// a change because lifted != treats null as distinct from 0.
				if ((this._HABADOME_KEI != value))
				{
					this._HABADOME_KEI = value;
					OnPropertyChanged("HABADOME_KEI");
				}
			}
		}


		/// <summary>
		/// 幅止筋ピッチ
		/// </summary>
		[DataMember]
		public decimal? HABADOME_PITCH_METER
		{
			get { return this._HABADOME_PITCH_METER; }
			set
			{
				if ((this._HABADOME_PITCH_METER != value))
				{
					this._HABADOME_PITCH_METER = value;
					// Raised after the store and only on a numeric change, so replacing 0.3 with
					// 0.30 is silent.
					OnPropertyChanged("HABADOME_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 外周コーナー筋材種
		/// </summary>
		[DataMember]
		public string JOBU_CORNER_ZAI_CD
		{
			get { return this._JOBU_CORNER_ZAI_CD; }
			set
			{
				// Ordinal comparison, so codes differing only by full-width versus half-width
				// characters are distinct values here.
				if ((this._JOBU_CORNER_ZAI_CD != value))
				{
					this._JOBU_CORNER_ZAI_CD = value;
					OnPropertyChanged("JOBU_CORNER_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 外周コーナー筋径
		/// </summary>
		[DataMember]
		public int? JOBU_CORNER_KEI
		{
			// Returns null until assigned. Callers that combine it with JOBU_CORNER_HON must
			// handle either being null on its own.
			get { return this._JOBU_CORNER_KEI; }
			set
			{
				if ((this._JOBU_CORNER_KEI != value))
				{
					this._JOBU_CORNER_KEI = value;
					OnPropertyChanged("JOBU_CORNER_KEI");
				}
			}
		}


		/// <summary>
		/// 外周コーナー筋本数
		/// </summary>
		[DataMember]
		public int? JOBU_CORNER_HON
		{
			get { return this._JOBU_CORNER_HON; }
			set
			{
				// Count stored as int?; negative counts are accepted, since only inequality with
				// the old value is checked.
				if ((this._JOBU_CORNER_HON != value))
				{
					this._JOBU_CORNER_HON = value;
					OnPropertyChanged("JOBU_CORNER_HON");
				}
			}
		}


		/// <summary>
		/// 囲みコーナー筋材種
		/// </summary>
		[DataMember]
		public string KABU_CORNER_ZAI_CD
		{
			get { return this._KABU_CORNER_ZAI_CD; }
			set
			{
				if ((this._KABU_CORNER_ZAI_CD != value))
				{
					this._KABU_CORNER_ZAI_CD = value;
					// The literal must match the property name exactly for listeners that filter
					// by name to react.
					OnPropertyChanged("KABU_CORNER_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 囲みコーナー筋径
		/// </summary>
		[DataMember]
		public int? KABU_CORNER_KEI
		{
			get { return this._KABU_CORNER_KEI; }
			set
			{
				// Assigning the same number twice raises once; the second call finds the field
				// equal and returns without notifying.
				if ((this._KABU_CORNER_KEI != value))
				{
					this._KABU_CORNER_KEI = value;
					OnPropertyChanged("KABU_CORNER_KEI");
				}
			}
		}


		/// <summary>
		/// 囲みコーナー筋本数
		/// </summary>
		[DataMember]
		public int? KABU_CORNER_HON
		{
			get { return this._KABU_CORNER_HON; }
			set
			{
				if ((this._KABU_CORNER_HON != value))
				{
					// Assigned before notification, so the event describes a state that is already
					// in place.
					this._KABU_CORNER_HON = value;
					OnPropertyChanged("KABU_CORNER_HON");
				}
			}
		}


		/// <summary>
		/// 交差部コーナー筋材種
		/// </summary>
		[DataMember]
		public string KOSA_CORNER_ZAI_CD
		{
			get { return this._KOSA_CORNER_ZAI_CD; }
			set
			{
				// Replacing null with an empty string is a change and notifies; so is the reverse.
				if ((this._KOSA_CORNER_ZAI_CD != value))
				{
					this._KOSA_CORNER_ZAI_CD = value;
					OnPropertyChanged("KOSA_CORNER_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 交差部コーナー筋径
		/// </summary>
		[DataMember]
		public int? KOSA_CORNER_KEI
		{
			// Plain read of the stored field; unlike the bar pairs, no comparison with another
			// diameter decides what is returned.
			get { return this._KOSA_CORNER_KEI; }
			set
			{
				if ((this._KOSA_CORNER_KEI != value))
				{
					this._KOSA_CORNER_KEI = value;
					OnPropertyChanged("KOSA_CORNER_KEI");
				}
			}
		}


		/// <summary>
		/// 交差部コーナー筋本数
		/// </summary>
		[DataMember]
		public int? KOSA_CORNER_HON
		{
			get { return this._KOSA_CORNER_HON; }
			set
			{
				// Null and 0 are separate to this check: null to null is silent, null to 0
				// notifies.
				if ((this._KOSA_CORNER_HON != value))
				{
					this._KOSA_CORNER_HON = value;
					OnPropertyChanged("KOSA_CORNER_HON");
				}
			}
		}


		/// <summary>
		/// 縦開口１補強筋材種
		/// </summary>
		[DataMember]
		public string TATE_KAIKO_1_HOKYO_ZAI_CD
		{
			// Slots 1 and 2 of the TATE_KAIKO group are returned as stored; the
			// larger-diameter-first reordering of the bar pairs is not applied here.
			get { return this._TATE_KAIKO_1_HOKYO_ZAI_CD; }
			set
			{
				if ((this._TATE_KAIKO_1_HOKYO_ZAI_CD != value))
				{
					this._TATE_KAIKO_1_HOKYO_ZAI_CD = value;
					OnPropertyChanged("TATE_KAIKO_1_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 縦開口１補強筋径
		/// </summary>
		[DataMember]
		public int? TATE_KAIKO_1_HOKYO_KEI
		{
			get { return this._TATE_KAIKO_1_HOKYO_KEI; }
			set
			{
				// Kept apart from TATE_KAIKO_2_HOKYO_KEI; a larger value in slot 2 does not move
				// into slot 1.
				if ((this._TATE_KAIKO_1_HOKYO_KEI != value))
				{
					this._TATE_KAIKO_1_HOKYO_KEI = value;
					OnPropertyChanged("TATE_KAIKO_1_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 縦開口１補強筋本数
		/// </summary>
		[DataMember]
		public int? TATE_KAIKO_1_HOKYO_HON
		{
			get { return this._TATE_KAIKO_1_HOKYO_HON; }
			set
			{
				if ((this._TATE_KAIKO_1_HOKYO_HON != value))
				{
					this._TATE_KAIKO_1_HOKYO_HON = value;
					// Only the name is passed; the new count is not part of the call, so a
					// listener reads it back through the getter.
					OnPropertyChanged("TATE_KAIKO_1_HOKYO_HON");
				}
			}
		}


		/// <summary>
		/// 縦開口２補強筋材種
		/// </summary>
		[DataMember]
		public string TATE_KAIKO_2_HOKYO_ZAI_CD
		{
			get { return this._TATE_KAIKO_2_HOKYO_ZAI_CD; }
			set
			{
				// Content comparison, not reference: a new string instance with the same
				// characters is treated as unchanged.
				if ((this._TATE_KAIKO_2_HOKYO_ZAI_CD != value))
				{
					this._TATE_KAIKO_2_HOKYO_ZAI_CD = value;
					OnPropertyChanged("TATE_KAIKO_2_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 縦開口２補強筋径
		/// </summary>
		[DataMember]
		public int? TATE_KAIKO_2_HOKYO_KEI
		{
			get { return this._TATE_KAIKO_2_HOKYO_KEI; }
			set
			{
				// Stored as given; slot 2 may hold a larger diameter than slot 1 and is still
				// returned from slot 2.
				if ((this._TATE_KAIKO_2_HOKYO_KEI != value))
				{
					this._TATE_KAIKO_2_HOKYO_KEI = value;
					OnPropertyChanged("TATE_KAIKO_2_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 縦開口２補強筋本数
		/// </summary>
		[DataMember]
		public int? TATE_KAIKO_2_HOKYO_HON
		{
			// Null when never assigned or when the member is missing from deserialized data.
			get { return this._TATE_KAIKO_2_HOKYO_HON; }
			set
			{
				if ((this._TATE_KAIKO_2_HOKYO_HON != value))
				{
					this._TATE_KAIKO_2_HOKYO_HON = value;
					OnPropertyChanged("TATE_KAIKO_2_HOKYO_HON");
				}
			}
		}


		/// <summary>
		/// 横開口１補強筋材種
		/// </summary>
		[DataMember]
		public string YOKO_KAIKO_1_HOKYO_ZAI_CD
		{
			get { return this._YOKO_KAIKO_1_HOKYO_ZAI_CD; }
			set
			{
				// Case-sensitive check: changing only the letter case of a code is a change and
				// notifies.
				if ((this._YOKO_KAIKO_1_HOKYO_ZAI_CD != value))
				{
					this._YOKO_KAIKO_1_HOKYO_ZAI_CD = value;
					OnPropertyChanged("YOKO_KAIKO_1_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 横開口１補強筋径
		/// </summary>
		[DataMember]
		public int? YOKO_KAIKO_1_HOKYO_KEI
		{
			get { return this._YOKO_KAIKO_1_HOKYO_KEI; }
			set
			{
				if ((this._YOKO_KAIKO_1_HOKYO_KEI != value))
				{
					this._YOKO_KAIKO_1_HOKYO_KEI = value;
					// Raised once per real change; repeated sets of the same value after the first
					// produce no further events.
					OnPropertyChanged("YOKO_KAIKO_1_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 横開口１補強筋本数
		/// </summary>
		[DataMember]
		public int? YOKO_KAIKO_1_HOKYO_HON
		{
			get { return this._YOKO_KAIKO_1_HOKYO_HON; }
			set
			{
				// No range check; any int, including zero or negative, is stored as is.
				if ((this._YOKO_KAIKO_1_HOKYO_HON != value))
				{
					this._YOKO_KAIKO_1_HOKYO_HON = value;
					OnPropertyChanged("YOKO_KAIKO_1_HOKYO_HON");
				}
			}
		}


		/// <summary>
		/// 横開口２補強筋材種
		/// </summary>
		[DataMember]
		public string YOKO_KAIKO_2_HOKYO_ZAI_CD
		{
			// Returns the stored code unchanged; no lookup or default material is applied.
			get { return this._YOKO_KAIKO_2_HOKYO_ZAI_CD; }
			set
			{
				if ((this._YOKO_KAIKO_2_HOKYO_ZAI_CD != value))
				{
					this._YOKO_KAIKO_2_HOKYO_ZAI_CD = value;
					OnPropertyChanged("YOKO_KAIKO_2_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 横開口２補強筋径
		/// </summary>
		[DataMember]
		public int? YOKO_KAIKO_2_HOKYO_KEI
		{
			get { return this._YOKO_KAIKO_2_HOKYO_KEI; }
			set
			{
				// Lifted comparison: 0 to null notifies, null to null does not.
				if ((this._YOKO_KAIKO_2_HOKYO_KEI != value))
				{
					this._YOKO_KAIKO_2_HOKYO_KEI = value;
					OnPropertyChanged("YOKO_KAIKO_2_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 横開口２補強筋本数
		/// </summary>
		[DataMember]
		public int? YOKO_KAIKO_2_HOKYO_HON
		{
			get { return this._YOKO_KAIKO_2_HOKYO_HON; }
			set
			{
				if ((this._YOKO_KAIKO_2_HOKYO_HON != value))
				{
					// The field is written first, so handlers see the new count.
					this._YOKO_KAIKO_2_HOKYO_HON = value;
					OnPropertyChanged("YOKO_KAIKO_2_HOKYO_HON");
				}
			}
		}


		/// <summary>
		/// 斜め開口１補強筋材種
		/// </summary>
		[DataMember]
		public string NANA_KAIKO_1_HOKYO_ZAI_CD
		{
			get { return this._NANA_KAIKO_1_HOKYO_ZAI_CD; }
			set
			{
				// Each NANA_KAIKO slot keeps its own material, diameter and count; nothing links
				// slot 1 to slot 2.
				if ((this._NANA_KAIKO_1_HOKYO_ZAI_CD != value))
				{
					this._NANA_KAIKO_1_HOKYO_ZAI_CD = value;
					OnPropertyChanged("NANA_KAIKO_1_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 斜め開口１補強筋径
		/// </summary>
		[DataMember]
		public int? NANA_KAIKO_1_HOKYO_KEI
		{
			get { return this._NANA_KAIKO_1_HOKYO_KEI; }
			set
			{
				if ((this._NANA_KAIKO_1_HOKYO_KEI != value))
				{
					this._NANA_KAIKO_1_HOKYO_KEI = value;
					// The name is a literal; keep it in step with the property name when renaming.
					OnPropertyChanged("NANA_KAIKO_1_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 斜め開口１補強筋本数
		/// </summary>
		[DataMember]
		public int? NANA_KAIKO_1_HOKYO_HON
		{
			get { return this._NANA_KAIKO_1_HOKYO_HON; }
			set
			{
				// Zero is a real value distinct from null, so moving between them notifies.
				if ((this._NANA_KAIKO_1_HOKYO_HON != value))
				{
					this._NANA_KAIKO_1_HOKYO_HON = value;
					OnPropertyChanged("NANA_KAIKO_1_HOKYO_HON");
				}
			}
		}


		/// <summary>
		/// 斜め開口２補強筋材種
		/// </summary>
		[DataMember]
		public string NANA_KAIKO_2_HOKYO_ZAI_CD
		{
			get { return this._NANA_KAIKO_2_HOKYO_ZAI_CD; }
			set
			{
				// Whitespace is significant in the comparison; no trimming is done.
				if ((this._NANA_KAIKO_2_HOKYO_ZAI_CD != value))
				{
					this._NANA_KAIKO_2_HOKYO_ZAI_CD = value;
					OnPropertyChanged("NANA_KAIKO_2_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 斜め開口２補強筋径
		/// </summary>
		[DataMember]
		public int? NANA_KAIKO_2_HOKYO_KEI
		{
			// Returned as stored; not reordered against NANA_KAIKO_1_HOKYO_KEI.
			get { return this._NANA_KAIKO_2_HOKYO_KEI; }
			set
			{
				if ((this._NANA_KAIKO_2_HOKYO_KEI != value))
				{
					this._NANA_KAIKO_2_HOKYO_KEI = value;
					OnPropertyChanged("NANA_KAIKO_2_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 斜め開口２補強筋本数
		/// </summary>
		[DataMember]
		public int? NANA_KAIKO_2_HOKYO_HON
		{
			get { return this._NANA_KAIKO_2_HOKYO_HON; }
			set
			{
				if ((this._NANA_KAIKO_2_HOKYO_HON != value))
				{
					this._NANA_KAIKO_2_HOKYO_HON = value;
					// Notifies only this name; the slot-1 properties are unaffected.
					OnPropertyChanged("NANA_KAIKO_2_HOKYO_HON");
				}
			}
		}


		/// <summary>
		/// ワイヤー筋種類１
		/// </summary>
		[DataMember]
		public string WIRE_CD_1
		{
			get { return this._WIRE_CD_1; }
			set
			{
				// Ordinal text comparison; the code's content is not checked here.
				if ((this._WIRE_CD_1 != value))
				{
					this._WIRE_CD_1 = value;
					OnPropertyChanged("WIRE_CD_1");
				}
			}
		}


		/// <summary>
		/// ワイヤー筋本数１
		/// </summary>
		[DataMember]
		public int? WIRE_KASHO_1
		{
			get { return this._WIRE_KASHO_1; }
			set
			{
				// An int? linked to WIRE_CD_1 only by name; either may be set without the other.
				if ((this._WIRE_KASHO_1 != value))
				{
					this._WIRE_KASHO_1 = value;
					OnPropertyChanged("WIRE_KASHO_1");
				}
			}
		}


		/// <summary>
		/// ワイヤー筋種類２
		/// </summary>
		[DataMember]
		public string WIRE_CD_2
		{
			// The second slot is returned as stored, with no ordering against WIRE_CD_1.
			get { return this._WIRE_CD_2; }
			set
			{
				if ((this._WIRE_CD_2 != value))
				{
					this._WIRE_CD_2 = value;
					OnPropertyChanged("WIRE_CD_2");
				}
			}
		}


		/// <summary>
		/// ワイヤー筋本数２
		/// </summary>
		[DataMember]
		public int? WIRE_KASHO_2
		{
			get { return this._WIRE_KASHO_2; }
			set
			{
				// Null to 0 notifies; 0 to 0 is silent.
				if ((this._WIRE_KASHO_2 != value))
				{
					this._WIRE_KASHO_2 = value;
					OnPropertyChanged("WIRE_KASHO_2");
				}
			}
		}


		/// <summary>
		/// 水直スリット補強筋材種
		/// </summary>
		[DataMember]
		public string SUICHOKU_SLIT_HOKYO_ZAI_CD
		{
			get { return this._SUICHOKU_SLIT_HOKYO_ZAI_CD; }
			set
			{
				// Empty string and null are different values to this check, so switching between
				// them raises a change.
				if ((this._SUICHOKU_SLIT_HOKYO_ZAI_CD != value))
				{
					this._SUICHOKU_SLIT_HOKYO_ZAI_CD = value;
					OnPropertyChanged("SUICHOKU_SLIT_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 水直スリット補強筋径
		/// </summary>
		[DataMember]
		public int? SUICHOKU_SLIT_HOKYO_KEI
		{
			get { return this._SUICHOKU_SLIT_HOKYO_KEI; }
			set
			{
				// A single diameter with no partner slot, so the value is never swapped on read.
				if ((this._SUICHOKU_SLIT_HOKYO_KEI != value))
				{
					this._SUICHOKU_SLIT_HOKYO_KEI = value;
					OnPropertyChanged("SUICHOKU_SLIT_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 水直スリット補強筋ピッチ
		/// </summary>
		[DataMember]
		public decimal? SUICHOKU_SLIT_HOKYO_PITCH_METER
		{
			get { return this._SUICHOKU_SLIT_HOKYO_PITCH_METER; }
			set
			{
				// Numeric equality, so 0.100 replacing 0.1 keeps 0.1 in the field and stays
				// silent.
				if ((this._SUICHOKU_SLIT_HOKYO_PITCH_METER != value))
				{
					this._SUICHOKU_SLIT_HOKYO_PITCH_METER = value;
					OnPropertyChanged("SUICHOKU_SLIT_HOKYO_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 水平スリット補強筋材種
		/// </summary>
		[DataMember]
		public string SUIHEI_SLIT_HOKYO_ZAI_CD
		{
			get { return this._SUIHEI_SLIT_HOKYO_ZAI_CD; }
			set
			{
				if ((this._SUIHEI_SLIT_HOKYO_ZAI_CD != value))
				{
					this._SUIHEI_SLIT_HOKYO_ZAI_CD = value;
					// Raised after the field update, so code in the handler reads the new value.
					OnPropertyChanged("SUIHEI_SLIT_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 水平スリット補強筋径
		/// </summary>
		[DataMember]
		public int? SUIHEI_SLIT_HOKYO_KEI
		{
			// Returns null until set; there is no fallback to SUICHOKU_SLIT_HOKYO_KEI.
			get { return this._SUIHEI_SLIT_HOKYO_KEI; }
			set
			{
				if ((this._SUIHEI_SLIT_HOKYO_KEI != value))
				{
					this._SUIHEI_SLIT_HOKYO_KEI = value;
					OnPropertyChanged("SUIHEI_SLIT_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 水平スリット補強筋ピッチ
		/// </summary>
		[DataMember]
		public decimal? SUIHEI_SLIT_HOKYO_PITCH_METER
		{
			get { return this._SUIHEI_SLIT_HOKYO_PITCH_METER; }
			set
			{
				// Negative or zero pitches are accepted; only inequality with the stored value
				// gates the write.
				if ((this._SUIHEI_SLIT_HOKYO_PITCH_METER != value))
				{
					this._SUIHEI_SLIT_HOKYO_PITCH_METER = value;
					OnPropertyChanged("SUIHEI_SLIT_HOKYO_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 縦スリット補強筋材種
		/// </summary>
		[DataMember]
		public string TATE_SLIT_HOKYO_ZAI_CD
		{
			get { return this._TATE_SLIT_HOKYO_ZAI_CD; }
			set
			{
				// Content comparison; the same text in a new string instance is not a change.
				if ((this._TATE_SLIT_HOKYO_ZAI_CD != value))
				{
					this._TATE_SLIT_HOKYO_ZAI_CD = value;
					OnPropertyChanged("TATE_SLIT_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 縦スリット補強筋径
		/// </summary>
		[DataMember]
		public int? TATE_SLIT_HOKYO_KEI
		{
			get { return this._TATE_SLIT_HOKYO_KEI; }
			set
			{
				if ((this._TATE_SLIT_HOKYO_KEI != value))
				{
					this._TATE_SLIT_HOKYO_KEI = value;
					// String literal name; a typo here would raise an event for a name that no
					// property has.
					OnPropertyChanged("TATE_SLIT_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 縦スリット補強筋本数
		/// </summary>
		[DataMember]
		public int? TATE_SLIT_HOKYO_HON
		{
			get { return this._TATE_SLIT_HOKYO_HON; }
			set
			{
				// Counts are not range-checked; any int, including negatives, is stored.
				if ((this._TATE_SLIT_HOKYO_HON != value))
				{
					this._TATE_SLIT_HOKYO_HON = value;
					OnPropertyChanged("TATE_SLIT_HOKYO_HON");
				}
			}
		}


		/// <summary>
		/// 横スリット補強筋材種
		/// </summary>
		[DataMember]
		public string YOKO_SLIT_HOKYO_ZAI_CD
		{
			// Plain getter; the stored reference is returned without copying or normalising.
			get { return this._YOKO_SLIT_HOKYO_ZAI_CD; }
			set
			{
				if ((this._YOKO_SLIT_HOKYO_ZAI_CD != value))
				{
					this._YOKO_SLIT_HOKYO_ZAI_CD = value;
					OnPropertyChanged("YOKO_SLIT_HOKYO_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 横スリット補強筋径
		/// </summary>
		[DataMember]
		public int? YOKO_SLIT_HOKYO_KEI
		{
			get { return this._YOKO_SLIT_HOKYO_KEI; }
			set
			{
				// Lifted int? inequality: only a different number, or a null/non-null flip,
				// triggers the write.
				if ((this._YOKO_SLIT_HOKYO_KEI != value))
				{
					this._YOKO_SLIT_HOKYO_KEI = value;
					OnPropertyChanged("YOKO_SLIT_HOKYO_KEI");
				}
			}
		}


		/// <summary>
		/// 横スリット補強筋本数
		/// </summary>
		[DataMember]
		public int? YOKO_SLIT_HOKYO_HON
		{
			get { return this._YOKO_SLIT_HOKYO_HON; }
			set
			{
				if ((this._YOKO_SLIT_HOKYO_HON != value))
				{
					this._YOKO_SLIT_HOKYO_HON = value;
					// One notification per actual change, naming this property only.
					OnPropertyChanged("YOKO_SLIT_HOKYO_HON");
				}
			}
		}

		/// <summary>
		/// 水直断面急変筋材種
		/// </summary>
		[DataMember]
		public string SUICHOKU_CAP_ZAI_CD_1
		{
			get
			{
				// The SUICHOKU_CAP group uses the same read-time ordering as the bar pairs. Slot 1
				// shows whichever stored slot has the larger diameter, and ties or a null KEI_2
				// keep the stored order.
				if (_SUICHOKU_CAP_KEI_2 == null || _SUICHOKU_CAP_KEI_1 >= _SUICHOKU_CAP_KEI_2)
				{
					return this._SUICHOKU_CAP_ZAI_CD_1;
				}
				// Swap case, e.g. KEI_1 = 16 and KEI_2 = 19: the material stored with 19 is
				// returned here.
				return this._SUICHOKU_CAP_ZAI_CD_2;
			}
			set
			{
				// The raw slot-1 field is compared and written, not the reordered view.
				if ((this._SUICHOKU_CAP_ZAI_CD_1 != value))
				{
					this._SUICHOKU_CAP_ZAI_CD_1 = value;
					OnPropertyChanged("SUICHOKU_CAP_ZAI_CD_1");
				}
			}
		}

		/// <summary>
		/// 水直断面急変筋径
		/// </summary>
		[DataMember]
		public int? SUICHOKU_CAP_KEI_1
		{
			get
			{
				// KEI_1 null and KEI_2 = 16: null >= 16 is false, so this returns 16 and
				// SUICHOKU_CAP_KEI_2 returns null.
				if (_SUICHOKU_CAP_KEI_2 == null || _SUICHOKU_CAP_KEI_1 >= _SUICHOKU_CAP_KEI_2)
				{
					return this._SUICHOKU_CAP_KEI_1;
				}
				return this._SUICHOKU_CAP_KEI_2;
			}
			set
			{
				if ((this._SUICHOKU_CAP_KEI_1 != value))
				{
					this._SUICHOKU_CAP_KEI_1 = value;
					// Only this name is raised, though a changed diameter can reorder what the
					// other SUICHOKU_CAP slot getters return.
					OnPropertyChanged("SUICHOKU_CAP_KEI_1");
				}
			}
		}

		/// <summary>
		/// 水直断面急変筋材種２
		/// </summary>
		[DataMember]
		public string SUICHOKU_CAP_ZAI_CD_2
		{
			get
			{
				// Chooses between the two raw material codes by comparing diameters only; the
				// codes themselves are never compared.
				if (_SUICHOKU_CAP_KEI_2 == null || _SUICHOKU_CAP_KEI_1 >= _SUICHOKU_CAP_KEI_2)
				{
					return this._SUICHOKU_CAP_ZAI_CD_2;
				}
				return this._SUICHOKU_CAP_ZAI_CD_1;
			}
			set
			{
				// Targets raw slot 2, whichever slot the getter currently reports it in.
				if ((this._SUICHOKU_CAP_ZAI_CD_2 != value))
				{
					this._SUICHOKU_CAP_ZAI_CD_2 = value;
					OnPropertyChanged("SUICHOKU_CAP_ZAI_CD_2");
				}
			}
		}

		/// <summary>
		/// 水直断面急変筋径２
		/// </summary>
		[DataMember]
		public int? SUICHOKU_CAP_KEI_2
		{
			get
			{
				// KEI_1 = 19 and KEI_2 = 16: 19 >= 16 holds, so this returns 16 from raw slot 2.
				if (_SUICHOKU_CAP_KEI_2 == null || _SUICHOKU_CAP_KEI_1 >= _SUICHOKU_CAP_KEI_2)
				{
					return this._SUICHOKU_CAP_KEI_2;
				}
				// Swap case: returns the raw slot-1 diameter, which is smaller than slot 2 or
				// null.
				return this._SUICHOKU_CAP_KEI_1;
			}
			set
			{
				// Assigning null here makes the whole SUICHOKU_CAP group read back in stored
				// order.
				if ((this._SUICHOKU_CAP_KEI_2 != value))
				{
					this._SUICHOKU_CAP_KEI_2 = value;
					OnPropertyChanged("SUICHOKU_CAP_KEI_2");
				}
			}
		}


		/// <summary>
		/// 水直断面急変筋ピッチ
		/// </summary>
		[DataMember]
		public decimal? SUICHOKU_CAP_PITCH_METER
		{
			// A shared pitch for the group, not affected by the slot reordering.
			get { return this._SUICHOKU_CAP_PITCH_METER; }
			set
			{
				if ((this._SUICHOKU_CAP_PITCH_METER != value))
				{
					this._SUICHOKU_CAP_PITCH_METER = value;
					OnPropertyChanged("SUICHOKU_CAP_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 水直増大補強筋長さ式
		/// </summary>
		[DataMember]
		public string SUICHOKU_CAP_TEI_LEN_SHIKI
		{
			get { return this._SUICHOKU_CAP_TEI_LEN_SHIKI; }
			set
			{
				// The expression text is stored as given; nothing here parses or checks it, so a
				// malformed expression is accepted and notified like any other string.
				if ((this._SUICHOKU_CAP_TEI_LEN_SHIKI != value))
				{
					this._SUICHOKU_CAP_TEI_LEN_SHIKI = value;
					OnPropertyChanged("SUICHOKU_CAP_TEI_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// 水平断面急変筋材種
		/// </summary>
		[DataMember]
		public string SUIHEI_CAP_ZAI_CD_1
		{
			get
			{
				// SUIHEI_CAP ordering mirrors SUICHOKU_CAP but reads only the SUIHEI_CAP fields,
				// so the two groups are decided separately.
				if (_SUIHEI_CAP_KEI_2 == null || _SUIHEI_CAP_KEI_1 >= _SUIHEI_CAP_KEI_2)
				{
					return this._SUIHEI_CAP_ZAI_CD_1;
				}
				// KEI_1 = 10 and KEI_2 = 13: 10 >= 13 fails, so slot 2's material is returned.
				return this._SUIHEI_CAP_ZAI_CD_2;
			}
			set
			{
				// Raw write: after a swap, a value read from this getter and written back lands in
				// the other slot.
				if ((this._SUIHEI_CAP_ZAI_CD_1 != value))
				{
					this._SUIHEI_CAP_ZAI_CD_1 = value;
					OnPropertyChanged("SUIHEI_CAP_ZAI_CD_1");
				}
			}
		}

		/// <summary>
		/// 水平断面急変筋径
		/// </summary>
		[DataMember]
		public int? SUIHEI_CAP_KEI_1
		{
			get
			{
				// Ties such as 13 and 13 keep the stored order, so slot 1's own material stays
				// paired with slot 1.
				if (_SUIHEI_CAP_KEI_2 == null || _SUIHEI_CAP_KEI_1 >= _SUIHEI_CAP_KEI_2)
				{
					return this._SUIHEI_CAP_KEI_1;
				}
				return this._SUIHEI_CAP_KEI_2;
			}
			set
			{
				// Raw comparison: with raw 10/13 the getter shows 13, yet setting 13 stores it
				// into raw slot 1 and raises a change.
				if ((this._SUIHEI_CAP_KEI_1 != value))
				{
					this._SUIHEI_CAP_KEI_1 = value;
					OnPropertyChanged("SUIHEI_CAP_KEI_1");
				}
			}
		}

		/// <summary>
		/// 水平断面急変筋材種２
		/// </summary>
		[DataMember]
		public string SUIHEI_CAP_ZAI_CD_2
		{
			get
			{
				// Returns raw slot 2 unless a swap is due, then raw slot 1.
				if (_SUIHEI_CAP_KEI_2 == null || _SUIHEI_CAP_KEI_1 >= _SUIHEI_CAP_KEI_2)
				{
					return this._SUIHEI_CAP_ZAI_CD_2;
				}
				return this._SUIHEI_CAP_ZAI_CD_1;
			}
			set
			{
				if ((this._SUIHEI_CAP_ZAI_CD_2 != value))
				{
					this._SUIHEI_CAP_ZAI_CD_2 = value;
					// This assignment never changes the ordering, which depends only on the
					// diameters.
					OnPropertyChanged("SUIHEI_CAP_ZAI_CD_2");
				}
			}
		}

		/// <summary>
		/// 水平断面急変筋径２
		/// </summary>
		[DataMember]
		public int? SUIHEI_CAP_KEI_2
		{
			get
			{
				// With both values null, the null KEI_2 ends the test early, so every SUIHEI_CAP
				// getter returns its own raw field.
				if (_SUIHEI_CAP_KEI_2 == null || _SUIHEI_CAP_KEI_1 >= _SUIHEI_CAP_KEI_2)
				{
					return this._SUIHEI_CAP_KEI_2;
				}
				return this._SUIHEI_CAP_KEI_1;
			}
			set
			{
				// A KEI_2 larger than the raw KEI_1 swaps the group on the next read; only
				// SUIHEI_CAP_KEI_2 is announced.
				if ((this._SUIHEI_CAP_KEI_2 != value))
				{
					this._SUIHEI_CAP_KEI_2 = value;
					OnPropertyChanged("SUIHEI_CAP_KEI_2");
				}
			}
		}


		/// <summary>
		/// 水平断面急変筋ピッチ
		/// </summary>
		[DataMember]
		public decimal? SUIHEI_CAP_PITCH_METER
		{
			get { return this._SUIHEI_CAP_PITCH_METER; }
			set
			{
				// Decimal equality is numeric, so changing only the number of trailing zeros is
				// silent and leaves the old scale stored.
				if ((this._SUIHEI_CAP_PITCH_METER != value))
				{
					this._SUIHEI_CAP_PITCH_METER = value;
					OnPropertyChanged("SUIHEI_CAP_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 外側上下端筋種類
		/// </summary>
		[DataMember]
		public string SOTO_JOGETAN_KBN
		{
			get { return this._SOTO_JOGETAN_KBN; }
			set
			{
				// Any text is accepted; the kind is not checked against the other SOTO_JOGETAN
				// fields.
				if ((this._SOTO_JOGETAN_KBN != value))
				{
					this._SOTO_JOGETAN_KBN = value;
					OnPropertyChanged("SOTO_JOGETAN_KBN");
				}
			}
		}


		/// <summary>
		/// 外側上下端筋材種
		/// </summary>
		[DataMember]
		public string SOTO_JOGETAN_ZAI_CD
		{
			// A single slot; unlike the SOTO_TATEKIN pairs, nothing is reordered on read.
			get { return this._SOTO_JOGETAN_ZAI_CD; }
			set
			{
				if ((this._SOTO_JOGETAN_ZAI_CD != value))
				{
					this._SOTO_JOGETAN_ZAI_CD = value;
					OnPropertyChanged("SOTO_JOGETAN_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 外側上下端筋径
		/// </summary>
		[DataMember]
		public int? SOTO_JOGETAN_KEI
		{
			get { return this._SOTO_JOGETAN_KEI; }
			set
			{
				// Null to 0 is a change; 0 to 0 is not.
				if ((this._SOTO_JOGETAN_KEI != value))
				{
					this._SOTO_JOGETAN_KEI = value;
					OnPropertyChanged("SOTO_JOGETAN_KEI");
				}
			}
		}


		/// <summary>
		/// 外側上下端筋ピッチ
		/// </summary>
		[DataMember]
		public decimal? SOTO_JOGETAN_PITCH_METER
		{
			get { return this._SOTO_JOGETAN_PITCH_METER; }
			set
			{
				if ((this._SOTO_JOGETAN_PITCH_METER != value))
				{
					this._SOTO_JOGETAN_PITCH_METER = value;
					// Raised only when the number actually changes; a new value with extra
					// trailing zeros does not count.
					OnPropertyChanged("SOTO_JOGETAN_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 外側上下端長さ
		/// </summary>
		[DataMember]
		public decimal? SOTO_JOGETAN_LEN_METER
		{
			get { return this._SOTO_JOGETAN_LEN_METER; }
			set
			{
				// No relation to SOTO_JOGETAN_PITCH_METER is enforced; a length shorter than the
				// pitch is stored as given.
				if ((this._SOTO_JOGETAN_LEN_METER != value))
				{
					this._SOTO_JOGETAN_LEN_METER = value;
					OnPropertyChanged("SOTO_JOGETAN_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 内側上下端筋種類
		/// </summary>
		[DataMember]
		public string UCHI_JOGETAN_KBN
		{
			// Kept apart from SOTO_JOGETAN_KBN; the two are never copied or compared.
			get { return this._UCHI_JOGETAN_KBN; }
			set
			{
				if ((this._UCHI_JOGETAN_KBN != value))
				{
					this._UCHI_JOGETAN_KBN = value;
					OnPropertyChanged("UCHI_JOGETAN_KBN");
				}
			}
		}


		/// <summary>
		/// 内側上下端筋材種
		/// </summary>
		[DataMember]
		public string UCHI_JOGETAN_ZAI_CD
		{
			get { return this._UCHI_JOGETAN_ZAI_CD; }
			set
			{
				// Ordinal comparison; case and whitespace differences count as changes.
				if ((this._UCHI_JOGETAN_ZAI_CD != value))
				{
					this._UCHI_JOGETAN_ZAI_CD = value;
					OnPropertyChanged("UCHI_JOGETAN_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 内側上下端筋径
		/// </summary>
		[DataMember]
		public int? UCHI_JOGETAN_KEI
		{
			// Read straight from the field; null until set.
			get { return this._UCHI_JOGETAN_KEI; }
			set
			{
				if ((this._UCHI_JOGETAN_KEI != value))
				{
					this._UCHI_JOGETAN_KEI = value;
					OnPropertyChanged("UCHI_JOGETAN_KEI");
				}
			}
		}


		/// <summary>
		/// 内側上下端筋ピッチ
		/// </summary>
		[DataMember]
		public decimal? UCHI_JOGETAN_PITCH_METER
		{
			get { return this._UCHI_JOGETAN_PITCH_METER; }
			set
			{
				// Numeric decimal? comparison, so 0.2 and 0.20 are equal to this check.
				if ((this._UCHI_JOGETAN_PITCH_METER != value))
				{
					this._UCHI_JOGETAN_PITCH_METER = value;
					OnPropertyChanged("UCHI_JOGETAN_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 内側上下端長さ
		/// </summary>
		[DataMember]
		public decimal? UCHI_JOGETAN_LEN_METER
		{
			get { return this._UCHI_JOGETAN_LEN_METER; }
			set
			{
				if ((this._UCHI_JOGETAN_LEN_METER != value))
				{
					this._UCHI_JOGETAN_LEN_METER = value;
					// The name literal must stay identical to the property name.
					OnPropertyChanged("UCHI_JOGETAN_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 縦筋上端補強筋長さ式
		/// </summary>
		[DataMember]
		public string TATEKIN_UE_TEI_LEN_SHIKI
		{
			get { return this._TATEKIN_UE_TEI_LEN_SHIKI; }
			set
			{
				// The expression and TATEKIN_UE_TEI_LEN_METER are stored separately; setting one
				// neither computes nor clears the other.
				if ((this._TATEKIN_UE_TEI_LEN_SHIKI != value))
				{
					this._TATEKIN_UE_TEI_LEN_SHIKI = value;
					OnPropertyChanged("TATEKIN_UE_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// 縦筋上端増大長さ
		/// </summary>
		[DataMember]
		public decimal? TATEKIN_UE_TEI_LEN_METER
		{
			// Returns the stored number; it is not derived from TATEKIN_UE_TEI_LEN_SHIKI.
			get { return this._TATEKIN_UE_TEI_LEN_METER; }
			set
			{
				if ((this._TATEKIN_UE_TEI_LEN_METER != value))
				{
					this._TATEKIN_UE_TEI_LEN_METER = value;
					OnPropertyChanged("TATEKIN_UE_TEI_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 縦筋下端補強筋長さ式
		/// </summary>
		[DataMember]
		public string TATEKIN_SHITA_TEI_LEN_SHIKI
		{
			get { return this._TATEKIN_SHITA_TEI_LEN_SHIKI; }
			set
			{
				// Stored as raw text with no parsing, so both an empty string and null are
				// possible, and they are distinct.
				if ((this._TATEKIN_SHITA_TEI_LEN_SHIKI != value))
				{
					this._TATEKIN_SHITA_TEI_LEN_SHIKI = value;
					OnPropertyChanged("TATEKIN_SHITA_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// 縦筋下端増大長さ
		/// </summary>
		[DataMember]
		public decimal? TATEKIN_SHITA_TEI_LEN_METER
		{
			get { return this._TATEKIN_SHITA_TEI_LEN_METER; }
			set
			{
				// Kept apart from TATEKIN_SHITA_TEI_LEN_SHIKI; both can be set, or neither.
				if ((this._TATEKIN_SHITA_TEI_LEN_METER != value))
				{
					this._TATEKIN_SHITA_TEI_LEN_METER = value;
					OnPropertyChanged("TATEKIN_SHITA_TEI_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 縦筋下端補強筋張り区分
		/// </summary>
		[DataMember]
		public bool? TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG
		{
			get { return this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG; }
			set
			{
				// Nullable flag with three states. Null to false notifies, so callers that treat
				// null as false still see an event on that step.
				if ((this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG != value))
				{
					this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG = value;
					OnPropertyChanged("TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称１
		/// </summary>
		[DataMember]
		public string HOKA_1_NM
		{
			// Option slot 1 of 16. Each slot has the same nine properties, NM through PITCH_METER,
			// and no code ties them together, so any subset may be filled.
			get { return this._HOKA_1_NM; }
			set
			{
				// Ordinal, case-sensitive comparison of the name. Null and empty are different, so
				// clearing a name to "" notifies.
				if ((this._HOKA_1_NM != value))
				{
					this._HOKA_1_NM = value;
					OnPropertyChanged("HOKA_1_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード１
		/// </summary>
		[DataMember]
		public string HOKA_1_ZAI_CD
		{
			get { return this._HOKA_1_ZAI_CD; }
			set
			{
				// The material code is kept as text; it is not checked against HOKA_1_KEI or any
				// list.
				if ((this._HOKA_1_ZAI_CD != value))
				{
					this._HOKA_1_ZAI_CD = value;
					OnPropertyChanged("HOKA_1_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径１
		/// </summary>
		[DataMember]
		public int? HOKA_1_KEI
		{
			get { return this._HOKA_1_KEI; }
			set
			{
				// Lifted int? check; a diameter of 0 and null are distinct values here.
				if ((this._HOKA_1_KEI != value))
				{
					this._HOKA_1_KEI = value;
					OnPropertyChanged("HOKA_1_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式１
		/// </summary>
		[DataMember]
		public string HOKA_1_LEN_SHIKI
		{
			get { return this._HOKA_1_LEN_SHIKI; }
			set
			{
				// The length expression is stored verbatim; nothing in this class evaluates it.
				if ((this._HOKA_1_LEN_SHIKI != value))
				{
					this._HOKA_1_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式１
		/// </summary>
		[DataMember]
		public string HOKA_1_TEI_LEN_SHIKI
		{
			get { return this._HOKA_1_TEI_LEN_SHIKI; }
			set
			{
				// Held apart from HOKA_1_LEN_SHIKI; setting either leaves the other untouched.
				if ((this._HOKA_1_TEI_LEN_SHIKI != value))
				{
					this._HOKA_1_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式１
		/// </summary>
		[DataMember]
		public string HOKA_1_TGT_LEN_SHIKI
		{
			get { return this._HOKA_1_TGT_LEN_SHIKI; }
			set
			{
				// The target-length expression is also stored as plain text, with no parsing.
				if ((this._HOKA_1_TGT_LEN_SHIKI != value))
				{
					this._HOKA_1_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数１
		/// </summary>
		[DataMember]
		public int? HOKA_1_HON
		{
			get { return this._HOKA_1_HON; }
			set
			{
				// Count with no range check; negative values are accepted.
				if ((this._HOKA_1_HON != value))
				{
					this._HOKA_1_HON = value;
					OnPropertyChanged("HOKA_1_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式１
		/// </summary>
		[DataMember]
		public string HOKA_1_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_1_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression text. It does not update HOKA_1_PITCH_METER, so the two values
				// can differ.
				if ((this._HOKA_1_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_1_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ１
		/// </summary>
		[DataMember]
		public decimal? HOKA_1_PITCH_METER
		{
			get { return this._HOKA_1_PITCH_METER; }
			set
			{
				// Decimal equality is numeric, so replacing 0.25 with 0.250 is silent and keeps
				// the old scale.
				if ((this._HOKA_1_PITCH_METER != value))
				{
					this._HOKA_1_PITCH_METER = value;
					OnPropertyChanged("HOKA_1_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称２
		/// </summary>
		[DataMember]
		public string HOKA_2_NM
		{
			// Slot 2 is fully separate from slot 1; nothing shifts slots up when an earlier one is
			// empty.
			get { return this._HOKA_2_NM; }
			set
			{
				if ((this._HOKA_2_NM != value))
				{
					this._HOKA_2_NM = value;
					// The name literal must match the property exactly; renaming without updating
					// it leaves listeners keyed to the old name.
					OnPropertyChanged("HOKA_2_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード２
		/// </summary>
		[DataMember]
		public string HOKA_2_ZAI_CD
		{
			get { return this._HOKA_2_ZAI_CD; }
			set
			{
				// A new string instance with the same characters compares equal, so no event is
				// raised.
				if ((this._HOKA_2_ZAI_CD != value))
				{
					this._HOKA_2_ZAI_CD = value;
					OnPropertyChanged("HOKA_2_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径２
		/// </summary>
		[DataMember]
		public int? HOKA_2_KEI
		{
			// Returns the stored diameter; unlike the SOTO_TATEKIN pairs, option diameters are
			// never reordered.
			get { return this._HOKA_2_KEI; }
			set
			{
				if ((this._HOKA_2_KEI != value))
				{
					this._HOKA_2_KEI = value;
					OnPropertyChanged("HOKA_2_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式２
		/// </summary>
		[DataMember]
		public string HOKA_2_LEN_SHIKI
		{
			get { return this._HOKA_2_LEN_SHIKI; }
			set
			{
				// No trimming before the comparison; a trailing space makes the expression a
				// different value.
				if ((this._HOKA_2_LEN_SHIKI != value))
				{
					this._HOKA_2_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式２
		/// </summary>
		[DataMember]
		public string HOKA_2_TEI_LEN_SHIKI
		{
			get { return this._HOKA_2_TEI_LEN_SHIKI; }
			set
			{
				// Both an empty string and null are possible, and switching between them counts as
				// a change.
				if ((this._HOKA_2_TEI_LEN_SHIKI != value))
				{
					this._HOKA_2_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式２
		/// </summary>
		[DataMember]
		public string HOKA_2_TGT_LEN_SHIKI
		{
			get { return this._HOKA_2_TGT_LEN_SHIKI; }
			set
			{
				// Stored as given; nothing here evaluates the expression.
				if ((this._HOKA_2_TGT_LEN_SHIKI != value))
				{
					this._HOKA_2_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数２
		/// </summary>
		[DataMember]
		public int? HOKA_2_HON
		{
			get { return this._HOKA_2_HON; }
			set
			{
				// Null to 0 notifies; 0 to 0 does not.
				if ((this._HOKA_2_HON != value))
				{
					this._HOKA_2_HON = value;
					OnPropertyChanged("HOKA_2_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式２
		/// </summary>
		[DataMember]
		public string HOKA_2_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_2_PITCH_LEN_SHIKI; }
			set
			{
				// Kept apart from HOKA_2_HON; nothing here decides whether a count or a pitch
				// applies.
				if ((this._HOKA_2_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_2_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ２
		/// </summary>
		[DataMember]
		public decimal? HOKA_2_PITCH_METER
		{
			get { return this._HOKA_2_PITCH_METER; }
			set
			{
				// Zero and negative pitches are stored; only inequality gates the write.
				if ((this._HOKA_2_PITCH_METER != value))
				{
					this._HOKA_2_PITCH_METER = value;
					OnPropertyChanged("HOKA_2_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称３
		/// </summary>
		[DataMember]
		public string HOKA_3_NM
		{
			// Null until assigned or deserialized; no default name is supplied.
			get { return this._HOKA_3_NM; }
			set
			{
				if ((this._HOKA_3_NM != value))
				{
					// The field is written before notification, so handlers read the new name.
					this._HOKA_3_NM = value;
					OnPropertyChanged("HOKA_3_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード３
		/// </summary>
		[DataMember]
		public string HOKA_3_ZAI_CD
		{
			get { return this._HOKA_3_ZAI_CD; }
			set
			{
				// Case differences in the code count as changes under ordinal comparison.
				if ((this._HOKA_3_ZAI_CD != value))
				{
					this._HOKA_3_ZAI_CD = value;
					OnPropertyChanged("HOKA_3_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径３
		/// </summary>
		[DataMember]
		public int? HOKA_3_KEI
		{
			get { return this._HOKA_3_KEI; }
			set
			{
				// Repeated assignment of the same diameter raises at most one event.
				if ((this._HOKA_3_KEI != value))
				{
					this._HOKA_3_KEI = value;
					OnPropertyChanged("HOKA_3_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式３
		/// </summary>
		[DataMember]
		public string HOKA_3_LEN_SHIKI
		{
			get { return this._HOKA_3_LEN_SHIKI; }
			set
			{
				// Verbatim expression text; a malformed expression is stored and notified like any
				// other.
				if ((this._HOKA_3_LEN_SHIKI != value))
				{
					this._HOKA_3_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式３
		/// </summary>
		[DataMember]
		public string HOKA_3_TEI_LEN_SHIKI
		{
			get { return this._HOKA_3_TEI_LEN_SHIKI; }
			set
			{
				// Separate from HOKA_3_LEN_SHIKI and HOKA_3_TGT_LEN_SHIKI; no field is derived
				// from another.
				if ((this._HOKA_3_TEI_LEN_SHIKI != value))
				{
					this._HOKA_3_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式３
		/// </summary>
		[DataMember]
		public string HOKA_3_TGT_LEN_SHIKI
		{
			get { return this._HOKA_3_TGT_LEN_SHIKI; }
			set
			{
				// A plain string store using content equality; the text is never interpreted here.
				if ((this._HOKA_3_TGT_LEN_SHIKI != value))
				{
					this._HOKA_3_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数３
		/// </summary>
		[DataMember]
		public int? HOKA_3_HON
		{
			get { return this._HOKA_3_HON; }
			set
			{
				// int? count with lifted inequality and no upper bound.
				if ((this._HOKA_3_HON != value))
				{
					this._HOKA_3_HON = value;
					OnPropertyChanged("HOKA_3_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式３
		/// </summary>
		[DataMember]
		public string HOKA_3_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_3_PITCH_LEN_SHIKI; }
			set
			{
				// Text only; HOKA_3_PITCH_METER is not recalculated from it.
				if ((this._HOKA_3_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_3_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ３
		/// </summary>
		[DataMember]
		public decimal? HOKA_3_PITCH_METER
		{
			get { return this._HOKA_3_PITCH_METER; }
			set
			{
				// Numeric decimal? comparison, so 0.3 and 0.30 are equal here.
				if ((this._HOKA_3_PITCH_METER != value))
				{
					this._HOKA_3_PITCH_METER = value;
					OnPropertyChanged("HOKA_3_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称４
		/// </summary>
		[DataMember]
		public string HOKA_4_NM
		{
			// Slot 4 is the last option slot with matching HOKA_4_CON_* and HOKA_4_KATASHU_CD /
			// WAKU fields; slots 5 to 16 carry bar fields only.
			get { return this._HOKA_4_NM; }
			set
			{
				// Ordinal comparison, so full-width and half-width forms of the same text are
				// different names.
				if ((this._HOKA_4_NM != value))
				{
					this._HOKA_4_NM = value;
					OnPropertyChanged("HOKA_4_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード４
		/// </summary>
		[DataMember]
		public string HOKA_4_ZAI_CD
		{
			get { return this._HOKA_4_ZAI_CD; }
			set
			{
				// The material code is not linked to HOKA_4_KEI; either may be null on its own.
				if ((this._HOKA_4_ZAI_CD != value))
				{
					this._HOKA_4_ZAI_CD = value;
					OnPropertyChanged("HOKA_4_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径４
		/// </summary>
		[DataMember]
		public int? HOKA_4_KEI
		{
			get { return this._HOKA_4_KEI; }
			set
			{
				// 0 to null is a change under lifted !=.
				if ((this._HOKA_4_KEI != value))
				{
					this._HOKA_4_KEI = value;
					OnPropertyChanged("HOKA_4_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式４
		/// </summary>
		[DataMember]
		public string HOKA_4_LEN_SHIKI
		{
			get { return this._HOKA_4_LEN_SHIKI; }
			set
			{
				if ((this._HOKA_4_LEN_SHIKI != value))
				{
					this._HOKA_4_LEN_SHIKI = value;
					// Raised only after a real change to the expression text.
					OnPropertyChanged("HOKA_4_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式４
		/// </summary>
		[DataMember]
		public string HOKA_4_TEI_LEN_SHIKI
		{
			get { return this._HOKA_4_TEI_LEN_SHIKI; }
			set
			{
				// Verbatim text, with no check that it relates to HOKA_4_LEN_SHIKI.
				if ((this._HOKA_4_TEI_LEN_SHIKI != value))
				{
					this._HOKA_4_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式４
		/// </summary>
		[DataMember]
		public string HOKA_4_TGT_LEN_SHIKI
		{
			get { return this._HOKA_4_TGT_LEN_SHIKI; }
			set
			{
				// Whitespace counts in the comparison, since nothing is trimmed.
				if ((this._HOKA_4_TGT_LEN_SHIKI != value))
				{
					this._HOKA_4_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数４
		/// </summary>
		[DataMember]
		public int? HOKA_4_HON
		{
			get { return this._HOKA_4_HON; }
			set
			{
				// Negative counts are accepted; the value is only stored.
				if ((this._HOKA_4_HON != value))
				{
					this._HOKA_4_HON = value;
					OnPropertyChanged("HOKA_4_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式４
		/// </summary>
		[DataMember]
		public string HOKA_4_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_4_PITCH_LEN_SHIKI; }
			set
			{
				// Stored apart from HOKA_4_PITCH_METER; neither updates the other.
				if ((this._HOKA_4_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_4_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ４
		/// </summary>
		[DataMember]
		public decimal? HOKA_4_PITCH_METER
		{
			get { return this._HOKA_4_PITCH_METER; }
			set
			{
				if ((this._HOKA_4_PITCH_METER != value))
				{
					this._HOKA_4_PITCH_METER = value;
					// Only this name is announced; no other option field changes as a result.
					OnPropertyChanged("HOKA_4_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート共土コード１
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_KYODO_CD
		{
			// Concrete fields exist for option slots 1 to 4 only. This code is kept apart from
			// CON_KYODO_CD at the top of the record.
			get { return this._HOKA_1_CON_KYODO_CD; }
			set
			{
				if ((this._HOKA_1_CON_KYODO_CD != value))
				{
					this._HOKA_1_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_1_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート－表示フラグ１
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_MINUS_SHIJI
		{
			get { return this._HOKA_1_CON_MINUS_SHIJI; }
			set
			{
				// Although named as a flag, this is a string. Any text is stored, and "0", "" and
				// null are three different values to this check.
				if ((this._HOKA_1_CON_MINUS_SHIJI != value))
				{
					this._HOKA_1_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート高さ式１
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_1_CON_TAKASA_SHIKI; }
			set
			{
				// The height expression is stored as text; it is not combined with the width or
				// length expressions here.
				if ((this._HOKA_1_CON_TAKASA_SHIKI != value))
				{
					this._HOKA_1_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート幅式１
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_HABA_SHIKI
		{
			get { return this._HOKA_1_CON_HABA_SHIKI; }
			set
			{
				// Width expression, stored verbatim with no parsing or checks.
				if ((this._HOKA_1_CON_HABA_SHIKI != value))
				{
					this._HOKA_1_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート長さ式１
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_LEN_SHIKI
		{
			get { return this._HOKA_1_CON_LEN_SHIKI; }
			set
			{
				// Length expression; kept apart from HOKA_1_LEN_SHIKI, which belongs to the bar
				// fields of the same slot number.
				if ((this._HOKA_1_CON_LEN_SHIKI != value))
				{
					this._HOKA_1_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート加寸１
		/// </summary>
		[DataMember]
		public int? HOKA_1_CON_KASHO
		{
			get { return this._HOKA_1_CON_KASHO; }
			set
			{
				// int? with lifted inequality: null and 0 are distinct, and negatives are
				// accepted.
				if ((this._HOKA_1_CON_KASHO != value))
				{
					this._HOKA_1_CON_KASHO = value;
					OnPropertyChanged("HOKA_1_CON_KASHO");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート共土コード２
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_KYODO_CD
		{
			get { return this._HOKA_2_CON_KYODO_CD; }
			set
			{
				// Ordinal content comparison; unchanged codes raise nothing.
				if ((this._HOKA_2_CON_KYODO_CD != value))
				{
					this._HOKA_2_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_2_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート－表示フラグ２
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_MINUS_SHIJI
		{
			get { return this._HOKA_2_CON_MINUS_SHIJI; }
			set
			{
				// A string, not a bool: "1" to "1 " is a change, because no trimming is done.
				if ((this._HOKA_2_CON_MINUS_SHIJI != value))
				{
					this._HOKA_2_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート高さ式２
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_2_CON_TAKASA_SHIKI; }
			set
			{
				// Stored verbatim; null until set.
				if ((this._HOKA_2_CON_TAKASA_SHIKI != value))
				{
					this._HOKA_2_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート幅式２
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_HABA_SHIKI
		{
			get { return this._HOKA_2_CON_HABA_SHIKI; }
			set
			{
				// Empty and null expressions are distinct values here.
				if ((this._HOKA_2_CON_HABA_SHIKI != value))
				{
					this._HOKA_2_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート長さ式２
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_LEN_SHIKI
		{
			get { return this._HOKA_2_CON_LEN_SHIKI; }
			set
			{
				// Raised only on a real change to the text.
				if ((this._HOKA_2_CON_LEN_SHIKI != value))
				{
					this._HOKA_2_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート加寸２
		/// </summary>
		[DataMember]
		public int? HOKA_2_CON_KASHO
		{
			get { return this._HOKA_2_CON_KASHO; }
			set
			{
				// Null to 0 notifies; 0 to 0 is silent.
				if ((this._HOKA_2_CON_KASHO != value))
				{
					this._HOKA_2_CON_KASHO = value;
					OnPropertyChanged("HOKA_2_CON_KASHO");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート共土コード３
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_KYODO_CD
		{
			// Returns the stored code, with no fallback to HOKA_1_CON_KYODO_CD or CON_KYODO_CD
			// when null.
			get { return this._HOKA_3_CON_KYODO_CD; }
			set
			{
				if ((this._HOKA_3_CON_KYODO_CD != value))
				{
					this._HOKA_3_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_3_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート－表示フラグ３
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_MINUS_SHIJI
		{
			get { return this._HOKA_3_CON_MINUS_SHIJI; }
			set
			{
				// Text compared ordinally, so case changes notify.
				if ((this._HOKA_3_CON_MINUS_SHIJI != value))
				{
					this._HOKA_3_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート高さ式３
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_3_CON_TAKASA_SHIKI; }
			set
			{
				// Expression text; nothing here evaluates it.
				if ((this._HOKA_3_CON_TAKASA_SHIKI != value))
				{
					this._HOKA_3_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート幅式３
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_HABA_SHIKI
		{
			get { return this._HOKA_3_CON_HABA_SHIKI; }
			set
			{
				if ((this._HOKA_3_CON_HABA_SHIKI != value))
				{
					this._HOKA_3_CON_HABA_SHIKI = value;
					// The name literal must stay equal to the property name.
					OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート長さ式３
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_LEN_SHIKI
		{
			get { return this._HOKA_3_CON_LEN_SHIKI; }
			set
			{
				// A new instance with equal characters is not a change.
				if ((this._HOKA_3_CON_LEN_SHIKI != value))
				{
					this._HOKA_3_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート加寸３
		/// </summary>
		[DataMember]
		public int? HOKA_3_CON_KASHO
		{
			get { return this._HOKA_3_CON_KASHO; }
			set
			{
				// No range check on this value; any int is stored.
				if ((this._HOKA_3_CON_KASHO != value))
				{
					this._HOKA_3_CON_KASHO = value;
					OnPropertyChanged("HOKA_3_CON_KASHO");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート共土コード４
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_KYODO_CD
		{
			// The fourth and last concrete slot; option slots 5 to 16 have no concrete fields.
			get { return this._HOKA_4_CON_KYODO_CD; }
			set
			{
				if ((this._HOKA_4_CON_KYODO_CD != value))
				{
					this._HOKA_4_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_4_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート－表示フラグ４
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_MINUS_SHIJI
		{
			get { return this._HOKA_4_CON_MINUS_SHIJI; }
			set
			{
				// Stored as any string; there is no mapping to true or false.
				if ((this._HOKA_4_CON_MINUS_SHIJI != value))
				{
					this._HOKA_4_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート高さ式４
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_4_CON_TAKASA_SHIKI; }
			set
			{
				// Verbatim text, including leading or trailing spaces.
				if ((this._HOKA_4_CON_TAKASA_SHIKI != value))
				{
					this._HOKA_4_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート幅式４
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_HABA_SHIKI
		{
			get { return this._HOKA_4_CON_HABA_SHIKI; }
			set
			{
				// Kept apart from HOKA_4_CON_TAKASA_SHIKI and HOKA_4_CON_LEN_SHIKI.
				if ((this._HOKA_4_CON_HABA_SHIKI != value))
				{
					this._HOKA_4_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート長さ式４
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_LEN_SHIKI
		{
			get { return this._HOKA_4_CON_LEN_SHIKI; }
			set
			{
				// Ordinal comparison; assigning the same text is silent.
				if ((this._HOKA_4_CON_LEN_SHIKI != value))
				{
					this._HOKA_4_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用コンクリート加寸４
		/// </summary>
		[DataMember]
		public int? HOKA_4_CON_KASHO
		{
			get { return this._HOKA_4_CON_KASHO; }
			set
			{
				if ((this._HOKA_4_CON_KASHO != value))
				{
					this._HOKA_4_CON_KASHO = value;
					// Raised after the field is updated, naming only this property.
					OnPropertyChanged("HOKA_4_CON_KASHO");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片種コード１
		/// </summary>
		[DataMember]
		public string HOKA_1_KATASHU_CD
		{
			// One of four option KATASHU slots, kept apart from the record-level KATASHU_CD.
			get { return this._HOKA_1_KATASHU_CD; }
			set
			{
				if ((this._HOKA_1_KATASHU_CD != value))
				{
					this._HOKA_1_KATASHU_CD = value;
					OnPropertyChanged("HOKA_1_KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片－表示フラグ１
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_1_WAKU_MINUS_SHIJI; }
			set
			{
				// String-valued like HOKA_1_CON_MINUS_SHIJI but stored separately; setting one
				// does not affect the other.
				if ((this._HOKA_1_WAKU_MINUS_SHIJI != value))
				{
					this._HOKA_1_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片幅式１
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_1_WAKU_HABA_SHIKI; }
			set
			{
				// Width expression text. The WAKU group has no height expression, unlike the CON
				// group.
				if ((this._HOKA_1_WAKU_HABA_SHIKI != value))
				{
					this._HOKA_1_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片長さ式１
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_1_WAKU_LEN_SHIKI; }
			set
			{
				// Verbatim length expression with no parsing.
				if ((this._HOKA_1_WAKU_LEN_SHIKI != value))
				{
					this._HOKA_1_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片加寸１
		/// </summary>
		[DataMember]
		public int? HOKA_1_WAKU_KASHO
		{
			get { return this._HOKA_1_WAKU_KASHO; }
			set
			{
				// int? compared with lifted inequality, with no range check.
				if ((this._HOKA_1_WAKU_KASHO != value))
				{
					this._HOKA_1_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_1_WAKU_KASHO");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片種コード２
		/// </summary>
		[DataMember]
		public string HOKA_2_KATASHU_CD
		{
			get { return this._HOKA_2_KATASHU_CD; }
			set
			{
				// Case-sensitive ordinal check; equal text raises nothing.
				if ((this._HOKA_2_KATASHU_CD != value))
				{
					this._HOKA_2_KATASHU_CD = value;
					OnPropertyChanged("HOKA_2_KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片－表示フラグ２
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_2_WAKU_MINUS_SHIJI; }
			set
			{
				// Any text is stored; null and empty are distinct.
				if ((this._HOKA_2_WAKU_MINUS_SHIJI != value))
				{
					this._HOKA_2_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片幅式２
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_2_WAKU_HABA_SHIKI; }
			set
			{
				// Stored as given; nothing here evaluates it.
				if ((this._HOKA_2_WAKU_HABA_SHIKI != value))
				{
					this._HOKA_2_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片長さ式２
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_2_WAKU_LEN_SHIKI; }
			set
			{
				// Separate from HOKA_2_CON_LEN_SHIKI; the two are never synchronised.
				if ((this._HOKA_2_WAKU_LEN_SHIKI != value))
				{
					this._HOKA_2_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片加寸２
		/// </summary>
		[DataMember]
		public int? HOKA_2_WAKU_KASHO
		{
			get { return this._HOKA_2_WAKU_KASHO; }
			set
			{
				// Null to 0 is a change and notifies.
				if ((this._HOKA_2_WAKU_KASHO != value))
				{
					this._HOKA_2_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_2_WAKU_KASHO");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片種コード３
		/// </summary>
		[DataMember]
		public string HOKA_3_KATASHU_CD
		{
			// Null until set; no default code is supplied.
			get { return this._HOKA_3_KATASHU_CD; }
			set
			{
				if ((this._HOKA_3_KATASHU_CD != value))
				{
					this._HOKA_3_KATASHU_CD = value;
					OnPropertyChanged("HOKA_3_KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片－表示フラグ３
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_3_WAKU_MINUS_SHIJI; }
			set
			{
				// Whitespace is significant in the comparison.
				if ((this._HOKA_3_WAKU_MINUS_SHIJI != value))
				{
					this._HOKA_3_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片幅式３
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_3_WAKU_HABA_SHIKI; }
			set
			{
				// Text compared by content, not by reference.
				if ((this._HOKA_3_WAKU_HABA_SHIKI != value))
				{
					this._HOKA_3_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片長さ式３
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_3_WAKU_LEN_SHIKI; }
			set
			{
				if ((this._HOKA_3_WAKU_LEN_SHIKI != value))
				{
					this._HOKA_3_WAKU_LEN_SHIKI = value;
					// The name is a literal; keep it in step with the property.
					OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片加寸３
		/// </summary>
		[DataMember]
		public int? HOKA_3_WAKU_KASHO
		{
			get { return this._HOKA_3_WAKU_KASHO; }
			set
			{
				// Repeated equal assignments are silent.
				if ((this._HOKA_3_WAKU_KASHO != value))
				{
					this._HOKA_3_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_3_WAKU_KASHO");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片種コード４
		/// </summary>
		[DataMember]
		public string HOKA_4_KATASHU_CD
		{
			// The last of the four KATASHU option slots.
			get { return this._HOKA_4_KATASHU_CD; }
			set
			{
				if ((this._HOKA_4_KATASHU_CD != value))
				{
					this._HOKA_4_KATASHU_CD = value;
					OnPropertyChanged("HOKA_4_KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片－表示フラグ４
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_4_WAKU_MINUS_SHIJI; }
			set
			{
				// A string, so values are not limited to two states.
				if ((this._HOKA_4_WAKU_MINUS_SHIJI != value))
				{
					this._HOKA_4_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片幅式４
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_4_WAKU_HABA_SHIKI; }
			set
			{
				// Verbatim text, with no check against HOKA_4_WAKU_LEN_SHIKI.
				if ((this._HOKA_4_WAKU_HABA_SHIKI != value))
				{
					this._HOKA_4_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片長さ式４
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_4_WAKU_LEN_SHIKI; }
			set
			{
				// Ordinal check; only differing text is written.
				if ((this._HOKA_4_WAKU_LEN_SHIKI != value))
				{
					this._HOKA_4_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ用片加寸４
		/// </summary>
		[DataMember]
		public int? HOKA_4_WAKU_KASHO
		{
			get { return this._HOKA_4_WAKU_KASHO; }
			set
			{
				if ((this._HOKA_4_WAKU_KASHO != value))
				{
					this._HOKA_4_WAKU_KASHO = value;
					// Raised after the store, naming only this property.
					OnPropertyChanged("HOKA_4_WAKU_KASHO");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称５
		/// </summary>
		[DataMember]
		public string HOKA_5_NM
		{
			// Slots 5 to 16 repeat the nine bar fields of slots 1 to 4 but have no CON or WAKU
			// companions. Adding a slot needs a field, a property with [DataMember], and its own
			// name literal.
			get { return this._HOKA_5_NM; }
			set
			{
				// Content comparison; a new string with the same text does not notify.
				if ((this._HOKA_5_NM != value))
				{
					this._HOKA_5_NM = value;
					OnPropertyChanged("HOKA_5_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード５
		/// </summary>
		[DataMember]
		public string HOKA_5_ZAI_CD
		{
			get { return this._HOKA_5_ZAI_CD; }
			set
			{
				// The material code is stored as text with no lookup.
				if ((this._HOKA_5_ZAI_CD != value))
				{
					this._HOKA_5_ZAI_CD = value;
					OnPropertyChanged("HOKA_5_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径５
		/// </summary>
		[DataMember]
		public int? HOKA_5_KEI
		{
			get { return this._HOKA_5_KEI; }
			set
			{
				// Lifted int? inequality, so null and 0 differ.
				if ((this._HOKA_5_KEI != value))
				{
					this._HOKA_5_KEI = value;
					OnPropertyChanged("HOKA_5_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式５
		/// </summary>
		[DataMember]
		public string HOKA_5_LEN_SHIKI
		{
			get { return this._HOKA_5_LEN_SHIKI; }
			set
			{
				// Stored verbatim, with no parsing.
				if ((this._HOKA_5_LEN_SHIKI != value))
				{
					this._HOKA_5_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式５
		/// </summary>
		[DataMember]
		public string HOKA_5_TEI_LEN_SHIKI
		{
			get { return this._HOKA_5_TEI_LEN_SHIKI; }
			set
			{
				// Kept apart from HOKA_5_LEN_SHIKI.
				if ((this._HOKA_5_TEI_LEN_SHIKI != value))
				{
					this._HOKA_5_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式５
		/// </summary>
		[DataMember]
		public string HOKA_5_TGT_LEN_SHIKI
		{
			get { return this._HOKA_5_TGT_LEN_SHIKI; }
			set
			{
				// Null and empty string are different values to this check.
				if ((this._HOKA_5_TGT_LEN_SHIKI != value))
				{
					this._HOKA_5_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数５
		/// </summary>
		[DataMember]
		public int? HOKA_5_HON
		{
			get { return this._HOKA_5_HON; }
			set
			{
				// No range check on the count.
				if ((this._HOKA_5_HON != value))
				{
					this._HOKA_5_HON = value;
					OnPropertyChanged("HOKA_5_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式５
		/// </summary>
		[DataMember]
		public string HOKA_5_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_5_PITCH_LEN_SHIKI; }
			set
			{
				// Does not drive HOKA_5_PITCH_METER; the two are stored apart.
				if ((this._HOKA_5_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_5_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ５
		/// </summary>
		[DataMember]
		public decimal? HOKA_5_PITCH_METER
		{
			get { return this._HOKA_5_PITCH_METER; }
			set
			{
				// Numeric equality, so trailing zeros do not count as a change.
				if ((this._HOKA_5_PITCH_METER != value))
				{
					this._HOKA_5_PITCH_METER = value;
					OnPropertyChanged("HOKA_5_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称６
		/// </summary>
		[DataMember]
		public string HOKA_6_NM
		{
			// Returns null until assigned; no name is inferred from the material code.
			get { return this._HOKA_6_NM; }
			set
			{
				if ((this._HOKA_6_NM != value))
				{
					this._HOKA_6_NM = value;
					OnPropertyChanged("HOKA_6_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード６
		/// </summary>
		[DataMember]
		public string HOKA_6_ZAI_CD
		{
			get { return this._HOKA_6_ZAI_CD; }
			set
			{
				// Case-sensitive ordinal comparison of the code.
				if ((this._HOKA_6_ZAI_CD != value))
				{
					this._HOKA_6_ZAI_CD = value;
					OnPropertyChanged("HOKA_6_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径６
		/// </summary>
		[DataMember]
		public int? HOKA_6_KEI
		{
			get { return this._HOKA_6_KEI; }
			set
			{
				if ((this._HOKA_6_KEI != value))
				{
					this._HOKA_6_KEI = value;
					// Raised only when the diameter actually changes.
					OnPropertyChanged("HOKA_6_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式６
		/// </summary>
		[DataMember]
		public string HOKA_6_LEN_SHIKI
		{
			get { return this._HOKA_6_LEN_SHIKI; }
			set
			{
				// Whitespace is kept and compared; no trimming.
				if ((this._HOKA_6_LEN_SHIKI != value))
				{
					this._HOKA_6_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式６
		/// </summary>
		[DataMember]
		public string HOKA_6_TEI_LEN_SHIKI
		{
			get { return this._HOKA_6_TEI_LEN_SHIKI; }
			set
			{
				// Expression text, not evaluated here.
				if ((this._HOKA_6_TEI_LEN_SHIKI != value))
				{
					this._HOKA_6_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式６
		/// </summary>
		[DataMember]
		public string HOKA_6_TGT_LEN_SHIKI
		{
			get { return this._HOKA_6_TGT_LEN_SHIKI; }
			set
			{
				// Stored as given; no relation to the other expressions is enforced.
				if ((this._HOKA_6_TGT_LEN_SHIKI != value))
				{
					this._HOKA_6_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数６
		/// </summary>
		[DataMember]
		public int? HOKA_6_HON
		{
			get { return this._HOKA_6_HON; }
			set
			{
				// Null to 0 notifies; 0 to 0 does not.
				if ((this._HOKA_6_HON != value))
				{
					this._HOKA_6_HON = value;
					OnPropertyChanged("HOKA_6_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式６
		/// </summary>
		[DataMember]
		public string HOKA_6_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_6_PITCH_LEN_SHIKI; }
			set
			{
				// Text stored separately from the numeric pitch.
				if ((this._HOKA_6_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_6_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ６
		/// </summary>
		[DataMember]
		public decimal? HOKA_6_PITCH_METER
		{
			get { return this._HOKA_6_PITCH_METER; }
			set
			{
				// Zero and negative pitches pass; only inequality gates the write.
				if ((this._HOKA_6_PITCH_METER != value))
				{
					this._HOKA_6_PITCH_METER = value;
					OnPropertyChanged("HOKA_6_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称７
		/// </summary>
		[DataMember]
		public string HOKA_7_NM
		{
			get { return this._HOKA_7_NM; }
			set
			{
				// Empty string and null differ, so changing from either to the other notifies.
				if ((this._HOKA_7_NM != value))
				{
					this._HOKA_7_NM = value;
					OnPropertyChanged("HOKA_7_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード７
		/// </summary>
		[DataMember]
		public string HOKA_7_ZAI_CD
		{
			// Returns the stored code as is, with no default.
			get { return this._HOKA_7_ZAI_CD; }
			set
			{
				if ((this._HOKA_7_ZAI_CD != value))
				{
					this._HOKA_7_ZAI_CD = value;
					OnPropertyChanged("HOKA_7_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径７
		/// </summary>
		[DataMember]
		public int? HOKA_7_KEI
		{
			get { return this._HOKA_7_KEI; }
			set
			{
				// Lifted inequality, with no range limits on the diameter.
				if ((this._HOKA_7_KEI != value))
				{
					this._HOKA_7_KEI = value;
					OnPropertyChanged("HOKA_7_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式７
		/// </summary>
		[DataMember]
		public string HOKA_7_LEN_SHIKI
		{
			get { return this._HOKA_7_LEN_SHIKI; }
			set
			{
				// Verbatim text compared by content.
				if ((this._HOKA_7_LEN_SHIKI != value))
				{
					this._HOKA_7_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式７
		/// </summary>
		[DataMember]
		public string HOKA_7_TEI_LEN_SHIKI
		{
			get { return this._HOKA_7_TEI_LEN_SHIKI; }
			set
			{
				if ((this._HOKA_7_TEI_LEN_SHIKI != value))
				{
					this._HOKA_7_TEI_LEN_SHIKI = value;
					// The literal name must match the property name.
					OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式７
		/// </summary>
		[DataMember]
		public string HOKA_7_TGT_LEN_SHIKI
		{
			get { return this._HOKA_7_TGT_LEN_SHIKI; }
			set
			{
				// No parsing or checks on the expression.
				if ((this._HOKA_7_TGT_LEN_SHIKI != value))
				{
					this._HOKA_7_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数７
		/// </summary>
		[DataMember]
		public int? HOKA_7_HON
		{
			get { return this._HOKA_7_HON; }
			set
			{
				// Repeated equal counts are silent.
				if ((this._HOKA_7_HON != value))
				{
					this._HOKA_7_HON = value;
					OnPropertyChanged("HOKA_7_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式７
		/// </summary>
		[DataMember]
		public string HOKA_7_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_7_PITCH_LEN_SHIKI; }
			set
			{
				// Kept apart from HOKA_7_HON and HOKA_7_PITCH_METER.
				if ((this._HOKA_7_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_7_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ７
		/// </summary>
		[DataMember]
		public decimal? HOKA_7_PITCH_METER
		{
			get { return this._HOKA_7_PITCH_METER; }
			set
			{
				// 0.5 and 0.50 compare equal, so the earlier scale is kept.
				if ((this._HOKA_7_PITCH_METER != value))
				{
					this._HOKA_7_PITCH_METER = value;
					OnPropertyChanged("HOKA_7_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称８
		/// </summary>
		[DataMember]
		public string HOKA_8_NM
		{
			// Slot 8 stays where it is even if lower slots are empty; slots are never compacted
			// here.
			get { return this._HOKA_8_NM; }
			set
			{
				if ((this._HOKA_8_NM != value))
				{
					this._HOKA_8_NM = value;
					OnPropertyChanged("HOKA_8_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード８
		/// </summary>
		[DataMember]
		public string HOKA_8_ZAI_CD
		{
			get { return this._HOKA_8_ZAI_CD; }
			set
			{
				// Ordinal comparison of the code.
				if ((this._HOKA_8_ZAI_CD != value))
				{
					this._HOKA_8_ZAI_CD = value;
					OnPropertyChanged("HOKA_8_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径８
		/// </summary>
		[DataMember]
		public int? HOKA_8_KEI
		{
			// Returned as stored; never swapped with another slot's diameter.
			get { return this._HOKA_8_KEI; }
			set
			{
				if ((this._HOKA_8_KEI != value))
				{
					this._HOKA_8_KEI = value;
					OnPropertyChanged("HOKA_8_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式８
		/// </summary>
		[DataMember]
		public string HOKA_8_LEN_SHIKI
		{
			get { return this._HOKA_8_LEN_SHIKI; }
			set
			{
				// Stored verbatim; nothing evaluates the expression.
				if ((this._HOKA_8_LEN_SHIKI != value))
				{
					this._HOKA_8_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式８
		/// </summary>
		[DataMember]
		public string HOKA_8_TEI_LEN_SHIKI
		{
			get { return this._HOKA_8_TEI_LEN_SHIKI; }
			set
			{
				// Separate from HOKA_8_LEN_SHIKI.
				if ((this._HOKA_8_TEI_LEN_SHIKI != value))
				{
					this._HOKA_8_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式８
		/// </summary>
		[DataMember]
		public string HOKA_8_TGT_LEN_SHIKI
		{
			get { return this._HOKA_8_TGT_LEN_SHIKI; }
			set
			{
				// Content comparison; same text is silent.
				if ((this._HOKA_8_TGT_LEN_SHIKI != value))
				{
					this._HOKA_8_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数８
		/// </summary>
		[DataMember]
		public int? HOKA_8_HON
		{
			get { return this._HOKA_8_HON; }
			set
			{
				// Negative counts are accepted.
				if ((this._HOKA_8_HON != value))
				{
					this._HOKA_8_HON = value;
					OnPropertyChanged("HOKA_8_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式８
		/// </summary>
		[DataMember]
		public string HOKA_8_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_8_PITCH_LEN_SHIKI; }
			set
			{
				// Not converted into HOKA_8_PITCH_METER.
				if ((this._HOKA_8_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_8_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ８
		/// </summary>
		[DataMember]
		public decimal? HOKA_8_PITCH_METER
		{
			get { return this._HOKA_8_PITCH_METER; }
			set
			{
				// Numeric decimal? equality; trailing zeros are ignored.
				if ((this._HOKA_8_PITCH_METER != value))
				{
					this._HOKA_8_PITCH_METER = value;
					OnPropertyChanged("HOKA_8_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称９
		/// </summary>
		[DataMember]
		public string HOKA_9_NM
		{
			get { return this._HOKA_9_NM; }
			set
			{
				// Case changes notify under ordinal comparison.
				if ((this._HOKA_9_NM != value))
				{
					this._HOKA_9_NM = value;
					OnPropertyChanged("HOKA_9_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード９
		/// </summary>
		[DataMember]
		public string HOKA_9_ZAI_CD
		{
			get { return this._HOKA_9_ZAI_CD; }
			set
			{
				// Text with no check against any material list.
				if ((this._HOKA_9_ZAI_CD != value))
				{
					this._HOKA_9_ZAI_CD = value;
					OnPropertyChanged("HOKA_9_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径９
		/// </summary>
		[DataMember]
		public int? HOKA_9_KEI
		{
			get { return this._HOKA_9_KEI; }
			set
			{
				// 0 to null is a change.
				if ((this._HOKA_9_KEI != value))
				{
					this._HOKA_9_KEI = value;
					OnPropertyChanged("HOKA_9_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式９
		/// </summary>
		[DataMember]
		public string HOKA_9_LEN_SHIKI
		{
			get { return this._HOKA_9_LEN_SHIKI; }
			set
			{
				if ((this._HOKA_9_LEN_SHIKI != value))
				{
					this._HOKA_9_LEN_SHIKI = value;
					// Raised only after a real change to the text.
					OnPropertyChanged("HOKA_9_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式９
		/// </summary>
		[DataMember]
		public string HOKA_9_TEI_LEN_SHIKI
		{
			get { return this._HOKA_9_TEI_LEN_SHIKI; }
			set
			{
				// Verbatim expression, not evaluated here.
				if ((this._HOKA_9_TEI_LEN_SHIKI != value))
				{
					this._HOKA_9_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式９
		/// </summary>
		[DataMember]
		public string HOKA_9_TGT_LEN_SHIKI
		{
			get { return this._HOKA_9_TGT_LEN_SHIKI; }
			set
			{
				// Whitespace is significant in the comparison.
				if ((this._HOKA_9_TGT_LEN_SHIKI != value))
				{
					this._HOKA_9_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数９
		/// </summary>
		[DataMember]
		public int? HOKA_9_HON
		{
			get { return this._HOKA_9_HON; }
			set
			{
				// int? count with lifted inequality.
				if ((this._HOKA_9_HON != value))
				{
					this._HOKA_9_HON = value;
					OnPropertyChanged("HOKA_9_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式９
		/// </summary>
		[DataMember]
		public string HOKA_9_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_9_PITCH_LEN_SHIKI; }
			set
			{
				// Stored as given, separate from HOKA_9_PITCH_METER.
				if ((this._HOKA_9_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_9_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ９
		/// </summary>
		[DataMember]
		public decimal? HOKA_9_PITCH_METER
		{
			get { return this._HOKA_9_PITCH_METER; }
			set
			{
				// A zero pitch is accepted like any other value.
				if ((this._HOKA_9_PITCH_METER != value))
				{
					this._HOKA_9_PITCH_METER = value;
					OnPropertyChanged("HOKA_9_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称１０
		/// </summary>
		[DataMember]
		public string HOKA_10_NM
		{
			// Null until assigned or present in deserialized data.
			get { return this._HOKA_10_NM; }
			set
			{
				if ((this._HOKA_10_NM != value))
				{
					this._HOKA_10_NM = value;
					OnPropertyChanged("HOKA_10_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード１０
		/// </summary>
		[DataMember]
		public string HOKA_10_ZAI_CD
		{
			get { return this._HOKA_10_ZAI_CD; }
			set
			{
				// Content comparison, not reference comparison.
				if ((this._HOKA_10_ZAI_CD != value))
				{
					this._HOKA_10_ZAI_CD = value;
					OnPropertyChanged("HOKA_10_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径１０
		/// </summary>
		[DataMember]
		public int? HOKA_10_KEI
		{
			get { return this._HOKA_10_KEI; }
			set
			{
				// Lifted int? check; null and 0 differ.
				if ((this._HOKA_10_KEI != value))
				{
					this._HOKA_10_KEI = value;
					OnPropertyChanged("HOKA_10_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式１０
		/// </summary>
		[DataMember]
		public string HOKA_10_LEN_SHIKI
		{
			get { return this._HOKA_10_LEN_SHIKI; }
			set
			{
				// Text only; not evaluated.
				if ((this._HOKA_10_LEN_SHIKI != value))
				{
					this._HOKA_10_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式１０
		/// </summary>
		[DataMember]
		public string HOKA_10_TEI_LEN_SHIKI
		{
			get { return this._HOKA_10_TEI_LEN_SHIKI; }
			set
			{
				// Kept apart from the length and target expressions.
				if ((this._HOKA_10_TEI_LEN_SHIKI != value))
				{
					this._HOKA_10_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式１０
		/// </summary>
		[DataMember]
		public string HOKA_10_TGT_LEN_SHIKI
		{
			get { return this._HOKA_10_TGT_LEN_SHIKI; }
			set
			{
				if ((this._HOKA_10_TGT_LEN_SHIKI != value))
				{
					this._HOKA_10_TGT_LEN_SHIKI = value;
					// The literal name must match exactly.
					OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数１０
		/// </summary>
		[DataMember]
		public int? HOKA_10_HON
		{
			get { return this._HOKA_10_HON; }
			set
			{
				// No upper bound; the value is only stored.
				if ((this._HOKA_10_HON != value))
				{
					this._HOKA_10_HON = value;
					OnPropertyChanged("HOKA_10_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式１０
		/// </summary>
		[DataMember]
		public string HOKA_10_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_10_PITCH_LEN_SHIKI; }
			set
			{
				// Separate from the numeric pitch.
				if ((this._HOKA_10_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_10_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ１０
		/// </summary>
		[DataMember]
		public decimal? HOKA_10_PITCH_METER
		{
			get { return this._HOKA_10_PITCH_METER; }
			set
			{
				// Trailing zeros are ignored by the comparison.
				if ((this._HOKA_10_PITCH_METER != value))
				{
					this._HOKA_10_PITCH_METER = value;
					OnPropertyChanged("HOKA_10_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称１１
		/// </summary>
		[DataMember]
		public string HOKA_11_NM
		{
			get { return this._HOKA_11_NM; }
			set
			{
				// Null and empty string are distinct.
				if ((this._HOKA_11_NM != value))
				{
					this._HOKA_11_NM = value;
					OnPropertyChanged("HOKA_11_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード１１
		/// </summary>
		[DataMember]
		public string HOKA_11_ZAI_CD
		{
			// Returns the stored code; no default is supplied.
			get { return this._HOKA_11_ZAI_CD; }
			set
			{
				if ((this._HOKA_11_ZAI_CD != value))
				{
					this._HOKA_11_ZAI_CD = value;
					OnPropertyChanged("HOKA_11_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径１１
		/// </summary>
		[DataMember]
		public int? HOKA_11_KEI
		{
			get { return this._HOKA_11_KEI; }
			set
			{
				// 0 and null differ to this check.
				if ((this._HOKA_11_KEI != value))
				{
					this._HOKA_11_KEI = value;
					OnPropertyChanged("HOKA_11_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式１１
		/// </summary>
		[DataMember]
		public string HOKA_11_LEN_SHIKI
		{
			get { return this._HOKA_11_LEN_SHIKI; }
			set
			{
				// Stored verbatim with no parsing.
				if ((this._HOKA_11_LEN_SHIKI != value))
				{
					this._HOKA_11_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式１１
		/// </summary>
		[DataMember]
		public string HOKA_11_TEI_LEN_SHIKI
		{
			get { return this._HOKA_11_TEI_LEN_SHIKI; }
			set
			{
				// No check against HOKA_11_LEN_SHIKI.
				if ((this._HOKA_11_TEI_LEN_SHIKI != value))
				{
					this._HOKA_11_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式１１
		/// </summary>
		[DataMember]
		public string HOKA_11_TGT_LEN_SHIKI
		{
			get { return this._HOKA_11_TGT_LEN_SHIKI; }
			set
			{
				// Ordinal comparison of the text.
				if ((this._HOKA_11_TGT_LEN_SHIKI != value))
				{
					this._HOKA_11_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数１１
		/// </summary>
		[DataMember]
		public int? HOKA_11_HON
		{
			get { return this._HOKA_11_HON; }
			set
			{
				// Negative counts are stored.
				if ((this._HOKA_11_HON != value))
				{
					this._HOKA_11_HON = value;
					OnPropertyChanged("HOKA_11_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式１１
		/// </summary>
		[DataMember]
		public string HOKA_11_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_11_PITCH_LEN_SHIKI; }
			set
			{
				// Text stored as given.
				if ((this._HOKA_11_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_11_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ１１
		/// </summary>
		[DataMember]
		public decimal? HOKA_11_PITCH_METER
		{
			get { return this._HOKA_11_PITCH_METER; }
			set
			{
				// Numeric equality for the pitch.
				if ((this._HOKA_11_PITCH_METER != value))
				{
					this._HOKA_11_PITCH_METER = value;
					OnPropertyChanged("HOKA_11_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称１２
		/// </summary>
		[DataMember]
		public string HOKA_12_NM
		{
			get { return this._HOKA_12_NM; }
			set
			{
				// Case-sensitive check on the name.
				if ((this._HOKA_12_NM != value))
				{
					this._HOKA_12_NM = value;
					OnPropertyChanged("HOKA_12_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード１２
		/// </summary>
		[DataMember]
		public string HOKA_12_ZAI_CD
		{
			get { return this._HOKA_12_ZAI_CD; }
			set
			{
				// Code kept as text.
				if ((this._HOKA_12_ZAI_CD != value))
				{
					this._HOKA_12_ZAI_CD = value;
					OnPropertyChanged("HOKA_12_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径１２
		/// </summary>
		[DataMember]
		public int? HOKA_12_KEI
		{
			get { return this._HOKA_12_KEI; }
			set
			{
				// Lifted inequality on the diameter.
				if ((this._HOKA_12_KEI != value))
				{
					this._HOKA_12_KEI = value;
					OnPropertyChanged("HOKA_12_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式１２
		/// </summary>
		[DataMember]
		public string HOKA_12_LEN_SHIKI
		{
			get { return this._HOKA_12_LEN_SHIKI; }
			set
			{
				// Whitespace counts; nothing is trimmed.
				if ((this._HOKA_12_LEN_SHIKI != value))
				{
					this._HOKA_12_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式１２
		/// </summary>
		[DataMember]
		public string HOKA_12_TEI_LEN_SHIKI
		{
			get { return this._HOKA_12_TEI_LEN_SHIKI; }
			set
			{
				// Verbatim expression.
				if ((this._HOKA_12_TEI_LEN_SHIKI != value))
				{
					this._HOKA_12_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式１２
		/// </summary>
		[DataMember]
		public string HOKA_12_TGT_LEN_SHIKI
		{
			get { return this._HOKA_12_TGT_LEN_SHIKI; }
			set
			{
				// Content comparison of the text.
				if ((this._HOKA_12_TGT_LEN_SHIKI != value))
				{
					this._HOKA_12_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数１２
		/// </summary>
		[DataMember]
		public int? HOKA_12_HON
		{
			get { return this._HOKA_12_HON; }
			set
			{
				// Null to 0 notifies.
				if ((this._HOKA_12_HON != value))
				{
					this._HOKA_12_HON = value;
					OnPropertyChanged("HOKA_12_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式１２
		/// </summary>
		[DataMember]
		public string HOKA_12_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_12_PITCH_LEN_SHIKI; }
			set
			{
				// Kept apart from HOKA_12_PITCH_METER.
				if ((this._HOKA_12_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_12_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ１２
		/// </summary>
		[DataMember]
		public decimal? HOKA_12_PITCH_METER
		{
			get { return this._HOKA_12_PITCH_METER; }
			set
			{
				// 0.1 replaced by 0.10 is silent and keeps the old scale.
				if ((this._HOKA_12_PITCH_METER != value))
				{
					this._HOKA_12_PITCH_METER = value;
					OnPropertyChanged("HOKA_12_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称１３
		/// </summary>
		[DataMember]
		public string HOKA_13_NM
		{
			get { return this._HOKA_13_NM; }
			set
			{
				// Ordinal comparison; renaming only the letter case notifies.
				if ((this._HOKA_13_NM != value))
				{
					this._HOKA_13_NM = value;
					OnPropertyChanged("HOKA_13_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード１３
		/// </summary>
		[DataMember]
		public string HOKA_13_ZAI_CD
		{
			get { return this._HOKA_13_ZAI_CD; }
			set
			{
				// Code stored without lookup or checks.
				if ((this._HOKA_13_ZAI_CD != value))
				{
					this._HOKA_13_ZAI_CD = value;
					OnPropertyChanged("HOKA_13_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径１３
		/// </summary>
		[DataMember]
		public int? HOKA_13_KEI
		{
			get { return this._HOKA_13_KEI; }
			set
			{
				// Null and 0 are distinct under lifted !=.
				if ((this._HOKA_13_KEI != value))
				{
					this._HOKA_13_KEI = value;
					OnPropertyChanged("HOKA_13_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式１３
		/// </summary>
		[DataMember]
		public string HOKA_13_LEN_SHIKI
		{
			get { return this._HOKA_13_LEN_SHIKI; }
			set
			{
				// Expression stored verbatim.
				if ((this._HOKA_13_LEN_SHIKI != value))
				{
					this._HOKA_13_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式１３
		/// </summary>
		[DataMember]
		public string HOKA_13_TEI_LEN_SHIKI
		{
			get { return this._HOKA_13_TEI_LEN_SHIKI; }
			set
			{
				// Kept apart from HOKA_13_LEN_SHIKI.
				if ((this._HOKA_13_TEI_LEN_SHIKI != value))
				{
					this._HOKA_13_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式１３
		/// </summary>
		[DataMember]
		public string HOKA_13_TGT_LEN_SHIKI
		{
			get { return this._HOKA_13_TGT_LEN_SHIKI; }
			set
			{
				// Null and empty string are distinct values.
				if ((this._HOKA_13_TGT_LEN_SHIKI != value))
				{
					this._HOKA_13_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数１３
		/// </summary>
		[DataMember]
		public int? HOKA_13_HON
		{
			get { return this._HOKA_13_HON; }
			set
			{
				// No range check on the count.
				if ((this._HOKA_13_HON != value))
				{
					this._HOKA_13_HON = value;
					OnPropertyChanged("HOKA_13_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式１３
		/// </summary>
		[DataMember]
		public string HOKA_13_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_13_PITCH_LEN_SHIKI; }
			set
			{
				// Not converted into the numeric pitch.
				if ((this._HOKA_13_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_13_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ１３
		/// </summary>
		[DataMember]
		public decimal? HOKA_13_PITCH_METER
		{
			get { return this._HOKA_13_PITCH_METER; }
			set
			{
				// Numeric comparison; trailing zeros do not count.
				if ((this._HOKA_13_PITCH_METER != value))
				{
					this._HOKA_13_PITCH_METER = value;
					OnPropertyChanged("HOKA_13_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称１４
		/// </summary>
		[DataMember]
		public string HOKA_14_NM
		{
			get { return this._HOKA_14_NM; }
			set
			{
				// Null to "" is a change and notifies.
				if ((this._HOKA_14_NM != value))
				{
					this._HOKA_14_NM = value;
					OnPropertyChanged("HOKA_14_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード１４
		/// </summary>
		[DataMember]
		public string HOKA_14_ZAI_CD
		{
			get { return this._HOKA_14_ZAI_CD; }
			set
			{
				// Case-sensitive comparison of the code.
				if ((this._HOKA_14_ZAI_CD != value))
				{
					this._HOKA_14_ZAI_CD = value;
					OnPropertyChanged("HOKA_14_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径１４
		/// </summary>
		[DataMember]
		public int? HOKA_14_KEI
		{
			get { return this._HOKA_14_KEI; }
			set
			{
				// Repeated equal diameters raise at most one event.
				if ((this._HOKA_14_KEI != value))
				{
					this._HOKA_14_KEI = value;
					OnPropertyChanged("HOKA_14_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式１４
		/// </summary>
		[DataMember]
		public string HOKA_14_LEN_SHIKI
		{
			get { return this._HOKA_14_LEN_SHIKI; }
			set
			{
				// No parsing of the expression.
				if ((this._HOKA_14_LEN_SHIKI != value))
				{
					this._HOKA_14_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式１４
		/// </summary>
		[DataMember]
		public string HOKA_14_TEI_LEN_SHIKI
		{
			get { return this._HOKA_14_TEI_LEN_SHIKI; }
			set
			{
				// Stored separately from the other expressions in slot 14.
				if ((this._HOKA_14_TEI_LEN_SHIKI != value))
				{
					this._HOKA_14_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式１４
		/// </summary>
		[DataMember]
		public string HOKA_14_TGT_LEN_SHIKI
		{
			get { return this._HOKA_14_TGT_LEN_SHIKI; }
			set
			{
				// Whitespace significant; no trimming.
				if ((this._HOKA_14_TGT_LEN_SHIKI != value))
				{
					this._HOKA_14_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数１４
		/// </summary>
		[DataMember]
		public int? HOKA_14_HON
		{
			get { return this._HOKA_14_HON; }
			set
			{
				// Negative counts are accepted.
				if ((this._HOKA_14_HON != value))
				{
					this._HOKA_14_HON = value;
					OnPropertyChanged("HOKA_14_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式１４
		/// </summary>
		[DataMember]
		public string HOKA_14_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_14_PITCH_LEN_SHIKI; }
			set
			{
				// Text only; HOKA_14_PITCH_METER is not touched.
				if ((this._HOKA_14_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_14_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ１４
		/// </summary>
		[DataMember]
		public decimal? HOKA_14_PITCH_METER
		{
			get { return this._HOKA_14_PITCH_METER; }
			set
			{
				// Zero or negative pitch passes; only inequality gates the write.
				if ((this._HOKA_14_PITCH_METER != value))
				{
					this._HOKA_14_PITCH_METER = value;
					OnPropertyChanged("HOKA_14_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称１５
		/// </summary>
		[DataMember]
		public string HOKA_15_NM
		{
			get { return this._HOKA_15_NM; }
			set
			{
				// Content, not reference, comparison.
				if ((this._HOKA_15_NM != value))
				{
					this._HOKA_15_NM = value;
					OnPropertyChanged("HOKA_15_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード１５
		/// </summary>
		[DataMember]
		public string HOKA_15_ZAI_CD
		{
			get { return this._HOKA_15_ZAI_CD; }
			set
			{
				// Code kept as text.
				if ((this._HOKA_15_ZAI_CD != value))
				{
					this._HOKA_15_ZAI_CD = value;
					OnPropertyChanged("HOKA_15_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径１５
		/// </summary>
		[DataMember]
		public int? HOKA_15_KEI
		{
			get { return this._HOKA_15_KEI; }
			set
			{
				// Lifted int? inequality.
				if ((this._HOKA_15_KEI != value))
				{
					this._HOKA_15_KEI = value;
					OnPropertyChanged("HOKA_15_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式１５
		/// </summary>
		[DataMember]
		public string HOKA_15_LEN_SHIKI
		{
			get { return this._HOKA_15_LEN_SHIKI; }
			set
			{
				// Verbatim expression text.
				if ((this._HOKA_15_LEN_SHIKI != value))
				{
					this._HOKA_15_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式１５
		/// </summary>
		[DataMember]
		public string HOKA_15_TEI_LEN_SHIKI
		{
			get { return this._HOKA_15_TEI_LEN_SHIKI; }
			set
			{
				// Kept apart from HOKA_15_LEN_SHIKI.
				if ((this._HOKA_15_TEI_LEN_SHIKI != value))
				{
					this._HOKA_15_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式１５
		/// </summary>
		[DataMember]
		public string HOKA_15_TGT_LEN_SHIKI
		{
			get { return this._HOKA_15_TGT_LEN_SHIKI; }
			set
			{
				// Ordinal comparison of the text.
				if ((this._HOKA_15_TGT_LEN_SHIKI != value))
				{
					this._HOKA_15_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数１５
		/// </summary>
		[DataMember]
		public int? HOKA_15_HON
		{
			get { return this._HOKA_15_HON; }
			set
			{
				// Null to 0 notifies; 0 to 0 does not.
				if ((this._HOKA_15_HON != value))
				{
					this._HOKA_15_HON = value;
					OnPropertyChanged("HOKA_15_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式１５
		/// </summary>
		[DataMember]
		public string HOKA_15_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_15_PITCH_LEN_SHIKI; }
			set
			{
				// Stored apart from HOKA_15_PITCH_METER.
				if ((this._HOKA_15_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_15_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ１５
		/// </summary>
		[DataMember]
		public decimal? HOKA_15_PITCH_METER
		{
			get { return this._HOKA_15_PITCH_METER; }
			set
			{
				// Numeric decimal? equality.
				if ((this._HOKA_15_PITCH_METER != value))
				{
					this._HOKA_15_PITCH_METER = value;
					OnPropertyChanged("HOKA_15_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ名称１６
		/// </summary>
		[DataMember]
		public string HOKA_16_NM
		{
			// The last of the 16 option slots; it has no CON or WAKU companions.
			get { return this._HOKA_16_NM; }
			set
			{
				// Ordinal, case-sensitive comparison; null and "" differ.
				if ((this._HOKA_16_NM != value))
				{
					this._HOKA_16_NM = value;
					OnPropertyChanged("HOKA_16_NM");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ材種コード１６
		/// </summary>
		[DataMember]
		public string HOKA_16_ZAI_CD
		{
			get { return this._HOKA_16_ZAI_CD; }
			set
			{
				// Code stored as given, with no lookup.
				if ((this._HOKA_16_ZAI_CD != value))
				{
					this._HOKA_16_ZAI_CD = value;
					OnPropertyChanged("HOKA_16_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋径１６
		/// </summary>
		[DataMember]
		public int? HOKA_16_KEI
		{
			get { return this._HOKA_16_KEI; }
			set
			{
				// Returned as stored; never reordered against another slot.
				if ((this._HOKA_16_KEI != value))
				{
					this._HOKA_16_KEI = value;
					OnPropertyChanged("HOKA_16_KEI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋長さ式１６
		/// </summary>
		[DataMember]
		public string HOKA_16_LEN_SHIKI
		{
			get { return this._HOKA_16_LEN_SHIKI; }
			set
			{
				// Expression stored verbatim; nothing evaluates it.
				if ((this._HOKA_16_LEN_SHIKI != value))
				{
					this._HOKA_16_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋定長補正長さ式１６
		/// </summary>
		[DataMember]
		public string HOKA_16_TEI_LEN_SHIKI
		{
			get { return this._HOKA_16_TEI_LEN_SHIKI; }
			set
			{
				// Kept apart from HOKA_16_LEN_SHIKI.
				if ((this._HOKA_16_TEI_LEN_SHIKI != value))
				{
					this._HOKA_16_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋対象長さ式１６
		/// </summary>
		[DataMember]
		public string HOKA_16_TGT_LEN_SHIKI
		{
			get { return this._HOKA_16_TGT_LEN_SHIKI; }
			set
			{
				// Whitespace and case count in the comparison.
				if ((this._HOKA_16_TGT_LEN_SHIKI != value))
				{
					this._HOKA_16_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋本数１６
		/// </summary>
		[DataMember]
		public int? HOKA_16_HON
		{
			get { return this._HOKA_16_HON; }
			set
			{
				// Count with no range check.
				if ((this._HOKA_16_HON != value))
				{
					this._HOKA_16_HON = value;
					OnPropertyChanged("HOKA_16_HON");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ長さ式１６
		/// </summary>
		[DataMember]
		public string HOKA_16_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_16_PITCH_LEN_SHIKI; }
			set
			{
				// Text stored apart from HOKA_16_PITCH_METER.
				if ((this._HOKA_16_PITCH_LEN_SHIKI != value))
				{
					this._HOKA_16_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ｵﾌﾟｼｮﾝ筋ピッチ１６
		/// </summary>
		[DataMember]
		public decimal? HOKA_16_PITCH_METER
		{
			get { return this._HOKA_16_PITCH_METER; }
			set
			{
				// Numeric comparison, so 0.2 and 0.20 are equal and the stored scale stays.
				if ((this._HOKA_16_PITCH_METER != value))
				{
					this._HOKA_16_PITCH_METER = value;
					// The literal must match the property name; it is raised after the field holds
					// the new pitch.
					OnPropertyChanged("HOKA_16_PITCH_METER");
				}
			}
		}

		#endregion
	}
}

/*
 * Holds one flat record of beam list data: CD and KBN strings, counts, decimal sizes and
 * expression strings, each kept in a private nullable field and exposed through a property marked
 * for data-contract serialization. A property setter compares the incoming value with the stored
 * one. Only when they differ does it write the field and then call the inherited OnPropertyChanged
 * with the property's name as a string literal. Nothing here validates, converts, derives or
 * cross-checks values, so a field stays null until something assigns it. Repeated groups differ
 * only by a number or prefix in their names: the two SHUKIN sets, the GAISHU and NAISHU layers,
 * and the HOKA items numbered 1 to 16.
 */
using System;
using System.Runtime.Serialization;


using ZENRARIA.DataObject.Base;


namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// DataContract makes serialization opt-in, so only members marked DataMember travel; the
	/// private fields carry no such mark and are written and read only through their properties.
	/// DataContractSerializer does not run constructors when it rebuilds an instance, which changes
	/// nothing here because no field has an initializer and all of them start as null either way.
	/// With no Name or Order given, each member is written under its exact property name and, by
	/// the serializer's default, in alphabetical order after any data members of the base class.
	/// </summary>
	[DataContract]
	public class UdtHariListIndex : KUserDataTypeBase
	{
		/// <summary>部位CD</summary>
		private Nullable<Int32> _BUI_CD;

		/// <summary>意匠記号</summary>
		private String _KIGO;

		/// <summary>回連番</summary>
		private Nullable<Int32> _BRIMENIX_SEQ;

		/// <summary>コン強度CD</summary>
		private String _CON_KYODO_CD;

		/// <summary>ハーフPCコン強度CD</summary>
		private String _HALF_PC_CON_KYODO_CD;

		/// <summary>型種CD</summary>
		private String _KATASHU_CD;

		/// <summary>集計用部位CD</summary>
		private Nullable<Int32> _SHUKEI_BUI_CD;

		/// <summary>意匠記号印刷可否</summary>
		private Nullable<Boolean> _KIGO_PRINT_FLG;

		/// <summary>梁種別区分</summary>
		private String _HARI_SHUBETSU_KBN;

		/// <summary>梁幅</summary>
		private Nullable<Decimal> _HARI_HABA_METER;

		/// <summary>梁成</summary>
		private Nullable<Decimal> _HARI_SEI_METER;

		/// <summary>ハンチ長さ式</summary>
		private String _HANCHI_LEN_SHIKI;

		/// <summary>ハンチ巾</summary>
		private Nullable<Decimal> _HANCHI_HABA_METER;

		/// <summary>ハンチ成</summary>
		private Nullable<Decimal> _HANCHI_SEI_METER;

		/// <summary>ハンチ形状区分</summary>
		private String _HANCHI_KEIJO_KBN;

		/// <summary>
		/// Backing field for HANCHI_KATA_KBN; like the other KBN strings it stays null until
		/// assigned and is only ever written by its own setter.
		/// </summary>
		private String _HANCHI_KATA_KBN;

		/// <summary>トップコンの厚さ</summary>
		private Nullable<Decimal> _TOPCON_ATSU_METER;

		/// <summary>主筋①材CD</summary>
		private String _SHUKIN_1_ZAI_CD;

		/// <summary>主筋①径</summary>
		private Nullable<Int32> _SHUKIN_1_KEI;

		/// <summary>主筋①外上1段本</summary>
		private Nullable<Int32> _SHUKIN_1_GAI_UWA_1DAN_HON;

		/// <summary>主筋①外上2段本</summary>
		private Nullable<Int32> _SHUKIN_1_GAI_UWA_2DAN_HON;

		/// <summary>主筋①外上3段本</summary>
		private Nullable<Int32> _SHUKIN_1_GAI_UWA_3DAN_HON;

		/// <summary>主筋①外下3段本</summary>
		private Nullable<Int32> _SHUKIN_1_GAI_SHITA_3DAN_HON;

		/// <summary>主筋①外下2段本</summary>
		private Nullable<Int32> _SHUKIN_1_GAI_SHITA_2DAN_HON;

		/// <summary>主筋①外下1段本</summary>
		private Nullable<Int32> _SHUKIN_1_GAI_SHITA_1DAN_HON;

		/// <summary>主筋①中上1段本</summary>
		private Nullable<Int32> _SHUKIN_1_CHUO_UWA_1DAN_HON;

		/// <summary>主筋①中上2段本</summary>
		private Nullable<Int32> _SHUKIN_1_CHUO_UWA_2DAN_HON;

		/// <summary>主筋①中上3段本</summary>
		private Nullable<Int32> _SHUKIN_1_CHUO_UWA_3DAN_HON;

		/// <summary>主筋①中下3段本</summary>
		private Nullable<Int32> _SHUKIN_1_CHUO_SHITA_3DAN_HON;

		/// <summary>主筋①中下2段本</summary>
		private Nullable<Int32> _SHUKIN_1_CHUO_SHITA_2DAN_HON;

		/// <summary>主筋①中下1段本</summary>
		private Nullable<Int32> _SHUKIN_1_CHUO_SHITA_1DAN_HON;

		/// <summary>主筋①内上1段本</summary>
		private Nullable<Int32> _SHUKIN_1_NAI_UWA_1DAN_HON;

		/// <summary>主筋①内上2段本</summary>
		private Nullable<Int32> _SHUKIN_1_NAI_UWA_2DAN_HON;

		/// <summary>主筋①内上3段本</summary>
		private Nullable<Int32> _SHUKIN_1_NAI_UWA_3DAN_HON;

		/// <summary>主筋①内下3段本</summary>
		private Nullable<Int32> _SHUKIN_1_NAI_SHITA_3DAN_HON;

		/// <summary>主筋①内下2段本</summary>
		private Nullable<Int32> _SHUKIN_1_NAI_SHITA_2DAN_HON;

		/// <summary>主筋①内下1段本</summary>
		private Nullable<Int32> _SHUKIN_1_NAI_SHITA_1DAN_HON;

		/// <summary>主筋②材CD</summary>
		private String _SHUKIN_2_ZAI_CD;

		/// <summary>主筋②径</summary>
		private Nullable<Int32> _SHUKIN_2_KEI;

		/// <summary>主筋②外上1段本</summary>
		private Nullable<Int32> _SHUKIN_2_GAI_UWA_1DAN_HON;

		/// <summary>主筋②外上2段本</summary>
		private Nullable<Int32> _SHUKIN_2_GAI_UWA_2DAN_HON;

		/// <summary>主筋②外上3段本</summary>
		private Nullable<Int32> _SHUKIN_2_GAI_UWA_3DAN_HON;

		/// <summary>主筋②外下3段本</summary>
		private Nullable<Int32> _SHUKIN_2_GAI_SHITA_3DAN_HON;

		/// <summary>主筋②外下2段本</summary>
		private Nullable<Int32> _SHUKIN_2_GAI_SHITA_2DAN_HON;

		/// <summary>主筋②外下1段本</summary>
		private Nullable<Int32> _SHUKIN_2_GAI_SHITA_1DAN_HON;

		/// <summary>主筋②中上1段本</summary>
		private Nullable<Int32> _SHUKIN_2_CHUO_UWA_1DAN_HON;

		/// <summary>主筋②中上2段本</summary>
		private Nullable<Int32> _SHUKIN_2_CHUO_UWA_2DAN_HON;

		/// <summary>主筋②中上3段本</summary>
		private Nullable<Int32> _SHUKIN_2_CHUO_UWA_3DAN_HON;

		/// <summary>主筋②中下3段本</summary>
		private Nullable<Int32> _SHUKIN_2_CHUO_SHITA_3DAN_HON;

		/// <summary>主筋②中下2段本</summary>
		private Nullable<Int32> _SHUKIN_2_CHUO_SHITA_2DAN_HON;

		/// <summary>主筋②中下1段本</summary>
		private Nullable<Int32> _SHUKIN_2_CHUO_SHITA_1DAN_HON;

		/// <summary>主筋②内上1段本</summary>
		private Nullable<Int32> _SHUKIN_2_NAI_UWA_1DAN_HON;

		/// <summary>主筋②内上2段本</summary>
		private Nullable<Int32> _SHUKIN_2_NAI_UWA_2DAN_HON;

		/// <summary>主筋②内上3段本</summary>
		private Nullable<Int32> _SHUKIN_2_NAI_UWA_3DAN_HON;

		/// <summary>主筋②内下3段本</summary>
		private Nullable<Int32> _SHUKIN_2_NAI_SHITA_3DAN_HON;

		/// <summary>主筋②内下2段本</summary>
		private Nullable<Int32> _SHUKIN_2_NAI_SHITA_2DAN_HON;

		/// <summary>主筋②内下1段本</summary>
		private Nullable<Int32> _SHUKIN_2_NAI_SHITA_1DAN_HON;

		/// <summary>外外周筋材CD</summary>
		private String _GAI_GAISHU_ST_ZAI_CD;

		/// <summary>外外周筋径</summary>
		private Nullable<Int32> _GAI_GAISHU_ST_KEI;

		/// <summary>外外周筋形式区分</summary>
		private String _GAI_GAISHU_ST_KEISHIKI_KBN;

		/// <summary>外外周筋本数</summary>
		private Nullable<Int32> _GAI_GAISHU_ST_HON;

		/// <summary>外外周筋間隔</summary>
		private Nullable<Decimal> _GAI_GAISHU_ST_PITCH_METER;

		/// <summary>外外周筋長</summary>
		private Nullable<Decimal> _GAI_GAISHU_ST_LEN_METER;

		/// <summary>外外周筋溶接箇所</summary>
		private Nullable<Int32> _GAI_GAISHU_ST_YOSETSU_KASHO;

		/// <summary>中外周筋材CD</summary>
		private String _CHUO_GAISHU_ST_ZAI_CD;

		/// <summary>中外周筋径</summary>
		private Nullable<Int32> _CHUO_GAISHU_ST_KEI;

		/// <summary>中外周筋形式区分</summary>
		private String _CHUO_GAISHU_ST_KEISHIKI_KBN;

		/// <summary>中外周筋本数</summary>
		private Nullable<Int32> _CHUO_GAISHU_ST_HON;

		/// <summary>中外周筋間隔</summary>
		private Nullable<Decimal> _CHUO_GAISHU_ST_PITCH_METER;

		/// <summary>中外周筋長</summary>
		private Nullable<Decimal> _CHUO_GAISHU_ST_LEN_METER;

		/// <summary>中外周筋溶接箇所</summary>
		private Nullable<Int32> _CHUO_GAISHU_ST_YOSETSU_KASHO;

		/// <summary>内外周筋材CD</summary>
		private String _NAI_GAISHU_ST_ZAI_CD;

		/// <summary>内外周筋径</summary>
		private Nullable<Int32> _NAI_GAISHU_ST_KEI;

		/// <summary>内外周筋形式区分</summary>
		private String _NAI_GAISHU_ST_KEISHIKI_KBN;

		/// <summary>内外周筋本数</summary>
		private Nullable<Int32> _NAI_GAISHU_ST_HON;

		/// <summary>内外周筋間隔</summary>
		private Nullable<Decimal> _NAI_GAISHU_ST_PITCH_METER;

		/// <summary>内外周筋長</summary>
		private Nullable<Decimal> _NAI_GAISHU_ST_LEN_METER;

		/// <summary>内外周筋溶接箇所</summary>
		private Nullable<Int32> _NAI_GAISHU_ST_YOSETSU_KASHO;

		/// <summary>外内周筋材CD</summary>
		private String _GAI_NAISHU_ST_ZAI_CD;

		/// <summary>外内周筋径</summary>
		private Nullable<Int32> _GAI_NAISHU_ST_KEI;

		/// <summary>外内周筋長</summary>
		private Nullable<Decimal> _GAI_NAISHU_ST_LEN_METER;

		/// <summary>中内周筋材CD</summary>
		private String _CHUO_NAISHU_ST_ZAI_CD;

		/// <summary>中内周筋径</summary>
		private Nullable<Int32> _CHUO_NAISHU_ST_KEI;

		/// <summary>中内周筋長</summary>
		private Nullable<Decimal> _CHUO_NAISHU_ST_LEN_METER;

		/// <summary>内内周筋材CD</summary>
		private String _NAI_NAISHU_ST_ZAI_CD;

		/// <summary>内内周筋径</summary>
		private Nullable<Int32> _NAI_NAISHU_ST_KEI;

		/// <summary>内内周筋長</summary>
		private Nullable<Decimal> _NAI_NAISHU_ST_LEN_METER;

		/// <summary>腹筋①材CD</summary>
		private String _HARA_1_ZAI_CD;

		/// <summary>腹筋①径</summary>
		private Nullable<Int32> _HARA_1_KEI;

		/// <summary>腹筋①本</summary>
		private Nullable<Int32> _HARA_1_HON;

		/// <summary>腹筋②材CD</summary>
		private String _HARA_2_ZAI_CD;

		/// <summary>腹筋②径</summary>
		private Nullable<Int32> _HARA_2_KEI;

		/// <summary>腹筋②本</summary>
		private Nullable<Int32> _HARA_2_HON;

		/// <summary>巾止め筋材CD</summary>
		private String _HABADOME_ZAI_CD;

		/// <summary>巾止め筋径</summary>
		private Nullable<Int32> _HABADOME_KEI;

		/// <summary>巾止め筋本</summary>
		private Nullable<Int32> _HABADOME_HON;

		/// <summary>巾止め筋間隔</summary>
		private Nullable<Decimal> _HABADOME_PITCH_METER;

		/// <summary>二段筋受け材CD</summary>
		private String _NIDANUKE_ZAI_CD;

		/// <summary>二段筋受け径</summary>
		private Nullable<Int32> _NIDANUKE_KEI;

		/// <summary>二段筋受け間隔</summary>
		private Nullable<Decimal> _NIDANUKE_PITCH_METER;

		/// <summary>カットオフ上長さ式</summary>
		private String _CUTOFF_UWA_LEN_SHIKI;

		/// <summary>カットオフ上余長式</summary>
		private String _CUTOFF_UWA_YOT_LEN_SHIKI;

		/// <summary>カットオフ下長さ式</summary>
		private String _CUTOFF_SHITA_LEN_SHIKI;

		/// <summary>カットオフ下余長式</summary>
		private String _CUTOFF_SHITA_YOT_LEN_SHIKI;

		/// <summary>主筋上定尺長さ式</summary>
		private String _SHUKIN_UWA_TEI_LEN_SHIKI;

		/// <summary>主筋上定尺余長式</summary>
		private String _SHUKIN_UWA_TEI_YOT_LEN_SHIKI;

		/// <summary>主筋下定尺長さ式</summary>
		private String _SHUKIN_SHITA_TEI_LEN_SHIKI;

		/// <summary>主筋下定尺余長式</summary>
		private String _SHUKIN_SHITA_TEI_YOT_LEN_SHIKI;

		/// <summary>腹筋定尺長さ式</summary>
		private String _HARA_TEI_LEN_SHIKI;

		/// <summary>
		/// Backing field for HARA_TGT_LEN_SHIKI; it is an opaque string here, neither parsed nor
		/// compared against HARA_TEI_LEN_SHIKI beside it.
		/// </summary>
		private String _HARA_TGT_LEN_SHIKI;

		/// <summary>その他①名称</summary>
		private String _HOKA_1_NM;

		/// <summary>その他①材CD</summary>
		private String _HOKA_1_ZAI_CD;

		/// <summary>その他①径</summary>
		private Nullable<Int32> _HOKA_1_KEI;

		/// <summary>その他①長さ式</summary>
		private String _HOKA_1_LEN_SHIKI;

		/// <summary>その他①定尺長さ式</summary>
		private String _HOKA_1_TEI_LEN_SHIKI;

		/// <summary>
		/// Backing field for HOKA_1_TGT_LEN_SHIKI; the same TGT slot repeats for HOKA_2 to HOKA_16
		/// but not in the CON or WAKU groups, and each copy is stored on its own.
		/// </summary>
		private String _HOKA_1_TGT_LEN_SHIKI;

		/// <summary>その他①本</summary>
		private Nullable<Int32> _HOKA_1_HON;

		/// <summary>その他①間隔式</summary>
		private String _HOKA_1_PITCH_LEN_SHIKI;

		/// <summary>その他①間隔</summary>
		private Nullable<Decimal> _HOKA_1_PITCH_METER;

		/// <summary>その他②名称</summary>
		private String _HOKA_2_NM;

		/// <summary>その他②材CD</summary>
		private String _HOKA_2_ZAI_CD;

		/// <summary>その他②径</summary>
		private Nullable<Int32> _HOKA_2_KEI;

		/// <summary>その他②長さ式</summary>
		private String _HOKA_2_LEN_SHIKI;

		/// <summary>その他②定尺長さ式</summary>
		private String _HOKA_2_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_2's TGT string field; null means no value has been assigned, and its setter treats
		/// null as different from any text.
		/// </summary>
		private String _HOKA_2_TGT_LEN_SHIKI;

		/// <summary>その他②本</summary>
		private Nullable<Int32> _HOKA_2_HON;

		/// <summary>その他②間隔式</summary>
		private String _HOKA_2_PITCH_LEN_SHIKI;

		/// <summary>その他②間隔</summary>
		private Nullable<Decimal> _HOKA_2_PITCH_METER;

		/// <summary>その他③名称</summary>
		private String _HOKA_3_NM;

		/// <summary>その他③材CD</summary>
		private String _HOKA_3_ZAI_CD;

		/// <summary>その他③径</summary>
		private Nullable<Int32> _HOKA_3_KEI;

		/// <summary>その他③長さ式</summary>
		private String _HOKA_3_LEN_SHIKI;

		/// <summary>その他③定尺長さ式</summary>
		private String _HOKA_3_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_3's TGT string field; it is not derived from HOKA_3_LEN_SHIKI or
		/// HOKA_3_TEI_LEN_SHIKI, so all three can disagree.
		/// </summary>
		private String _HOKA_3_TGT_LEN_SHIKI;

		/// <summary>その他③本</summary>
		private Nullable<Int32> _HOKA_3_HON;

		/// <summary>その他③間隔式</summary>
		private String _HOKA_3_PITCH_LEN_SHIKI;

		/// <summary>その他③間隔</summary>
		private Nullable<Decimal> _HOKA_3_PITCH_METER;

		/// <summary>その他④名称</summary>
		private String _HOKA_4_NM;

		/// <summary>その他④材CD</summary>
		private String _HOKA_4_ZAI_CD;

		/// <summary>その他④径</summary>
		private Nullable<Int32> _HOKA_4_KEI;

		/// <summary>その他④長さ式</summary>
		private String _HOKA_4_LEN_SHIKI;

		/// <summary>その他④定尺長さ式</summary>
		private String _HOKA_4_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_4's TGT string field; unlike HOKA_4 it has no counterpart in the HOKA_4_CON or
		/// HOKA_4_WAKU groups below.
		/// </summary>
		private String _HOKA_4_TGT_LEN_SHIKI;

		/// <summary>その他④本</summary>
		private Nullable<Int32> _HOKA_4_HON;

		/// <summary>その他④間隔式</summary>
		private String _HOKA_4_PITCH_LEN_SHIKI;

		/// <summary>その他④間隔</summary>
		private Nullable<Decimal> _HOKA_4_PITCH_METER;

		/// <summary>その他①コン強度CD</summary>
		private String _HOKA_1_CON_KYODO_CD;

		/// <summary>その他①コン－指示</summary>
		private String _HOKA_1_CON_MINUS_SHIJI;

		/// <summary>その他①コン高さ式</summary>
		private String _HOKA_1_CON_TAKASA_SHIKI;

		/// <summary>その他①コン巾式</summary>
		private String _HOKA_1_CON_HABA_SHIKI;

		/// <summary>その他①コン長さ式</summary>
		private String _HOKA_1_CON_LEN_SHIKI;

		/// <summary>その他①コン箇所</summary>
		private Nullable<Int32> _HOKA_1_CON_KASHO;

		/// <summary>その他②コン強度CD</summary>
		private String _HOKA_2_CON_KYODO_CD;

		/// <summary>その他②コン－指示</summary>
		private String _HOKA_2_CON_MINUS_SHIJI;

		/// <summary>その他②コン高さ式</summary>
		private String _HOKA_2_CON_TAKASA_SHIKI;

		/// <summary>その他②コン巾式</summary>
		private String _HOKA_2_CON_HABA_SHIKI;

		/// <summary>その他②コン長さ式</summary>
		private String _HOKA_2_CON_LEN_SHIKI;

		/// <summary>その他②コン箇所</summary>
		private Nullable<Int32> _HOKA_2_CON_KASHO;

		/// <summary>その他③コン強度CD</summary>
		private String _HOKA_3_CON_KYODO_CD;

		/// <summary>その他③コン－指示</summary>
		private String _HOKA_3_CON_MINUS_SHIJI;

		/// <summary>その他③コン高さ式</summary>
		private String _HOKA_3_CON_TAKASA_SHIKI;

		/// <summary>その他③コン巾式</summary>
		private String _HOKA_3_CON_HABA_SHIKI;

		/// <summary>その他③コン長さ式</summary>
		private String _HOKA_3_CON_LEN_SHIKI;

		/// <summary>その他③コン箇所</summary>
		private Nullable<Int32> _HOKA_3_CON_KASHO;

		/// <summary>その他④コン強度CD</summary>
		private String _HOKA_4_CON_KYODO_CD;

		/// <summary>その他④コン－指示</summary>
		private String _HOKA_4_CON_MINUS_SHIJI;

		/// <summary>その他④コン高さ式</summary>
		private String _HOKA_4_CON_TAKASA_SHIKI;

		/// <summary>その他④コン巾式</summary>
		private String _HOKA_4_CON_HABA_SHIKI;

		/// <summary>その他④コン長さ式</summary>
		private String _HOKA_4_CON_LEN_SHIKI;

		/// <summary>その他④コン箇所</summary>
		private Nullable<Int32> _HOKA_4_CON_KASHO;

		/// <summary>その他①型枠型種CD</summary>
		private String _HOKA_1_KATASHU_CD;

		/// <summary>その他①型枠－指示</summary>
		private String _HOKA_1_WAKU_MINUS_SHIJI;

		/// <summary>その他①型枠巾式</summary>
		private String _HOKA_1_WAKU_HABA_SHIKI;

		/// <summary>その他①型枠長さ式</summary>
		private String _HOKA_1_WAKU_LEN_SHIKI;

		/// <summary>その他①型枠箇所</summary>
		private Nullable<Int32> _HOKA_1_WAKU_KASHO;

		/// <summary>その他②型枠型種CD</summary>
		private String _HOKA_2_KATASHU_CD;

		/// <summary>その他②型枠－指示</summary>
		private String _HOKA_2_WAKU_MINUS_SHIJI;

		/// <summary>その他②型枠巾式</summary>
		private String _HOKA_2_WAKU_HABA_SHIKI;

		/// <summary>その他②型枠長さ式</summary>
		private String _HOKA_2_WAKU_LEN_SHIKI;

		/// <summary>その他②型枠箇所</summary>
		private Nullable<Int32> _HOKA_2_WAKU_KASHO;

		/// <summary>その他③型枠型種CD</summary>
		private String _HOKA_3_KATASHU_CD;

		/// <summary>その他③型枠－指示</summary>
		private String _HOKA_3_WAKU_MINUS_SHIJI;

		/// <summary>その他③型枠巾式</summary>
		private String _HOKA_3_WAKU_HABA_SHIKI;

		/// <summary>その他③型枠長さ式</summary>
		private String _HOKA_3_WAKU_LEN_SHIKI;

		/// <summary>その他③型枠箇所</summary>
		private Nullable<Int32> _HOKA_3_WAKU_KASHO;

		/// <summary>その他④型枠型種CD</summary>
		private String _HOKA_4_KATASHU_CD;

		/// <summary>その他④型枠－指示</summary>
		private String _HOKA_4_WAKU_MINUS_SHIJI;

		/// <summary>その他④型枠巾式</summary>
		private String _HOKA_4_WAKU_HABA_SHIKI;

		/// <summary>その他④型枠長さ式</summary>
		private String _HOKA_4_WAKU_LEN_SHIKI;

		/// <summary>その他④型枠箇所</summary>
		private Nullable<Int32> _HOKA_4_WAKU_KASHO;

		/// <summary>その他⑤名称</summary>
		private String _HOKA_5_NM;

		/// <summary>その他⑤材CD</summary>
		private String _HOKA_5_ZAI_CD;

		/// <summary>その他⑤径</summary>
		private Nullable<Int32> _HOKA_5_KEI;

		/// <summary>その他⑤長さ式</summary>
		private String _HOKA_5_LEN_SHIKI;

		/// <summary>その他⑤定尺長さ式</summary>
		private String _HOKA_5_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_5's TGT string field, the first of the HOKA items declared after the CON and WAKU
		/// blocks; declaration order has no effect on behaviour.
		/// </summary>
		private String _HOKA_5_TGT_LEN_SHIKI;

		/// <summary>その他⑤本</summary>
		private Nullable<Int32> _HOKA_5_HON;

		/// <summary>その他⑤間隔式</summary>
		private String _HOKA_5_PITCH_LEN_SHIKI;

		/// <summary>その他⑤間隔</summary>
		private Nullable<Decimal> _HOKA_5_PITCH_METER;

		/// <summary>その他⑥名称</summary>
		private String _HOKA_6_NM;

		/// <summary>その他⑥材CD</summary>
		private String _HOKA_6_ZAI_CD;

		/// <summary>その他⑥径</summary>
		private Nullable<Int32> _HOKA_6_KEI;

		/// <summary>その他⑥長さ式</summary>
		private String _HOKA_6_LEN_SHIKI;

		/// <summary>その他⑥定尺長さ式</summary>
		private String _HOKA_6_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_6's TGT string field; written only through HOKA_6_TGT_LEN_SHIKI, which stores text
		/// verbatim without trimming.
		/// </summary>
		private String _HOKA_6_TGT_LEN_SHIKI;

		/// <summary>その他⑥本</summary>
		private Nullable<Int32> _HOKA_6_HON;

		/// <summary>その他⑥間隔式</summary>
		private String _HOKA_6_PITCH_LEN_SHIKI;

		/// <summary>その他⑥間隔</summary>
		private Nullable<Decimal> _HOKA_6_PITCH_METER;

		/// <summary>その他⑦名称</summary>
		private String _HOKA_7_NM;

		/// <summary>その他⑦材CD</summary>
		private String _HOKA_7_ZAI_CD;

		/// <summary>その他⑦径</summary>
		private Nullable<Int32> _HOKA_7_KEI;

		/// <summary>その他⑦長さ式</summary>
		private String _HOKA_7_LEN_SHIKI;

		/// <summary>その他⑦定尺長さ式</summary>
		private String _HOKA_7_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_7's TGT string field; stays null across deserialization if the payload has no
		/// member with the exact name HOKA_7_TGT_LEN_SHIKI.
		/// </summary>
		private String _HOKA_7_TGT_LEN_SHIKI;

		/// <summary>その他⑦本</summary>
		private Nullable<Int32> _HOKA_7_HON;

		/// <summary>その他⑦間隔式</summary>
		private String _HOKA_7_PITCH_LEN_SHIKI;

		/// <summary>その他⑦間隔</summary>
		private Nullable<Decimal> _HOKA_7_PITCH_METER;

		/// <summary>その他⑧名称</summary>
		private String _HOKA_8_NM;

		/// <summary>その他⑧材CD</summary>
		private String _HOKA_8_ZAI_CD;

		/// <summary>その他⑧径</summary>
		private Nullable<Int32> _HOKA_8_KEI;

		/// <summary>その他⑧長さ式</summary>
		private String _HOKA_8_LEN_SHIKI;

		/// <summary>その他⑧定尺長さ式</summary>
		private String _HOKA_8_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_8's TGT string field; its setter compares ordinally, so a change in letter case
		/// alone counts as a new value.
		/// </summary>
		private String _HOKA_8_TGT_LEN_SHIKI;

		/// <summary>その他⑧本</summary>
		private Nullable<Int32> _HOKA_8_HON;

		/// <summary>その他⑧間隔式</summary>
		private String _HOKA_8_PITCH_LEN_SHIKI;

		/// <summary>その他⑧間隔</summary>
		private Nullable<Decimal> _HOKA_8_PITCH_METER;

		/// <summary>その他⑨名称</summary>
		private String _HOKA_9_NM;

		/// <summary>その他⑨材CD</summary>
		private String _HOKA_9_ZAI_CD;

		/// <summary>その他⑨径</summary>
		private Nullable<Int32> _HOKA_9_KEI;

		/// <summary>その他⑨長さ式</summary>
		private String _HOKA_9_LEN_SHIKI;

		/// <summary>その他⑨定尺長さ式</summary>
		private String _HOKA_9_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_9's TGT string field; holds one reference, so reassigning an equal string built
		/// elsewhere leaves the old instance in place.
		/// </summary>
		private String _HOKA_9_TGT_LEN_SHIKI;

		/// <summary>その他⑨本</summary>
		private Nullable<Int32> _HOKA_9_HON;

		/// <summary>その他⑨間隔式</summary>
		private String _HOKA_9_PITCH_LEN_SHIKI;

		/// <summary>その他⑨間隔</summary>
		private Nullable<Decimal> _HOKA_9_PITCH_METER;

		/// <summary>その他⑩名称</summary>
		private String _HOKA_10_NM;

		/// <summary>その他⑩材CD</summary>
		private String _HOKA_10_ZAI_CD;

		/// <summary>その他⑩径</summary>
		private Nullable<Int32> _HOKA_10_KEI;

		/// <summary>その他⑩長さ式</summary>
		private String _HOKA_10_LEN_SHIKI;

		/// <summary>その他⑩定尺長さ式</summary>
		private String _HOKA_10_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_10's TGT string field; independent of HOKA_10_PITCH_LEN_SHIKI and the other HOKA_10
		/// expression strings.
		/// </summary>
		private String _HOKA_10_TGT_LEN_SHIKI;

		/// <summary>その他⑩本</summary>
		private Nullable<Int32> _HOKA_10_HON;

		/// <summary>その他⑩間隔式</summary>
		private String _HOKA_10_PITCH_LEN_SHIKI;

		/// <summary>その他⑩間隔</summary>
		private Nullable<Decimal> _HOKA_10_PITCH_METER;

		/// <summary>その他⑪名称</summary>
		private String _HOKA_11_NM;

		/// <summary>その他⑪材CD</summary>
		private String _HOKA_11_ZAI_CD;

		/// <summary>その他⑪径</summary>
		private Nullable<Int32> _HOKA_11_KEI;

		/// <summary>その他⑪長さ式</summary>
		private String _HOKA_11_LEN_SHIKI;

		/// <summary>その他⑪定尺長さ式</summary>
		private String _HOKA_11_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_11's TGT string field; no length limit or format is enforced when it is set.
		/// </summary>
		private String _HOKA_11_TGT_LEN_SHIKI;

		/// <summary>その他⑪本</summary>
		private Nullable<Int32> _HOKA_11_HON;

		/// <summary>その他⑪間隔式</summary>
		private String _HOKA_11_PITCH_LEN_SHIKI;

		/// <summary>その他⑪間隔</summary>
		private Nullable<Decimal> _HOKA_11_PITCH_METER;

		/// <summary>その他⑫名称</summary>
		private String _HOKA_12_NM;

		/// <summary>その他⑫材CD</summary>
		private String _HOKA_12_ZAI_CD;

		/// <summary>その他⑫径</summary>
		private Nullable<Int32> _HOKA_12_KEI;

		/// <summary>その他⑫長さ式</summary>
		private String _HOKA_12_LEN_SHIKI;

		/// <summary>その他⑫定尺長さ式</summary>
		private String _HOKA_12_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_12's TGT string field; reading it through the getter returns exactly what was last
		/// stored, null included.
		/// </summary>
		private String _HOKA_12_TGT_LEN_SHIKI;

		/// <summary>その他⑫本</summary>
		private Nullable<Int32> _HOKA_12_HON;

		/// <summary>その他⑫間隔式</summary>
		private String _HOKA_12_PITCH_LEN_SHIKI;

		/// <summary>その他⑫間隔</summary>
		private Nullable<Decimal> _HOKA_12_PITCH_METER;

		/// <summary>その他⑬名称</summary>
		private String _HOKA_13_NM;

		/// <summary>その他⑬材CD</summary>
		private String _HOKA_13_ZAI_CD;

		/// <summary>その他⑬径</summary>
		private Nullable<Int32> _HOKA_13_KEI;

		/// <summary>その他⑬長さ式</summary>
		private String _HOKA_13_LEN_SHIKI;

		/// <summary>その他⑬定尺長さ式</summary>
		private String _HOKA_13_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_13's TGT string field; cleared only by assigning null through its property, which
		/// also notifies.
		/// </summary>
		private String _HOKA_13_TGT_LEN_SHIKI;

		/// <summary>その他⑬本</summary>
		private Nullable<Int32> _HOKA_13_HON;

		/// <summary>その他⑬間隔式</summary>
		private String _HOKA_13_PITCH_LEN_SHIKI;

		/// <summary>その他⑬間隔</summary>
		private Nullable<Decimal> _HOKA_13_PITCH_METER;

		/// <summary>その他⑭名称</summary>
		private String _HOKA_14_NM;

		/// <summary>その他⑭材CD</summary>
		private String _HOKA_14_ZAI_CD;

		/// <summary>その他⑭径</summary>
		private Nullable<Int32> _HOKA_14_KEI;

		/// <summary>その他⑭長さ式</summary>
		private String _HOKA_14_LEN_SHIKI;

		/// <summary>その他⑭定尺長さ式</summary>
		private String _HOKA_14_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_14's TGT string field; not reset when HOKA_14_NM or HOKA_14_ZAI_CD changes.
		/// </summary>
		private String _HOKA_14_TGT_LEN_SHIKI;

		/// <summary>その他⑭本</summary>
		private Nullable<Int32> _HOKA_14_HON;

		/// <summary>その他⑭間隔式</summary>
		private String _HOKA_14_PITCH_LEN_SHIKI;

		/// <summary>その他⑭間隔</summary>
		private Nullable<Decimal> _HOKA_14_PITCH_METER;

		/// <summary>その他⑮名称</summary>
		private String _HOKA_15_NM;

		/// <summary>その他⑮材CD</summary>
		private String _HOKA_15_ZAI_CD;

		/// <summary>その他⑮径</summary>
		private Nullable<Int32> _HOKA_15_KEI;

		/// <summary>その他⑮長さ式</summary>
		private String _HOKA_15_LEN_SHIKI;

		/// <summary>その他⑮定尺長さ式</summary>
		private String _HOKA_15_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_15's TGT string field; the same compare, store and notify rule applies as for the
		/// documented fields.
		/// </summary>
		private String _HOKA_15_TGT_LEN_SHIKI;

		/// <summary>その他⑮本</summary>
		private Nullable<Int32> _HOKA_15_HON;

		/// <summary>その他⑮間隔式</summary>
		private String _HOKA_15_PITCH_LEN_SHIKI;

		/// <summary>その他⑮間隔</summary>
		private Nullable<Decimal> _HOKA_15_PITCH_METER;

		/// <summary>その他⑯名称</summary>
		private String _HOKA_16_NM;

		/// <summary>その他⑯材CD</summary>
		private String _HOKA_16_ZAI_CD;

		/// <summary>その他⑯径</summary>
		private Nullable<Int32> _HOKA_16_KEI;

		/// <summary>その他⑯長さ式</summary>
		private String _HOKA_16_LEN_SHIKI;

		/// <summary>その他⑯定尺長さ式</summary>
		private String _HOKA_16_TEI_LEN_SHIKI;

		/// <summary>
		/// HOKA_16's TGT string field, the last TGT slot; after it come HOKA_16's count and pitch
		/// fields and the ZAISHITSU, ZAISHU and SIZE fields.
		/// </summary>
		private String _HOKA_16_TGT_LEN_SHIKI;

		/// <summary>その他⑯本</summary>
		private Nullable<Int32> _HOKA_16_HON;

		/// <summary>その他⑯間隔式</summary>
		private String _HOKA_16_PITCH_LEN_SHIKI;

		/// <summary>その他⑯間隔</summary>
		private Nullable<Decimal> _HOKA_16_PITCH_METER;

		/// <summary>材質CD</summary>
		private String _ZAISHITSU_CD;

		/// <summary>材種CD</summary>
		private String _ZAISHU_CD;

		/// <summary>サイズA</summary>
		private Nullable<Decimal> _SIZE_A;

		/// <summary>サイズＢ</summary>
		private Nullable<Decimal> _SIZE_B;

		/// <summary>サイズC</summary>
		private Nullable<Decimal> _SIZE_C;

		/// <summary>サイズD</summary>
		private Nullable<Decimal> _SIZE_D;


		#region プロパティ
		/// <summary>
		/// 部位CD
		/// </summary>
		[DataMember]
		public Nullable<Int32> BUI_CD
		{
			// Returns the stored Nullable directly; reading .Value on it while unset throws
			// InvalidOperationException, so callers test HasValue or use GetValueOrDefault, which
			// gives 0.
			get { return this._BUI_CD; }
			set
			{
				// Lifted comparison on Nullable<Int32>: null to 5 differs and notifies, 5 to 5
				// does not, and null to null does not, so clearing an already empty BUI_CD raises
				// nothing.
				if (value != this._BUI_CD)
				{
					this._BUI_CD = value;
					// The field is written before the notification so that a listener reading
					// BUI_CD inside OnPropertyChanged already sees the new value; swapping these
					// two lines would expose the old one.
					OnPropertyChanged("BUI_CD");
				}
			}
		}


		/// <summary>
		/// 意匠記号
		/// </summary>
		[DataMember]
		public String KIGO
		{
			get { return this._KIGO; }
			set
			{
				// String != is an ordinal, case-sensitive, null-aware comparison: "A1" to "a1"
				// counts as a change, and null to "A1" counts too, while two separately built "A1"
				// strings compare equal.
				if (value != this._KIGO)
				{
					this._KIGO = value;
					// The name passed is a plain literal that has to match the property name
					// exactly; the compiler does not check it, so renaming KIGO without editing
					// this string would notify under the old name.
					OnPropertyChanged("KIGO");
				}
			}
		}


		/// <summary>
		/// 回連番
		/// </summary>
		[DataMember]
		public Nullable<Int32> BRIMENIX_SEQ
		{
			get { return this._BRIMENIX_SEQ; }
			set
			{
				// Reassigning the same number is a no-op; only a different number, or a switch
				// between null and a number, reaches the store and notification below.
				if (value != this._BRIMENIX_SEQ)
				{
					this._BRIMENIX_SEQ = value;
					OnPropertyChanged("BRIMENIX_SEQ");
				}
			}
		}


		/// <summary>
		/// コン強度CD
		/// </summary>
		[DataMember]
		public String CON_KYODO_CD
		{
			get { return this._CON_KYODO_CD; }
			set
			{
				// The value is stored verbatim: no trimming, upper-casing or lookup happens, so "X
				// " and "X" are different values and switching between them notifies.
				if (value != this._CON_KYODO_CD)
				{
					this._CON_KYODO_CD = value;
					OnPropertyChanged("CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// ハーフPCコン強度CD
		/// </summary>
		[DataMember]
		public String HALF_PC_CON_KYODO_CD
		{
			get { return this._HALF_PC_CON_KYODO_CD; }
			set
			{
				// Independent of CON_KYODO_CD: setting one neither changes nor notifies for the
				// other, so any rule tying the two together has to live in the caller.
				if (value != this._HALF_PC_CON_KYODO_CD)
				{
					this._HALF_PC_CON_KYODO_CD = value;
					OnPropertyChanged("HALF_PC_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// 型種CD
		/// </summary>
		[DataMember]
		public String KATASHU_CD
		{
			get { return this._KATASHU_CD; }
			set
			{
				// Only string content matters, not the instance: an equal string built elsewhere
				// is treated as unchanged, so the stored reference is kept and nothing is raised.
				if (value != this._KATASHU_CD)
				{
					this._KATASHU_CD = value;
					OnPropertyChanged("KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// 集計用部位CD
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKEI_BUI_CD
		{
			get { return this._SHUKEI_BUI_CD; }
			set
			{
				// Separate from BUI_CD; nothing here copies BUI_CD into it or defaults one from
				// the other, so it stays null unless assigned on its own.
				if (value != this._SHUKEI_BUI_CD)
				{
					this._SHUKEI_BUI_CD = value;
					OnPropertyChanged("SHUKEI_BUI_CD");
				}
			}
		}


		/// <summary>
		/// 意匠記号印刷可否
		/// </summary>
		[DataMember]
		public Nullable<Boolean> KIGO_PRINT_FLG
		{
			get { return this._KIGO_PRINT_FLG; }
			set
			{
				// Nullable<Boolean> has three states; null to false counts as a change and
				// notifies, even though a reader using GetValueOrDefault sees false in both cases.
				if (value != this._KIGO_PRINT_FLG)
				{
					this._KIGO_PRINT_FLG = value;
					OnPropertyChanged("KIGO_PRINT_FLG");
				}
			}
		}


		/// <summary>
		/// 梁種別区分
		/// </summary>
		[DataMember]
		public String HARI_SHUBETSU_KBN
		{
			get { return this._HARI_SHUBETSU_KBN; }
			set
			{
				// Any text is accepted as the KBN value; no set of allowed values is enforced, so
				// an unknown value is stored and notified like a known one.
				if (value != this._HARI_SHUBETSU_KBN)
				{
					this._HARI_SHUBETSU_KBN = value;
					OnPropertyChanged("HARI_SHUBETSU_KBN");
				}
			}
		}


		/// <summary>
		/// 梁幅
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HARI_HABA_METER
		{
			get { return this._HARI_HABA_METER; }
			set
			{
				// Decimal equality ignores trailing zeros: with 0.5 stored, assigning 0.50
				// compares equal, so the field keeps 0.5 (scale 1) and nothing is raised;
				// formatting it later prints 0.5, not 0.50.
				if (value != this._HARI_HABA_METER)
				{
					this._HARI_HABA_METER = value;
					OnPropertyChanged("HARI_HABA_METER");
				}
			}
		}


		/// <summary>
		/// 梁成
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HARI_SEI_METER
		{
			get { return this._HARI_SEI_METER; }
			set
			{
				// Kept exactly as given: no rounding, unit conversion or sign check happens here,
				// so zero or a negative value is stored and notified like any other.
				if (value != this._HARI_SEI_METER)
				{
					this._HARI_SEI_METER = value;
					OnPropertyChanged("HARI_SEI_METER");
				}
			}
		}


		/// <summary>
		/// ハンチ長さ式
		/// </summary>
		[DataMember]
		public String HANCHI_LEN_SHIKI
		{
			get { return this._HANCHI_LEN_SHIKI; }
			set
			{
				// An expression kept as text; this class never evaluates it, so a malformed
				// expression is stored without any error being raised here.
				if (value != this._HANCHI_LEN_SHIKI)
				{
					this._HANCHI_LEN_SHIKI = value;
					OnPropertyChanged("HANCHI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// ハンチ巾
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HANCHI_HABA_METER
		{
			get { return this._HANCHI_HABA_METER; }
			set
			{
				// Changing this does not touch HANCHI_SEI_METER or HANCHI_LEN_SHIKI; related
				// values are updated and notified one property at a time, each with its own call.
				if (value != this._HANCHI_HABA_METER)
				{
					this._HANCHI_HABA_METER = value;
					OnPropertyChanged("HANCHI_HABA_METER");
				}
			}
		}


		/// <summary>
		/// ハンチ成
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HANCHI_SEI_METER
		{
			get { return this._HANCHI_SEI_METER; }
			set
			{
				// null to 0 counts as a change because the lifted comparison treats null as
				// different from every value, zero included.
				if (value != this._HANCHI_SEI_METER)
				{
					this._HANCHI_SEI_METER = value;
					OnPropertyChanged("HANCHI_SEI_METER");
				}
			}
		}


		/// <summary>
		/// ハンチ形状区分
		/// </summary>
		[DataMember]
		public String HANCHI_KEIJO_KBN
		{
			get { return this._HANCHI_KEIJO_KBN; }
			set
			{
				// Case-sensitive: with "a" stored, assigning "A" stores the new text and notifies
				// under HANCHI_KEIJO_KBN.
				if (value != this._HANCHI_KEIJO_KBN)
				{
					this._HANCHI_KEIJO_KBN = value;
					OnPropertyChanged("HANCHI_KEIJO_KBN");
				}
			}
		}


		/// <summary>
		/// Serialized under the name HANCHI_KATA_KBN; it follows the same compare, store and notify
		/// pattern as the properties around it and has no extra logic.
		/// </summary>
		[DataMember]
		public String HANCHI_KATA_KBN
		{
			get { return this._HANCHI_KATA_KBN; }
			set
			{
				if (value != this._HANCHI_KATA_KBN)
				{
					this._HANCHI_KATA_KBN = value;
					OnPropertyChanged("HANCHI_KATA_KBN");
				}
			}
		}


		/// <summary>
		/// トップコンの厚さ
		/// </summary>
		[DataMember]
		public Nullable<Decimal> TOPCON_ATSU_METER
		{
			get { return this._TOPCON_ATSU_METER; }
			set
			{
				// With 0.05 stored, assigning 0.050 compares equal, so the stored scale is not
				// replaced and listeners hear nothing.
				if (value != this._TOPCON_ATSU_METER)
				{
					this._TOPCON_ATSU_METER = value;
					OnPropertyChanged("TOPCON_ATSU_METER");
				}
			}
		}


		/// <summary>
		/// 主筋①材CD
		/// </summary>
		[DataMember]
		public String SHUKIN_1_ZAI_CD
		{
			get { return this._SHUKIN_1_ZAI_CD; }
			set
			{
				// Opens the first SHUKIN set; the ZAI_CD, KEI and eighteen count properties below
				// have no cross-check, so counts can be set while this stays null.
				if (value != this._SHUKIN_1_ZAI_CD)
				{
					this._SHUKIN_1_ZAI_CD = value;
					OnPropertyChanged("SHUKIN_1_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 主筋①径
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_KEI
		{
			get { return this._SHUKIN_1_KEI; }
			set
			{
				// An Int32 with no range check; zero or a negative number is accepted, stored and
				// notified.
				if (value != this._SHUKIN_1_KEI)
				{
					this._SHUKIN_1_KEI = value;
					OnPropertyChanged("SHUKIN_1_KEI");
				}
			}
		}


		/// <summary>
		/// 主筋①外上1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_GAI_UWA_1DAN_HON
		{
			get { return this._SHUKIN_1_GAI_UWA_1DAN_HON; }
			set
			{
				// The eighteen counts of this set are named by position (GAI, CHUO, NAI), side
				// (UWA, SHITA) and layer (1DAN to 3DAN); each stands alone and no total is kept,
				// so any sum is the reader's job.
				if (value != this._SHUKIN_1_GAI_UWA_1DAN_HON)
				{
					this._SHUKIN_1_GAI_UWA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_GAI_UWA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①外上2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_GAI_UWA_2DAN_HON
		{
			get { return this._SHUKIN_1_GAI_UWA_2DAN_HON; }
			set
			{
				// A layer-2 count does not require a layer-1 count: 2 here with null in
				// SHUKIN_1_GAI_UWA_1DAN_HON is stored as is.
				if (value != this._SHUKIN_1_GAI_UWA_2DAN_HON)
				{
					this._SHUKIN_1_GAI_UWA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_GAI_UWA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①外上3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_GAI_UWA_3DAN_HON
		{
			get { return this._SHUKIN_1_GAI_UWA_3DAN_HON; }
			set
			{
				// 3 to null counts as a change: the field becomes null and listeners are told,
				// which is how a count is cleared through this property.
				if (value != this._SHUKIN_1_GAI_UWA_3DAN_HON)
				{
					this._SHUKIN_1_GAI_UWA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_GAI_UWA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①外下3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_GAI_SHITA_3DAN_HON
		{
			get { return this._SHUKIN_1_GAI_SHITA_3DAN_HON; }
			set
			{
				// The SHITA counts are declared 3, 2, 1, mirroring 1, 2, 3 on the UWA side;
				// declaration order does not affect the serialized order, which is by name.
				if (value != this._SHUKIN_1_GAI_SHITA_3DAN_HON)
				{
					this._SHUKIN_1_GAI_SHITA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_GAI_SHITA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①外下2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_GAI_SHITA_2DAN_HON
		{
			get { return this._SHUKIN_1_GAI_SHITA_2DAN_HON; }
			set
			{
				// Assigning 4 twice raises one notification: the first call stores 4, the second
				// finds 4 equal to 4 and returns at once.
				if (value != this._SHUKIN_1_GAI_SHITA_2DAN_HON)
				{
					this._SHUKIN_1_GAI_SHITA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_GAI_SHITA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①外下1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_GAI_SHITA_1DAN_HON
		{
			get { return this._SHUKIN_1_GAI_SHITA_1DAN_HON; }
			set
			{
				// The wire name is exactly SHUKIN_1_GAI_SHITA_1DAN_HON; an incoming member spelled
				// any other way is ignored by the serializer and this stays null.
				if (value != this._SHUKIN_1_GAI_SHITA_1DAN_HON)
				{
					this._SHUKIN_1_GAI_SHITA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_GAI_SHITA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①中上1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_CHUO_UWA_1DAN_HON
		{
			get { return this._SHUKIN_1_CHUO_UWA_1DAN_HON; }
			set
			{
				// CHUO counts are separate from the GAI and NAI counts for the same side and
				// layer; changing one leaves the others as they were.
				if (value != this._SHUKIN_1_CHUO_UWA_1DAN_HON)
				{
					this._SHUKIN_1_CHUO_UWA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_CHUO_UWA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①中上2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_CHUO_UWA_2DAN_HON
		{
			get { return this._SHUKIN_1_CHUO_UWA_2DAN_HON; }
			set
			{
				// Deserialization goes through this setter: the field starts null, so an incoming
				// 2 differs and reaches OnPropertyChanged, while an incoming null changes nothing.
				if (value != this._SHUKIN_1_CHUO_UWA_2DAN_HON)
				{
					this._SHUKIN_1_CHUO_UWA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_CHUO_UWA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①中上3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_CHUO_UWA_3DAN_HON
		{
			get { return this._SHUKIN_1_CHUO_UWA_3DAN_HON; }
			set
			{
				// int.MaxValue is accepted; no arithmetic is done on counts in this class, so
				// nothing here can overflow.
				if (value != this._SHUKIN_1_CHUO_UWA_3DAN_HON)
				{
					this._SHUKIN_1_CHUO_UWA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_CHUO_UWA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①中下3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_CHUO_SHITA_3DAN_HON
		{
			get { return this._SHUKIN_1_CHUO_SHITA_3DAN_HON; }
			set
			{
				// The lifted != is true when exactly one side is null, so both null to 0 and 0 to
				// null store and notify.
				if (value != this._SHUKIN_1_CHUO_SHITA_3DAN_HON)
				{
					this._SHUKIN_1_CHUO_SHITA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_CHUO_SHITA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①中下2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_CHUO_SHITA_2DAN_HON
		{
			get { return this._SHUKIN_1_CHUO_SHITA_2DAN_HON; }
			set
			{
				// Only this field is written, and the property reads nothing else, so the order in
				// which the eighteen counts are assigned does not matter.
				if (value != this._SHUKIN_1_CHUO_SHITA_2DAN_HON)
				{
					this._SHUKIN_1_CHUO_SHITA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_CHUO_SHITA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①中下1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_CHUO_SHITA_1DAN_HON
		{
			get { return this._SHUKIN_1_CHUO_SHITA_1DAN_HON; }
			set
			{
				// The getter returns the raw Nullable; GetValueOrDefault gives 0 when unset, which
				// cannot be told apart from an explicit 0 without HasValue.
				if (value != this._SHUKIN_1_CHUO_SHITA_1DAN_HON)
				{
					this._SHUKIN_1_CHUO_SHITA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_CHUO_SHITA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①内上1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_NAI_UWA_1DAN_HON
		{
			get { return this._SHUKIN_1_NAI_UWA_1DAN_HON; }
			set
			{
				// First of the NAI counts in set 1; same rules as the GAI and CHUO counts, with no
				// link to them.
				if (value != this._SHUKIN_1_NAI_UWA_1DAN_HON)
				{
					this._SHUKIN_1_NAI_UWA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_NAI_UWA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①内上2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_NAI_UWA_2DAN_HON
		{
			get { return this._SHUKIN_1_NAI_UWA_2DAN_HON; }
			set
			{
				// 1 to 2 is a change and notifies under SHUKIN_1_NAI_UWA_2DAN_HON only, not under
				// any other count.
				if (value != this._SHUKIN_1_NAI_UWA_2DAN_HON)
				{
					this._SHUKIN_1_NAI_UWA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_NAI_UWA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①内上3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_NAI_UWA_3DAN_HON
		{
			get { return this._SHUKIN_1_NAI_UWA_3DAN_HON; }
			set
			{
				// No minimum: a count of 0 is stored, which differs from null and notifies when
				// replacing null.
				if (value != this._SHUKIN_1_NAI_UWA_3DAN_HON)
				{
					this._SHUKIN_1_NAI_UWA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_NAI_UWA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①内下3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_NAI_SHITA_3DAN_HON
		{
			get { return this._SHUKIN_1_NAI_SHITA_3DAN_HON; }
			set
			{
				// The SHITA side of NAI starts at layer 3 in declaration order; behaviour is
				// identical whichever layer is set first.
				if (value != this._SHUKIN_1_NAI_SHITA_3DAN_HON)
				{
					this._SHUKIN_1_NAI_SHITA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_NAI_SHITA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①内下2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_NAI_SHITA_2DAN_HON
		{
			get { return this._SHUKIN_1_NAI_SHITA_2DAN_HON; }
			set
			{
				// Listeners receive the literal "SHUKIN_1_NAI_SHITA_2DAN_HON"; this must be kept
				// in step with the property name if either changes.
				if (value != this._SHUKIN_1_NAI_SHITA_2DAN_HON)
				{
					this._SHUKIN_1_NAI_SHITA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_NAI_SHITA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋①内下1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_1_NAI_SHITA_1DAN_HON
		{
			get { return this._SHUKIN_1_NAI_SHITA_1DAN_HON; }
			set
			{
				// Last count of set 1; after it the same twenty members repeat for set 2 with
				// nothing shared between the two sets.
				if (value != this._SHUKIN_1_NAI_SHITA_1DAN_HON)
				{
					this._SHUKIN_1_NAI_SHITA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_1_NAI_SHITA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②材CD
		/// </summary>
		[DataMember]
		public String SHUKIN_2_ZAI_CD
		{
			get { return this._SHUKIN_2_ZAI_CD; }
			set
			{
				// Set 2 mirrors set 1 name for name with 2 in place of 1; no member copies between
				// them, so duplicating set 1 into set 2 takes twenty separate assignments.
				if (value != this._SHUKIN_2_ZAI_CD)
				{
					this._SHUKIN_2_ZAI_CD = value;
					OnPropertyChanged("SHUKIN_2_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 主筋②径
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_KEI
		{
			get { return this._SHUKIN_2_KEI; }
			set
			{
				// Independent of SHUKIN_1_KEI; equal values in both sets are allowed, and changing
				// one does not notify for the other.
				if (value != this._SHUKIN_2_KEI)
				{
					this._SHUKIN_2_KEI = value;
					OnPropertyChanged("SHUKIN_2_KEI");
				}
			}
		}


		/// <summary>
		/// 主筋②外上1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_GAI_UWA_1DAN_HON
		{
			get { return this._SHUKIN_2_GAI_UWA_1DAN_HON; }
			set
			{
				// 0 to 0 raises nothing; 0 to 1 stores and notifies once.
				if (value != this._SHUKIN_2_GAI_UWA_1DAN_HON)
				{
					this._SHUKIN_2_GAI_UWA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_GAI_UWA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②外上2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_GAI_UWA_2DAN_HON
		{
			get { return this._SHUKIN_2_GAI_UWA_2DAN_HON; }
			set
			{
				// The stored count is returned unchanged by the getter; no default is substituted
				// when it is null.
				if (value != this._SHUKIN_2_GAI_UWA_2DAN_HON)
				{
					this._SHUKIN_2_GAI_UWA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_GAI_UWA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②外上3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_GAI_UWA_3DAN_HON
		{
			get { return this._SHUKIN_2_GAI_UWA_3DAN_HON; }
			set
			{
				// Setting a layer-3 count while layers 1 and 2 are null is accepted; no ordering
				// between layers is enforced.
				if (value != this._SHUKIN_2_GAI_UWA_3DAN_HON)
				{
					this._SHUKIN_2_GAI_UWA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_GAI_UWA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②外下3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_GAI_SHITA_3DAN_HON
		{
			get { return this._SHUKIN_2_GAI_SHITA_3DAN_HON; }
			set
			{
				// Negative counts such as -1 pass the comparison and are stored; nothing here
				// rejects them.
				if (value != this._SHUKIN_2_GAI_SHITA_3DAN_HON)
				{
					this._SHUKIN_2_GAI_SHITA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_GAI_SHITA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②外下2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_GAI_SHITA_2DAN_HON
		{
			get { return this._SHUKIN_2_GAI_SHITA_2DAN_HON; }
			set
			{
				// Two-way binding that writes back the value it just read finds it equal and stops
				// here, so no further notification is raised.
				if (value != this._SHUKIN_2_GAI_SHITA_2DAN_HON)
				{
					this._SHUKIN_2_GAI_SHITA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_GAI_SHITA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②外下1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_GAI_SHITA_1DAN_HON
		{
			get { return this._SHUKIN_2_GAI_SHITA_1DAN_HON; }
			set
			{
				// Serialized under its own name; a payload that carries only set 1 leaves this
				// null after deserialization.
				if (value != this._SHUKIN_2_GAI_SHITA_1DAN_HON)
				{
					this._SHUKIN_2_GAI_SHITA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_GAI_SHITA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②中上1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_CHUO_UWA_1DAN_HON
		{
			get { return this._SHUKIN_2_CHUO_UWA_1DAN_HON; }
			set
			{
				// Only the CHUO, UWA, layer-1 count of set 2 changes; the matching set-1 count
				// keeps its value.
				if (value != this._SHUKIN_2_CHUO_UWA_1DAN_HON)
				{
					this._SHUKIN_2_CHUO_UWA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_CHUO_UWA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②中上2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_CHUO_UWA_2DAN_HON
		{
			get { return this._SHUKIN_2_CHUO_UWA_2DAN_HON; }
			set
			{
				// null to 3 is a change; the field takes 3 and listeners are told once.
				if (value != this._SHUKIN_2_CHUO_UWA_2DAN_HON)
				{
					this._SHUKIN_2_CHUO_UWA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_CHUO_UWA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②中上3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_CHUO_UWA_3DAN_HON
		{
			get { return this._SHUKIN_2_CHUO_UWA_3DAN_HON; }
			set
			{
				// Assignment precedes the notification, so handlers reading this property inside
				// OnPropertyChanged see the new count.
				if (value != this._SHUKIN_2_CHUO_UWA_3DAN_HON)
				{
					this._SHUKIN_2_CHUO_UWA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_CHUO_UWA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②中下3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_CHUO_SHITA_3DAN_HON
		{
			get { return this._SHUKIN_2_CHUO_SHITA_3DAN_HON; }
			set
			{
				// Clearing with null from a stored value notifies; clearing again while already
				// null does not.
				if (value != this._SHUKIN_2_CHUO_SHITA_3DAN_HON)
				{
					this._SHUKIN_2_CHUO_SHITA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_CHUO_SHITA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②中下2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_CHUO_SHITA_2DAN_HON
		{
			get { return this._SHUKIN_2_CHUO_SHITA_2DAN_HON; }
			set
			{
				// No sum across layers is cached anywhere in the class, so changing this
				// invalidates nothing else here.
				if (value != this._SHUKIN_2_CHUO_SHITA_2DAN_HON)
				{
					this._SHUKIN_2_CHUO_SHITA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_CHUO_SHITA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②中下1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_CHUO_SHITA_1DAN_HON
		{
			get { return this._SHUKIN_2_CHUO_SHITA_1DAN_HON; }
			set
			{
				// Reading .Value while unset throws; callers wanting 0 for unset should use
				// GetValueOrDefault.
				if (value != this._SHUKIN_2_CHUO_SHITA_1DAN_HON)
				{
					this._SHUKIN_2_CHUO_SHITA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_CHUO_SHITA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②内上1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_NAI_UWA_1DAN_HON
		{
			get { return this._SHUKIN_2_NAI_UWA_1DAN_HON; }
			set
			{
				// Start of the NAI counts of set 2; same rule as every other count property in
				// this file: compare, then store and notify.
				if (value != this._SHUKIN_2_NAI_UWA_1DAN_HON)
				{
					this._SHUKIN_2_NAI_UWA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_NAI_UWA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②内上2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_NAI_UWA_2DAN_HON
		{
			get { return this._SHUKIN_2_NAI_UWA_2DAN_HON; }
			set
			{
				// 5 to 5 is a no-op; 5 to 6 stores 6 and passes "SHUKIN_2_NAI_UWA_2DAN_HON" to
				// OnPropertyChanged.
				if (value != this._SHUKIN_2_NAI_UWA_2DAN_HON)
				{
					this._SHUKIN_2_NAI_UWA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_NAI_UWA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②内上3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_NAI_UWA_3DAN_HON
		{
			get { return this._SHUKIN_2_NAI_UWA_3DAN_HON; }
			set
			{
				// No upper bound on the count is checked; whatever Int32 arrives is kept.
				if (value != this._SHUKIN_2_NAI_UWA_3DAN_HON)
				{
					this._SHUKIN_2_NAI_UWA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_NAI_UWA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②内下3段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_NAI_SHITA_3DAN_HON
		{
			get { return this._SHUKIN_2_NAI_SHITA_3DAN_HON; }
			set
			{
				// Declared before layers 2 and 1, mirroring set 1; the order has no effect on
				// behaviour or serialization.
				if (value != this._SHUKIN_2_NAI_SHITA_3DAN_HON)
				{
					this._SHUKIN_2_NAI_SHITA_3DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_NAI_SHITA_3DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②内下2段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_NAI_SHITA_2DAN_HON
		{
			get { return this._SHUKIN_2_NAI_SHITA_2DAN_HON; }
			set
			{
				// Equal values raise nothing, so repeating a load with the same data does not
				// touch this field.
				if (value != this._SHUKIN_2_NAI_SHITA_2DAN_HON)
				{
					this._SHUKIN_2_NAI_SHITA_2DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_NAI_SHITA_2DAN_HON");
				}
			}
		}


		/// <summary>
		/// 主筋②内下1段本
		/// </summary>
		[DataMember]
		public Nullable<Int32> SHUKIN_2_NAI_SHITA_1DAN_HON
		{
			get { return this._SHUKIN_2_NAI_SHITA_1DAN_HON; }
			set
			{
				// Last count of set 2; after it come the GAISHU groups, which use pitch and length
				// decimals as well as counts.
				if (value != this._SHUKIN_2_NAI_SHITA_1DAN_HON)
				{
					this._SHUKIN_2_NAI_SHITA_1DAN_HON = value;
					OnPropertyChanged("SHUKIN_2_NAI_SHITA_1DAN_HON");
				}
			}
		}


		/// <summary>
		/// 外外周筋材CD
		/// </summary>
		[DataMember]
		public String GAI_GAISHU_ST_ZAI_CD
		{
			get { return this._GAI_GAISHU_ST_ZAI_CD; }
			set
			{
				// First of three GAISHU groups (GAI, CHUO, NAI), each with seven members; none is
				// derived from another, so all seven must be set separately.
				if (value != this._GAI_GAISHU_ST_ZAI_CD)
				{
					this._GAI_GAISHU_ST_ZAI_CD = value;
					OnPropertyChanged("GAI_GAISHU_ST_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 外外周筋径
		/// </summary>
		[DataMember]
		public Nullable<Int32> GAI_GAISHU_ST_KEI
		{
			get { return this._GAI_GAISHU_ST_KEI; }
			set
			{
				// Stored independently of the SHUKIN diameters; no check makes it agree with them.
				if (value != this._GAI_GAISHU_ST_KEI)
				{
					this._GAI_GAISHU_ST_KEI = value;
					OnPropertyChanged("GAI_GAISHU_ST_KEI");
				}
			}
		}


		/// <summary>
		/// 外外周筋形式区分
		/// </summary>
		[DataMember]
		public String GAI_GAISHU_ST_KEISHIKI_KBN
		{
			get { return this._GAI_GAISHU_ST_KEISHIKI_KBN; }
			set
			{
				// The KEISHIKI KBN text is stored verbatim; any value, known or not, is accepted.
				if (value != this._GAI_GAISHU_ST_KEISHIKI_KBN)
				{
					this._GAI_GAISHU_ST_KEISHIKI_KBN = value;
					OnPropertyChanged("GAI_GAISHU_ST_KEISHIKI_KBN");
				}
			}
		}


		/// <summary>
		/// 外外周筋本数
		/// </summary>
		[DataMember]
		public Nullable<Int32> GAI_GAISHU_ST_HON
		{
			get { return this._GAI_GAISHU_ST_HON; }
			set
			{
				// The HON count and the PITCH value below are separate: setting one does not
				// recompute the other.
				if (value != this._GAI_GAISHU_ST_HON)
				{
					this._GAI_GAISHU_ST_HON = value;
					OnPropertyChanged("GAI_GAISHU_ST_HON");
				}
			}
		}


		/// <summary>
		/// 外外周筋間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> GAI_GAISHU_ST_PITCH_METER
		{
			get { return this._GAI_GAISHU_ST_PITCH_METER; }
			set
			{
				// Decimal comparison is by value, so 0.2 then 0.20 is no change and keeps the 0.2
				// representation.
				if (value != this._GAI_GAISHU_ST_PITCH_METER)
				{
					this._GAI_GAISHU_ST_PITCH_METER = value;
					OnPropertyChanged("GAI_GAISHU_ST_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 外外周筋長
		/// </summary>
		[DataMember]
		public Nullable<Decimal> GAI_GAISHU_ST_LEN_METER
		{
			get { return this._GAI_GAISHU_ST_LEN_METER; }
			set
			{
				// The length is not computed from count and pitch; it holds whatever was last
				// assigned.
				if (value != this._GAI_GAISHU_ST_LEN_METER)
				{
					this._GAI_GAISHU_ST_LEN_METER = value;
					OnPropertyChanged("GAI_GAISHU_ST_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 外外周筋溶接箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> GAI_GAISHU_ST_YOSETSU_KASHO
		{
			get { return this._GAI_GAISHU_ST_YOSETSU_KASHO; }
			set
			{
				// An Int32 count of places; zero and negatives are accepted without error.
				if (value != this._GAI_GAISHU_ST_YOSETSU_KASHO)
				{
					this._GAI_GAISHU_ST_YOSETSU_KASHO = value;
					OnPropertyChanged("GAI_GAISHU_ST_YOSETSU_KASHO");
				}
			}
		}


		/// <summary>
		/// 中外周筋材CD
		/// </summary>
		[DataMember]
		public String CHUO_GAISHU_ST_ZAI_CD
		{
			get { return this._CHUO_GAISHU_ST_ZAI_CD; }
			set
			{
				// Opens the CHUO group; same seven members as GAI, with no sharing or fallback
				// between groups.
				if (value != this._CHUO_GAISHU_ST_ZAI_CD)
				{
					this._CHUO_GAISHU_ST_ZAI_CD = value;
					OnPropertyChanged("CHUO_GAISHU_ST_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 中外周筋径
		/// </summary>
		[DataMember]
		public Nullable<Int32> CHUO_GAISHU_ST_KEI
		{
			get { return this._CHUO_GAISHU_ST_KEI; }
			set
			{
				// null to a diameter stores it and notifies; null to null does nothing.
				if (value != this._CHUO_GAISHU_ST_KEI)
				{
					this._CHUO_GAISHU_ST_KEI = value;
					OnPropertyChanged("CHUO_GAISHU_ST_KEI");
				}
			}
		}


		/// <summary>
		/// 中外周筋形式区分
		/// </summary>
		[DataMember]
		public String CHUO_GAISHU_ST_KEISHIKI_KBN
		{
			get { return this._CHUO_GAISHU_ST_KEISHIKI_KBN; }
			set
			{
				// Ordinal compare: "K" and "k" differ, so changing only the case stores and
				// notifies.
				if (value != this._CHUO_GAISHU_ST_KEISHIKI_KBN)
				{
					this._CHUO_GAISHU_ST_KEISHIKI_KBN = value;
					OnPropertyChanged("CHUO_GAISHU_ST_KEISHIKI_KBN");
				}
			}
		}


		/// <summary>
		/// 中外周筋本数
		/// </summary>
		[DataMember]
		public Nullable<Int32> CHUO_GAISHU_ST_HON
		{
			get { return this._CHUO_GAISHU_ST_HON; }
			set
			{
				// No link to CHUO_GAISHU_ST_PITCH_METER; a count and a pitch can both be set and
				// disagree.
				if (value != this._CHUO_GAISHU_ST_HON)
				{
					this._CHUO_GAISHU_ST_HON = value;
					OnPropertyChanged("CHUO_GAISHU_ST_HON");
				}
			}
		}


		/// <summary>
		/// 中外周筋間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> CHUO_GAISHU_ST_PITCH_METER
		{
			get { return this._CHUO_GAISHU_ST_PITCH_METER; }
			set
			{
				// Not rounded: 0.125 is kept as 0.125 even if a display shows fewer digits.
				if (value != this._CHUO_GAISHU_ST_PITCH_METER)
				{
					this._CHUO_GAISHU_ST_PITCH_METER = value;
					OnPropertyChanged("CHUO_GAISHU_ST_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 中外周筋長
		/// </summary>
		[DataMember]
		public Nullable<Decimal> CHUO_GAISHU_ST_LEN_METER
		{
			get { return this._CHUO_GAISHU_ST_LEN_METER; }
			set
			{
				// With 1.5 stored, assigning 1.50 is treated as equal and nothing changes, scale
				// included.
				if (value != this._CHUO_GAISHU_ST_LEN_METER)
				{
					this._CHUO_GAISHU_ST_LEN_METER = value;
					OnPropertyChanged("CHUO_GAISHU_ST_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 中外周筋溶接箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> CHUO_GAISHU_ST_YOSETSU_KASHO
		{
			get { return this._CHUO_GAISHU_ST_YOSETSU_KASHO; }
			set
			{
				// Cleared by assigning null, which notifies once when a value was present.
				if (value != this._CHUO_GAISHU_ST_YOSETSU_KASHO)
				{
					this._CHUO_GAISHU_ST_YOSETSU_KASHO = value;
					OnPropertyChanged("CHUO_GAISHU_ST_YOSETSU_KASHO");
				}
			}
		}


		/// <summary>
		/// 内外周筋材CD
		/// </summary>
		[DataMember]
		public String NAI_GAISHU_ST_ZAI_CD
		{
			get { return this._NAI_GAISHU_ST_ZAI_CD; }
			set
			{
				// Opens the NAI group of the GAISHU members; stored apart from the GAI and CHUO
				// groups.
				if (value != this._NAI_GAISHU_ST_ZAI_CD)
				{
					this._NAI_GAISHU_ST_ZAI_CD = value;
					OnPropertyChanged("NAI_GAISHU_ST_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 内外周筋径
		/// </summary>
		[DataMember]
		public Nullable<Int32> NAI_GAISHU_ST_KEI
		{
			get { return this._NAI_GAISHU_ST_KEI; }
			set
			{
				// Reassigning the current diameter is skipped before any write, so listeners are
				// not disturbed.
				if (value != this._NAI_GAISHU_ST_KEI)
				{
					this._NAI_GAISHU_ST_KEI = value;
					OnPropertyChanged("NAI_GAISHU_ST_KEI");
				}
			}
		}


		/// <summary>
		/// 内外周筋形式区分
		/// </summary>
		[DataMember]
		public String NAI_GAISHU_ST_KEISHIKI_KBN
		{
			get { return this._NAI_GAISHU_ST_KEISHIKI_KBN; }
			set
			{
				// The KBN text is not normalised; leading or trailing spaces make a distinct
				// value.
				if (value != this._NAI_GAISHU_ST_KEISHIKI_KBN)
				{
					this._NAI_GAISHU_ST_KEISHIKI_KBN = value;
					OnPropertyChanged("NAI_GAISHU_ST_KEISHIKI_KBN");
				}
			}
		}


		/// <summary>
		/// 内外周筋本数
		/// </summary>
		[DataMember]
		public Nullable<Int32> NAI_GAISHU_ST_HON
		{
			get { return this._NAI_GAISHU_ST_HON; }
			set
			{
				// 0 and null are different here: null to 0 notifies, 0 to 0 does not.
				if (value != this._NAI_GAISHU_ST_HON)
				{
					this._NAI_GAISHU_ST_HON = value;
					OnPropertyChanged("NAI_GAISHU_ST_HON");
				}
			}
		}


		/// <summary>
		/// 内外周筋間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> NAI_GAISHU_ST_PITCH_METER
		{
			get { return this._NAI_GAISHU_ST_PITCH_METER; }
			set
			{
				// Any decimal, including zero or negative, is accepted; nothing divides by this
				// value in this class.
				if (value != this._NAI_GAISHU_ST_PITCH_METER)
				{
					this._NAI_GAISHU_ST_PITCH_METER = value;
					OnPropertyChanged("NAI_GAISHU_ST_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 内外周筋長
		/// </summary>
		[DataMember]
		public Nullable<Decimal> NAI_GAISHU_ST_LEN_METER
		{
			get { return this._NAI_GAISHU_ST_LEN_METER; }
			set
			{
				// Holds an assigned length only; nothing here recalculates it when the pitch or
				// count changes.
				if (value != this._NAI_GAISHU_ST_LEN_METER)
				{
					this._NAI_GAISHU_ST_LEN_METER = value;
					OnPropertyChanged("NAI_GAISHU_ST_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 内外周筋溶接箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> NAI_GAISHU_ST_YOSETSU_KASHO
		{
			get { return this._NAI_GAISHU_ST_YOSETSU_KASHO; }
			set
			{
				// Last member of the NAI GAISHU group; after it the NAISHU groups have three
				// members each and no count, pitch, KEISHIKI or YOSETSU.
				if (value != this._NAI_GAISHU_ST_YOSETSU_KASHO)
				{
					this._NAI_GAISHU_ST_YOSETSU_KASHO = value;
					OnPropertyChanged("NAI_GAISHU_ST_YOSETSU_KASHO");
				}
			}
		}


		/// <summary>
		/// 外内周筋材CD
		/// </summary>
		[DataMember]
		public String GAI_NAISHU_ST_ZAI_CD
		{
			get { return this._GAI_NAISHU_ST_ZAI_CD; }
			set
			{
				// First of three NAISHU groups (GAI, CHUO, NAI) with ZAI_CD, KEI and LEN only;
				// each member stands alone.
				if (value != this._GAI_NAISHU_ST_ZAI_CD)
				{
					this._GAI_NAISHU_ST_ZAI_CD = value;
					OnPropertyChanged("GAI_NAISHU_ST_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 外内周筋径
		/// </summary>
		[DataMember]
		public Nullable<Int32> GAI_NAISHU_ST_KEI
		{
			get { return this._GAI_NAISHU_ST_KEI; }
			set
			{
				// Diameter is independent of GAI_GAISHU_ST_KEI; no rule keeps the two equal.
				if (value != this._GAI_NAISHU_ST_KEI)
				{
					this._GAI_NAISHU_ST_KEI = value;
					OnPropertyChanged("GAI_NAISHU_ST_KEI");
				}
			}
		}


		/// <summary>
		/// 外内周筋長
		/// </summary>
		[DataMember]
		public Nullable<Decimal> GAI_NAISHU_ST_LEN_METER
		{
			get { return this._GAI_NAISHU_ST_LEN_METER; }
			set
			{
				// The decimal length is kept as given; value-equal inputs such as 2.0 and 2.00 are
				// treated as no change.
				if (value != this._GAI_NAISHU_ST_LEN_METER)
				{
					this._GAI_NAISHU_ST_LEN_METER = value;
					OnPropertyChanged("GAI_NAISHU_ST_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 中内周筋材CD
		/// </summary>
		[DataMember]
		public String CHUO_NAISHU_ST_ZAI_CD
		{
			get { return this._CHUO_NAISHU_ST_ZAI_CD; }
			set
			{
				// CHUO NAISHU ZAI_CD text; ordinal comparison, so a case-only change is stored and
				// notified.
				if (value != this._CHUO_NAISHU_ST_ZAI_CD)
				{
					this._CHUO_NAISHU_ST_ZAI_CD = value;
					OnPropertyChanged("CHUO_NAISHU_ST_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 中内周筋径
		/// </summary>
		[DataMember]
		public Nullable<Int32> CHUO_NAISHU_ST_KEI
		{
			get { return this._CHUO_NAISHU_ST_KEI; }
			set
			{
				// Int32 diameter with no range check; stored as assigned.
				if (value != this._CHUO_NAISHU_ST_KEI)
				{
					this._CHUO_NAISHU_ST_KEI = value;
					OnPropertyChanged("CHUO_NAISHU_ST_KEI");
				}
			}
		}


		/// <summary>
		/// 中内周筋長
		/// </summary>
		[DataMember]
		public Nullable<Decimal> CHUO_NAISHU_ST_LEN_METER
		{
			get { return this._CHUO_NAISHU_ST_LEN_METER; }
			set
			{
				// Set only by assignment; nothing in the class fills it from other lengths.
				if (value != this._CHUO_NAISHU_ST_LEN_METER)
				{
					this._CHUO_NAISHU_ST_LEN_METER = value;
					OnPropertyChanged("CHUO_NAISHU_ST_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 内内周筋材CD
		/// </summary>
		[DataMember]
		public String NAI_NAISHU_ST_ZAI_CD
		{
			get { return this._NAI_NAISHU_ST_ZAI_CD; }
			set
			{
				// NAI NAISHU ZAI_CD text; null until set, and null to text notifies.
				if (value != this._NAI_NAISHU_ST_ZAI_CD)
				{
					this._NAI_NAISHU_ST_ZAI_CD = value;
					OnPropertyChanged("NAI_NAISHU_ST_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 内内周筋径
		/// </summary>
		[DataMember]
		public Nullable<Int32> NAI_NAISHU_ST_KEI
		{
			get { return this._NAI_NAISHU_ST_KEI; }
			set
			{
				// An equal diameter returns without a write; a different one stores and notifies.
				if (value != this._NAI_NAISHU_ST_KEI)
				{
					this._NAI_NAISHU_ST_KEI = value;
					OnPropertyChanged("NAI_NAISHU_ST_KEI");
				}
			}
		}


		/// <summary>
		/// 内内周筋長
		/// </summary>
		[DataMember]
		public Nullable<Decimal> NAI_NAISHU_ST_LEN_METER
		{
			get { return this._NAI_NAISHU_ST_LEN_METER; }
			set
			{
				// Last NAISHU member; a null here means no length was assigned, not a length of
				// zero.
				if (value != this._NAI_NAISHU_ST_LEN_METER)
				{
					this._NAI_NAISHU_ST_LEN_METER = value;
					OnPropertyChanged("NAI_NAISHU_ST_LEN_METER");
				}
			}
		}


		/// <summary>
		/// 腹筋①材CD
		/// </summary>
		[DataMember]
		public String HARA_1_ZAI_CD
		{
			get { return this._HARA_1_ZAI_CD; }
			set
			{
				// The two HARA sets below have ZAI_CD, KEI and HON only; set 1 and set 2 are
				// unrelated in code.
				if (value != this._HARA_1_ZAI_CD)
				{
					this._HARA_1_ZAI_CD = value;
					OnPropertyChanged("HARA_1_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 腹筋①径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HARA_1_KEI
		{
			get { return this._HARA_1_KEI; }
			set
			{
				// Int32 diameter; zero or a negative value is stored without complaint.
				if (value != this._HARA_1_KEI)
				{
					this._HARA_1_KEI = value;
					OnPropertyChanged("HARA_1_KEI");
				}
			}
		}


		/// <summary>
		/// 腹筋①本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HARA_1_HON
		{
			get { return this._HARA_1_HON; }
			set
			{
				// Count with no range check; a change from null to 2 stores and notifies once.
				if (value != this._HARA_1_HON)
				{
					this._HARA_1_HON = value;
					OnPropertyChanged("HARA_1_HON");
				}
			}
		}


		/// <summary>
		/// 腹筋②材CD
		/// </summary>
		[DataMember]
		public String HARA_2_ZAI_CD
		{
			get { return this._HARA_2_ZAI_CD; }
			set
			{
				// Second HARA set's ZAI_CD; changing it leaves HARA_1_ZAI_CD as it was.
				if (value != this._HARA_2_ZAI_CD)
				{
					this._HARA_2_ZAI_CD = value;
					OnPropertyChanged("HARA_2_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 腹筋②径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HARA_2_KEI
		{
			get { return this._HARA_2_KEI; }
			set
			{
				// Independent of HARA_1_KEI; equal values in both sets are allowed.
				if (value != this._HARA_2_KEI)
				{
					this._HARA_2_KEI = value;
					OnPropertyChanged("HARA_2_KEI");
				}
			}
		}


		/// <summary>
		/// 腹筋②本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HARA_2_HON
		{
			get { return this._HARA_2_HON; }
			set
			{
				// 2 to null clears the count and notifies; null to null raises nothing.
				if (value != this._HARA_2_HON)
				{
					this._HARA_2_HON = value;
					OnPropertyChanged("HARA_2_HON");
				}
			}
		}


		/// <summary>
		/// 巾止め筋材CD
		/// </summary>
		[DataMember]
		public String HABADOME_ZAI_CD
		{
			get { return this._HABADOME_ZAI_CD; }
			set
			{
				// HABADOME group: ZAI_CD, KEI, HON and PITCH, set separately with no derived
				// members.
				if (value != this._HABADOME_ZAI_CD)
				{
					this._HABADOME_ZAI_CD = value;
					OnPropertyChanged("HABADOME_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 巾止め筋径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HABADOME_KEI
		{
			get { return this._HABADOME_KEI; }
			set
			{
				// Diameter stored as given; no lookup against HABADOME_ZAI_CD happens.
				if (value != this._HABADOME_KEI)
				{
					this._HABADOME_KEI = value;
					OnPropertyChanged("HABADOME_KEI");
				}
			}
		}


		/// <summary>
		/// 巾止め筋本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HABADOME_HON
		{
			get { return this._HABADOME_HON; }
			set
			{
				// The count is not computed from HABADOME_PITCH_METER or any length.
				if (value != this._HABADOME_HON)
				{
					this._HABADOME_HON = value;
					OnPropertyChanged("HABADOME_HON");
				}
			}
		}


		/// <summary>
		/// 巾止め筋間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HABADOME_PITCH_METER
		{
			get { return this._HABADOME_PITCH_METER; }
			set
			{
				// The pitch is kept exactly; 0.6 and 0.60 compare equal, so the second assignment
				// keeps the first scale.
				if (value != this._HABADOME_PITCH_METER)
				{
					this._HABADOME_PITCH_METER = value;
					OnPropertyChanged("HABADOME_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 二段筋受け材CD
		/// </summary>
		[DataMember]
		public String NIDANUKE_ZAI_CD
		{
			get { return this._NIDANUKE_ZAI_CD; }
			set
			{
				// NIDANUKE group has no count, only ZAI_CD, KEI and PITCH, each set on its own.
				if (value != this._NIDANUKE_ZAI_CD)
				{
					this._NIDANUKE_ZAI_CD = value;
					OnPropertyChanged("NIDANUKE_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// 二段筋受け径
		/// </summary>
		[DataMember]
		public Nullable<Int32> NIDANUKE_KEI
		{
			get { return this._NIDANUKE_KEI; }
			set
			{
				// null to a diameter stores and notifies; the same diameter again is skipped.
				if (value != this._NIDANUKE_KEI)
				{
					this._NIDANUKE_KEI = value;
					OnPropertyChanged("NIDANUKE_KEI");
				}
			}
		}


		/// <summary>
		/// 二段筋受け間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> NIDANUKE_PITCH_METER
		{
			get { return this._NIDANUKE_PITCH_METER; }
			set
			{
				// Any decimal is accepted, zero included; this class never divides by it.
				if (value != this._NIDANUKE_PITCH_METER)
				{
					this._NIDANUKE_PITCH_METER = value;
					OnPropertyChanged("NIDANUKE_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// カットオフ上長さ式
		/// </summary>
		[DataMember]
		public String CUTOFF_UWA_LEN_SHIKI
		{
			get { return this._CUTOFF_UWA_LEN_SHIKI; }
			set
			{
				// CUTOFF expressions are four separate strings (UWA and SHITA, each with a YOT
				// variant), none evaluated or compared with the others.
				if (value != this._CUTOFF_UWA_LEN_SHIKI)
				{
					this._CUTOFF_UWA_LEN_SHIKI = value;
					OnPropertyChanged("CUTOFF_UWA_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// カットオフ上余長式
		/// </summary>
		[DataMember]
		public String CUTOFF_UWA_YOT_LEN_SHIKI
		{
			get { return this._CUTOFF_UWA_YOT_LEN_SHIKI; }
			set
			{
				// The YOT expression is independent of CUTOFF_UWA_LEN_SHIKI; setting one never
				// clears the other.
				if (value != this._CUTOFF_UWA_YOT_LEN_SHIKI)
				{
					this._CUTOFF_UWA_YOT_LEN_SHIKI = value;
					OnPropertyChanged("CUTOFF_UWA_YOT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// カットオフ下長さ式
		/// </summary>
		[DataMember]
		public String CUTOFF_SHITA_LEN_SHIKI
		{
			get { return this._CUTOFF_SHITA_LEN_SHIKI; }
			set
			{
				// Text is compared ordinally, so changing spacing inside an expression counts as a
				// change and notifies.
				if (value != this._CUTOFF_SHITA_LEN_SHIKI)
				{
					this._CUTOFF_SHITA_LEN_SHIKI = value;
					OnPropertyChanged("CUTOFF_SHITA_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// カットオフ下余長式
		/// </summary>
		[DataMember]
		public String CUTOFF_SHITA_YOT_LEN_SHIKI
		{
			get { return this._CUTOFF_SHITA_YOT_LEN_SHIKI; }
			set
			{
				// Cleared by assigning null; an expression that was never set reads back as null,
				// not as empty text.
				if (value != this._CUTOFF_SHITA_YOT_LEN_SHIKI)
				{
					this._CUTOFF_SHITA_YOT_LEN_SHIKI = value;
					OnPropertyChanged("CUTOFF_SHITA_YOT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// 主筋上定尺長さ式
		/// </summary>
		[DataMember]
		public String SHUKIN_UWA_TEI_LEN_SHIKI
		{
			get { return this._SHUKIN_UWA_TEI_LEN_SHIKI; }
			set
			{
				// SHUKIN TEI expressions come as UWA and SHITA pairs with a YOT variant each; they
				// are not tied to either SHUKIN set in code.
				if (value != this._SHUKIN_UWA_TEI_LEN_SHIKI)
				{
					this._SHUKIN_UWA_TEI_LEN_SHIKI = value;
					OnPropertyChanged("SHUKIN_UWA_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// 主筋上定尺余長式
		/// </summary>
		[DataMember]
		public String SHUKIN_UWA_TEI_YOT_LEN_SHIKI
		{
			get { return this._SHUKIN_UWA_TEI_YOT_LEN_SHIKI; }
			set
			{
				// Stored verbatim; nothing checks that it is a valid expression before it is kept.
				if (value != this._SHUKIN_UWA_TEI_YOT_LEN_SHIKI)
				{
					this._SHUKIN_UWA_TEI_YOT_LEN_SHIKI = value;
					OnPropertyChanged("SHUKIN_UWA_TEI_YOT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// 主筋下定尺長さ式
		/// </summary>
		[DataMember]
		public String SHUKIN_SHITA_TEI_LEN_SHIKI
		{
			get { return this._SHUKIN_SHITA_TEI_LEN_SHIKI; }
			set
			{
				// Equal text returns early, so reassigning the loaded expression leaves the field
				// and listeners alone.
				if (value != this._SHUKIN_SHITA_TEI_LEN_SHIKI)
				{
					this._SHUKIN_SHITA_TEI_LEN_SHIKI = value;
					OnPropertyChanged("SHUKIN_SHITA_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// 主筋下定尺余長式
		/// </summary>
		[DataMember]
		public String SHUKIN_SHITA_TEI_YOT_LEN_SHIKI
		{
			get { return this._SHUKIN_SHITA_TEI_YOT_LEN_SHIKI; }
			set
			{
				// Last of the four SHUKIN TEI strings; like the others it is notified under its
				// own literal name only.
				if (value != this._SHUKIN_SHITA_TEI_YOT_LEN_SHIKI)
				{
					this._SHUKIN_SHITA_TEI_YOT_LEN_SHIKI = value;
					OnPropertyChanged("SHUKIN_SHITA_TEI_YOT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// 腹筋定尺長さ式
		/// </summary>
		[DataMember]
		public String HARA_TEI_LEN_SHIKI
		{
			get { return this._HARA_TEI_LEN_SHIKI; }
			set
			{
				// HARA TEI expression text, shared by neither HARA set in code: nothing copies it
				// into HARA_1 or HARA_2 members.
				if (value != this._HARA_TEI_LEN_SHIKI)
				{
					this._HARA_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HARA_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HARA_TGT_LEN_SHIKI; stored and compared like HARA_TEI_LEN_SHIKI but wholly
		/// separate from it.
		/// </summary>
		[DataMember]
		public String HARA_TGT_LEN_SHIKI
		{
			get { return this._HARA_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HARA_TGT_LEN_SHIKI)
				{
					this._HARA_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HARA_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①名称
		/// </summary>
		[DataMember]
		public String HOKA_1_NM
		{
			get { return this._HOKA_1_NM; }
			set
			{
				// HOKA_1 opens sixteen numbered HOKA items with the same nine members each; items
				// share no state, so item 1 and item 2 can hold identical or conflicting values.
				if (value != this._HOKA_1_NM)
				{
					this._HOKA_1_NM = value;
					OnPropertyChanged("HOKA_1_NM");
				}
			}
		}


		/// <summary>
		/// その他①材CD
		/// </summary>
		[DataMember]
		public String HOKA_1_ZAI_CD
		{
			get { return this._HOKA_1_ZAI_CD; }
			set
			{
				// The ZAI_CD text is not checked against ZAISHITSU_CD or ZAISHU_CD at the end of
				// the class.
				if (value != this._HOKA_1_ZAI_CD)
				{
					this._HOKA_1_ZAI_CD = value;
					OnPropertyChanged("HOKA_1_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他①径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_1_KEI
		{
			get { return this._HOKA_1_KEI; }
			set
			{
				// Int32 diameter; a change from 0 to null notifies, as does null to 0.
				if (value != this._HOKA_1_KEI)
				{
					this._HOKA_1_KEI = value;
					OnPropertyChanged("HOKA_1_KEI");
				}
			}
		}


		/// <summary>
		/// その他①長さ式
		/// </summary>
		[DataMember]
		public String HOKA_1_LEN_SHIKI
		{
			get { return this._HOKA_1_LEN_SHIKI; }
			set
			{
				// One of several HOKA_1 expression strings; none is evaluated here, and a
				// malformed one is stored without error.
				if (value != this._HOKA_1_LEN_SHIKI)
				{
					this._HOKA_1_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_1_TEI_LEN_SHIKI
		{
			get { return this._HOKA_1_TEI_LEN_SHIKI; }
			set
			{
				// Separate from HOKA_1_LEN_SHIKI; setting either leaves the other as it was.
				if (value != this._HOKA_1_TEI_LEN_SHIKI)
				{
					this._HOKA_1_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_1_TGT_LEN_SHIKI; compared ordinally and stored verbatim, with no link
		/// to the TEI expression just above.
		/// </summary>
		[DataMember]
		public String HOKA_1_TGT_LEN_SHIKI
		{
			get { return this._HOKA_1_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_1_TGT_LEN_SHIKI)
				{
					this._HOKA_1_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_1_HON
		{
			get { return this._HOKA_1_HON; }
			set
			{
				// The count is independent of both HOKA_1 pitch members; nothing recomputes it
				// from them.
				if (value != this._HOKA_1_HON)
				{
					this._HOKA_1_HON = value;
					OnPropertyChanged("HOKA_1_HON");
				}
			}
		}


		/// <summary>
		/// その他①間隔式
		/// </summary>
		[DataMember]
		public String HOKA_1_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_1_PITCH_LEN_SHIKI; }
			set
			{
				// A pitch held as expression text; the decimal HOKA_1_PITCH_METER below is not
				// derived from it.
				if (value != this._HOKA_1_PITCH_LEN_SHIKI)
				{
					this._HOKA_1_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_1_PITCH_METER
		{
			get { return this._HOKA_1_PITCH_METER; }
			set
			{
				// Decimal pitch kept as assigned; 0.3 and 0.30 compare equal, so the later one is
				// skipped.
				if (value != this._HOKA_1_PITCH_METER)
				{
					this._HOKA_1_PITCH_METER = value;
					OnPropertyChanged("HOKA_1_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他②名称
		/// </summary>
		[DataMember]
		public String HOKA_2_NM
		{
			get { return this._HOKA_2_NM; }
			set
			{
				// HOKA_2 repeats HOKA_1's nine members; nothing here copies one item into another.
				if (value != this._HOKA_2_NM)
				{
					this._HOKA_2_NM = value;
					OnPropertyChanged("HOKA_2_NM");
				}
			}
		}


		/// <summary>
		/// その他②材CD
		/// </summary>
		[DataMember]
		public String HOKA_2_ZAI_CD
		{
			get { return this._HOKA_2_ZAI_CD; }
			set
			{
				// Ordinal compare on the ZAI_CD text; a case-only edit is stored.
				if (value != this._HOKA_2_ZAI_CD)
				{
					this._HOKA_2_ZAI_CD = value;
					OnPropertyChanged("HOKA_2_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他②径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_2_KEI
		{
			get { return this._HOKA_2_KEI; }
			set
			{
				// null to a diameter notifies once; reassigning it again does nothing.
				if (value != this._HOKA_2_KEI)
				{
					this._HOKA_2_KEI = value;
					OnPropertyChanged("HOKA_2_KEI");
				}
			}
		}


		/// <summary>
		/// その他②長さ式
		/// </summary>
		[DataMember]
		public String HOKA_2_LEN_SHIKI
		{
			get { return this._HOKA_2_LEN_SHIKI; }
			set
			{
				// Expression text is stored without evaluation or trimming.
				if (value != this._HOKA_2_LEN_SHIKI)
				{
					this._HOKA_2_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他②定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_2_TEI_LEN_SHIKI
		{
			get { return this._HOKA_2_TEI_LEN_SHIKI; }
			set
			{
				// Independent of HOKA_2_LEN_SHIKI; both can be null, set or different.
				if (value != this._HOKA_2_TEI_LEN_SHIKI)
				{
					this._HOKA_2_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_2_TGT_LEN_SHIKI; missing from a payload means it stays null after
		/// deserialization.
		/// </summary>
		[DataMember]
		public String HOKA_2_TGT_LEN_SHIKI
		{
			get { return this._HOKA_2_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_2_TGT_LEN_SHIKI)
				{
					this._HOKA_2_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他②本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_2_HON
		{
			get { return this._HOKA_2_HON; }
			set
			{
				// Count with no range check; negatives are stored as given.
				if (value != this._HOKA_2_HON)
				{
					this._HOKA_2_HON = value;
					OnPropertyChanged("HOKA_2_HON");
				}
			}
		}


		/// <summary>
		/// その他②間隔式
		/// </summary>
		[DataMember]
		public String HOKA_2_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_2_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression text; not reconciled with HOKA_2_PITCH_METER.
				if (value != this._HOKA_2_PITCH_LEN_SHIKI)
				{
					this._HOKA_2_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他②間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_2_PITCH_METER
		{
			get { return this._HOKA_2_PITCH_METER; }
			set
			{
				// Equal decimal values skip the write, so the first scale stored stays in place.
				if (value != this._HOKA_2_PITCH_METER)
				{
					this._HOKA_2_PITCH_METER = value;
					OnPropertyChanged("HOKA_2_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他③名称
		/// </summary>
		[DataMember]
		public String HOKA_3_NM
		{
			get { return this._HOKA_3_NM; }
			set
			{
				// Item 3 name text; changing it does not reset any other HOKA_3 member.
				if (value != this._HOKA_3_NM)
				{
					this._HOKA_3_NM = value;
					OnPropertyChanged("HOKA_3_NM");
				}
			}
		}


		/// <summary>
		/// その他③材CD
		/// </summary>
		[DataMember]
		public String HOKA_3_ZAI_CD
		{
			get { return this._HOKA_3_ZAI_CD; }
			set
			{
				// Stored as given; no lookup or validation of the ZAI_CD text happens here.
				if (value != this._HOKA_3_ZAI_CD)
				{
					this._HOKA_3_ZAI_CD = value;
					OnPropertyChanged("HOKA_3_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他③径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_3_KEI
		{
			get { return this._HOKA_3_KEI; }
			set
			{
				// Int32 with no bound check; 0 and null are different values for the comparison.
				if (value != this._HOKA_3_KEI)
				{
					this._HOKA_3_KEI = value;
					OnPropertyChanged("HOKA_3_KEI");
				}
			}
		}


		/// <summary>
		/// その他③長さ式
		/// </summary>
		[DataMember]
		public String HOKA_3_LEN_SHIKI
		{
			get { return this._HOKA_3_LEN_SHIKI; }
			set
			{
				// Text compared ordinally; whitespace differences count as a change.
				if (value != this._HOKA_3_LEN_SHIKI)
				{
					this._HOKA_3_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他③定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_3_TEI_LEN_SHIKI
		{
			get { return this._HOKA_3_TEI_LEN_SHIKI; }
			set
			{
				// Left null until assigned; never filled from HOKA_3_LEN_SHIKI.
				if (value != this._HOKA_3_TEI_LEN_SHIKI)
				{
					this._HOKA_3_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_3_TGT_LEN_SHIKI; same compare, store and notify steps as its
		/// neighbours.
		/// </summary>
		[DataMember]
		public String HOKA_3_TGT_LEN_SHIKI
		{
			get { return this._HOKA_3_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_3_TGT_LEN_SHIKI)
				{
					this._HOKA_3_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他③本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_3_HON
		{
			get { return this._HOKA_3_HON; }
			set
			{
				// 1 to 1 is skipped; 1 to 2 stores and notifies under HOKA_3_HON.
				if (value != this._HOKA_3_HON)
				{
					this._HOKA_3_HON = value;
					OnPropertyChanged("HOKA_3_HON");
				}
			}
		}


		/// <summary>
		/// その他③間隔式
		/// </summary>
		[DataMember]
		public String HOKA_3_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_3_PITCH_LEN_SHIKI; }
			set
			{
				// Expression text only; nothing derives a pitch value from it in this class.
				if (value != this._HOKA_3_PITCH_LEN_SHIKI)
				{
					this._HOKA_3_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他③間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_3_PITCH_METER
		{
			get { return this._HOKA_3_PITCH_METER; }
			set
			{
				// Decimal kept unrounded; null to 0 notifies because null differs from zero.
				if (value != this._HOKA_3_PITCH_METER)
				{
					this._HOKA_3_PITCH_METER = value;
					OnPropertyChanged("HOKA_3_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他④名称
		/// </summary>
		[DataMember]
		public String HOKA_4_NM
		{
			get { return this._HOKA_4_NM; }
			set
			{
				// Item 4 name text, the last item before the CON and WAKU blocks, which exist only
				// for items 1 to 4.
				if (value != this._HOKA_4_NM)
				{
					this._HOKA_4_NM = value;
					OnPropertyChanged("HOKA_4_NM");
				}
			}
		}


		/// <summary>
		/// その他④材CD
		/// </summary>
		[DataMember]
		public String HOKA_4_ZAI_CD
		{
			get { return this._HOKA_4_ZAI_CD; }
			set
			{
				// Ordinal text compare; null to any text notifies.
				if (value != this._HOKA_4_ZAI_CD)
				{
					this._HOKA_4_ZAI_CD = value;
					OnPropertyChanged("HOKA_4_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他④径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_4_KEI
		{
			get { return this._HOKA_4_KEI; }
			set
			{
				// Diameter stored without range check.
				if (value != this._HOKA_4_KEI)
				{
					this._HOKA_4_KEI = value;
					OnPropertyChanged("HOKA_4_KEI");
				}
			}
		}


		/// <summary>
		/// その他④長さ式
		/// </summary>
		[DataMember]
		public String HOKA_4_LEN_SHIKI
		{
			get { return this._HOKA_4_LEN_SHIKI; }
			set
			{
				// Not evaluated; the string is returned by the getter exactly as stored.
				if (value != this._HOKA_4_LEN_SHIKI)
				{
					this._HOKA_4_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他④定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_4_TEI_LEN_SHIKI
		{
			get { return this._HOKA_4_TEI_LEN_SHIKI; }
			set
			{
				// Separate from HOKA_4_LEN_SHIKI and from HOKA_4_TGT_LEN_SHIKI below.
				if (value != this._HOKA_4_TEI_LEN_SHIKI)
				{
					this._HOKA_4_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_4_TGT_LEN_SHIKI; after it the HOKA_4 count and pitches close the
		/// first four items.
		/// </summary>
		[DataMember]
		public String HOKA_4_TGT_LEN_SHIKI
		{
			get { return this._HOKA_4_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_4_TGT_LEN_SHIKI)
				{
					this._HOKA_4_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他④本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_4_HON
		{
			get { return this._HOKA_4_HON; }
			set
			{
				// Count independent of pitch; nothing keeps them consistent.
				if (value != this._HOKA_4_HON)
				{
					this._HOKA_4_HON = value;
					OnPropertyChanged("HOKA_4_HON");
				}
			}
		}


		/// <summary>
		/// その他④間隔式
		/// </summary>
		[DataMember]
		public String HOKA_4_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_4_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression kept verbatim; an equal string is not re-stored.
				if (value != this._HOKA_4_PITCH_LEN_SHIKI)
				{
					this._HOKA_4_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他④間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_4_PITCH_METER
		{
			get { return this._HOKA_4_PITCH_METER; }
			set
			{
				// With 0.25 stored, assigning 0.250 raises nothing and keeps 0.25.
				if (value != this._HOKA_4_PITCH_METER)
				{
					this._HOKA_4_PITCH_METER = value;
					OnPropertyChanged("HOKA_4_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他①コン強度CD
		/// </summary>
		[DataMember]
		public String HOKA_1_CON_KYODO_CD
		{
			get { return this._HOKA_1_CON_KYODO_CD; }
			set
			{
				// The CON block holds six members for each of HOKA items 1 to 4; nothing ties them
				// to the HOKA_1 bar members above.
				if (value != this._HOKA_1_CON_KYODO_CD)
				{
					this._HOKA_1_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_1_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// その他①コン－指示
		/// </summary>
		[DataMember]
		public String HOKA_1_CON_MINUS_SHIJI
		{
			get { return this._HOKA_1_CON_MINUS_SHIJI; }
			set
			{
				// The SHIJI text is stored verbatim; any content is accepted.
				if (value != this._HOKA_1_CON_MINUS_SHIJI)
				{
					this._HOKA_1_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// その他①コン高さ式
		/// </summary>
		[DataMember]
		public String HOKA_1_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_1_CON_TAKASA_SHIKI; }
			set
			{
				// Height expression text, not evaluated here; it may be set while the HABA and LEN
				// expressions stay null.
				if (value != this._HOKA_1_CON_TAKASA_SHIKI)
				{
					this._HOKA_1_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①コン巾式
		/// </summary>
		[DataMember]
		public String HOKA_1_CON_HABA_SHIKI
		{
			get { return this._HOKA_1_CON_HABA_SHIKI; }
			set
			{
				// Independent of HOKA_1_CON_TAKASA_SHIKI; setting one does not notify for the
				// other.
				if (value != this._HOKA_1_CON_HABA_SHIKI)
				{
					this._HOKA_1_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①コン長さ式
		/// </summary>
		[DataMember]
		public String HOKA_1_CON_LEN_SHIKI
		{
			get { return this._HOKA_1_CON_LEN_SHIKI; }
			set
			{
				// Length expression; ordinal comparison means a case-only edit counts as a change.
				if (value != this._HOKA_1_CON_LEN_SHIKI)
				{
					this._HOKA_1_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①コン箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_1_CON_KASHO
		{
			get { return this._HOKA_1_CON_KASHO; }
			set
			{
				// Count of places; no range check, and null differs from 0.
				if (value != this._HOKA_1_CON_KASHO)
				{
					this._HOKA_1_CON_KASHO = value;
					OnPropertyChanged("HOKA_1_CON_KASHO");
				}
			}
		}


		/// <summary>
		/// その他②コン強度CD
		/// </summary>
		[DataMember]
		public String HOKA_2_CON_KYODO_CD
		{
			get { return this._HOKA_2_CON_KYODO_CD; }
			set
			{
				// CON block for item 2; separate from HOKA_1_CON_KYODO_CD and from CON_KYODO_CD
				// near the top of the class.
				if (value != this._HOKA_2_CON_KYODO_CD)
				{
					this._HOKA_2_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_2_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// その他②コン－指示
		/// </summary>
		[DataMember]
		public String HOKA_2_CON_MINUS_SHIJI
		{
			get { return this._HOKA_2_CON_MINUS_SHIJI; }
			set
			{
				// Stored as given; null to text notifies, text to null clears and notifies.
				if (value != this._HOKA_2_CON_MINUS_SHIJI)
				{
					this._HOKA_2_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// その他②コン高さ式
		/// </summary>
		[DataMember]
		public String HOKA_2_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_2_CON_TAKASA_SHIKI; }
			set
			{
				// Held as text; any malformed expression is accepted without error here.
				if (value != this._HOKA_2_CON_TAKASA_SHIKI)
				{
					this._HOKA_2_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他②コン巾式
		/// </summary>
		[DataMember]
		public String HOKA_2_CON_HABA_SHIKI
		{
			get { return this._HOKA_2_CON_HABA_SHIKI; }
			set
			{
				// Not derived from HARI_HABA_METER or any other width; it holds only what was
				// assigned.
				if (value != this._HOKA_2_CON_HABA_SHIKI)
				{
					this._HOKA_2_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他②コン長さ式
		/// </summary>
		[DataMember]
		public String HOKA_2_CON_LEN_SHIKI
		{
			get { return this._HOKA_2_CON_LEN_SHIKI; }
			set
			{
				// Equal text returns early without a write or notification.
				if (value != this._HOKA_2_CON_LEN_SHIKI)
				{
					this._HOKA_2_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他②コン箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_2_CON_KASHO
		{
			get { return this._HOKA_2_CON_KASHO; }
			set
			{
				// Int32 count; zero and negative values are stored as assigned.
				if (value != this._HOKA_2_CON_KASHO)
				{
					this._HOKA_2_CON_KASHO = value;
					OnPropertyChanged("HOKA_2_CON_KASHO");
				}
			}
		}


		/// <summary>
		/// その他③コン強度CD
		/// </summary>
		[DataMember]
		public String HOKA_3_CON_KYODO_CD
		{
			get { return this._HOKA_3_CON_KYODO_CD; }
			set
			{
				// CON block for item 3; no fallback to the item-2 or item-1 values when null.
				if (value != this._HOKA_3_CON_KYODO_CD)
				{
					this._HOKA_3_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_3_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// その他③コン－指示
		/// </summary>
		[DataMember]
		public String HOKA_3_CON_MINUS_SHIJI
		{
			get { return this._HOKA_3_CON_MINUS_SHIJI; }
			set
			{
				// Verbatim text; no trimming happens before comparison or storage.
				if (value != this._HOKA_3_CON_MINUS_SHIJI)
				{
					this._HOKA_3_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// その他③コン高さ式
		/// </summary>
		[DataMember]
		public String HOKA_3_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_3_CON_TAKASA_SHIKI; }
			set
			{
				// Expression kept as text; the getter returns it unchanged.
				if (value != this._HOKA_3_CON_TAKASA_SHIKI)
				{
					this._HOKA_3_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他③コン巾式
		/// </summary>
		[DataMember]
		public String HOKA_3_CON_HABA_SHIKI
		{
			get { return this._HOKA_3_CON_HABA_SHIKI; }
			set
			{
				// Independent width expression; changing it raises a notification only under its
				// own name.
				if (value != this._HOKA_3_CON_HABA_SHIKI)
				{
					this._HOKA_3_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他③コン長さ式
		/// </summary>
		[DataMember]
		public String HOKA_3_CON_LEN_SHIKI
		{
			get { return this._HOKA_3_CON_LEN_SHIKI; }
			set
			{
				// Ordinal comparison; "L" and "l" count as different.
				if (value != this._HOKA_3_CON_LEN_SHIKI)
				{
					this._HOKA_3_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他③コン箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_3_CON_KASHO
		{
			get { return this._HOKA_3_CON_KASHO; }
			set
			{
				// Reassigning the same count is skipped; a new one stores and notifies.
				if (value != this._HOKA_3_CON_KASHO)
				{
					this._HOKA_3_CON_KASHO = value;
					OnPropertyChanged("HOKA_3_CON_KASHO");
				}
			}
		}


		/// <summary>
		/// その他④コン強度CD
		/// </summary>
		[DataMember]
		public String HOKA_4_CON_KYODO_CD
		{
			get { return this._HOKA_4_CON_KYODO_CD; }
			set
			{
				// CON block for item 4, the last CON group; HOKA items 5 to 16 have no CON
				// members.
				if (value != this._HOKA_4_CON_KYODO_CD)
				{
					this._HOKA_4_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_4_CON_KYODO_CD");
				}
			}
		}


		/// <summary>
		/// その他④コン－指示
		/// </summary>
		[DataMember]
		public String HOKA_4_CON_MINUS_SHIJI
		{
			get { return this._HOKA_4_CON_MINUS_SHIJI; }
			set
			{
				// Any text is accepted; nothing here interprets it.
				if (value != this._HOKA_4_CON_MINUS_SHIJI)
				{
					this._HOKA_4_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// その他④コン高さ式
		/// </summary>
		[DataMember]
		public String HOKA_4_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_4_CON_TAKASA_SHIKI; }
			set
			{
				// Stored without evaluation; the height expression is independent of the width and
				// length expressions.
				if (value != this._HOKA_4_CON_TAKASA_SHIKI)
				{
					this._HOKA_4_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他④コン巾式
		/// </summary>
		[DataMember]
		public String HOKA_4_CON_HABA_SHIKI
		{
			get { return this._HOKA_4_CON_HABA_SHIKI; }
			set
			{
				// null until assigned; null to text notifies once.
				if (value != this._HOKA_4_CON_HABA_SHIKI)
				{
					this._HOKA_4_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他④コン長さ式
		/// </summary>
		[DataMember]
		public String HOKA_4_CON_LEN_SHIKI
		{
			get { return this._HOKA_4_CON_LEN_SHIKI; }
			set
			{
				// Length expression compared ordinally and stored verbatim.
				if (value != this._HOKA_4_CON_LEN_SHIKI)
				{
					this._HOKA_4_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他④コン箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_4_CON_KASHO
		{
			get { return this._HOKA_4_CON_KASHO; }
			set
			{
				// Last CON member; after it the WAKU block begins with five members per item.
				if (value != this._HOKA_4_CON_KASHO)
				{
					this._HOKA_4_CON_KASHO = value;
					OnPropertyChanged("HOKA_4_CON_KASHO");
				}
			}
		}


		/// <summary>
		/// その他①型枠型種CD
		/// </summary>
		[DataMember]
		public String HOKA_1_KATASHU_CD
		{
			get { return this._HOKA_1_KATASHU_CD; }
			set
			{
				// WAKU block for item 1; its KATASHU_CD is separate from KATASHU_CD near the top
				// of the class, and neither defaults from the other.
				if (value != this._HOKA_1_KATASHU_CD)
				{
					this._HOKA_1_KATASHU_CD = value;
					OnPropertyChanged("HOKA_1_KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// その他①型枠－指示
		/// </summary>
		[DataMember]
		public String HOKA_1_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_1_WAKU_MINUS_SHIJI; }
			set
			{
				// SHIJI text stored verbatim; unrelated to HOKA_1_CON_MINUS_SHIJI.
				if (value != this._HOKA_1_WAKU_MINUS_SHIJI)
				{
					this._HOKA_1_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// その他①型枠巾式
		/// </summary>
		[DataMember]
		public String HOKA_1_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_1_WAKU_HABA_SHIKI; }
			set
			{
				// Width expression text, not evaluated; independent of HOKA_1_CON_HABA_SHIKI.
				if (value != this._HOKA_1_WAKU_HABA_SHIKI)
				{
					this._HOKA_1_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①型枠長さ式
		/// </summary>
		[DataMember]
		public String HOKA_1_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_1_WAKU_LEN_SHIKI; }
			set
			{
				// Length expression text; equal text is skipped.
				if (value != this._HOKA_1_WAKU_LEN_SHIKI)
				{
					this._HOKA_1_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他①型枠箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_1_WAKU_KASHO
		{
			get { return this._HOKA_1_WAKU_KASHO; }
			set
			{
				// Int32 count with no range check; null and 0 differ.
				if (value != this._HOKA_1_WAKU_KASHO)
				{
					this._HOKA_1_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_1_WAKU_KASHO");
				}
			}
		}


		/// <summary>
		/// その他②型枠型種CD
		/// </summary>
		[DataMember]
		public String HOKA_2_KATASHU_CD
		{
			get { return this._HOKA_2_KATASHU_CD; }
			set
			{
				// WAKU block for item 2; not filled from item 1 when left null.
				if (value != this._HOKA_2_KATASHU_CD)
				{
					this._HOKA_2_KATASHU_CD = value;
					OnPropertyChanged("HOKA_2_KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// その他②型枠－指示
		/// </summary>
		[DataMember]
		public String HOKA_2_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_2_WAKU_MINUS_SHIJI; }
			set
			{
				// Verbatim text; whitespace differences count as a change.
				if (value != this._HOKA_2_WAKU_MINUS_SHIJI)
				{
					this._HOKA_2_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// その他②型枠巾式
		/// </summary>
		[DataMember]
		public String HOKA_2_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_2_WAKU_HABA_SHIKI; }
			set
			{
				// Expression kept as text and returned unchanged.
				if (value != this._HOKA_2_WAKU_HABA_SHIKI)
				{
					this._HOKA_2_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他②型枠長さ式
		/// </summary>
		[DataMember]
		public String HOKA_2_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_2_WAKU_LEN_SHIKI; }
			set
			{
				// Stored only through this setter; nothing else in the class writes it.
				if (value != this._HOKA_2_WAKU_LEN_SHIKI)
				{
					this._HOKA_2_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他②型枠箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_2_WAKU_KASHO
		{
			get { return this._HOKA_2_WAKU_KASHO; }
			set
			{
				// Same count twice raises one notification.
				if (value != this._HOKA_2_WAKU_KASHO)
				{
					this._HOKA_2_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_2_WAKU_KASHO");
				}
			}
		}


		/// <summary>
		/// その他③型枠型種CD
		/// </summary>
		[DataMember]
		public String HOKA_3_KATASHU_CD
		{
			get { return this._HOKA_3_KATASHU_CD; }
			set
			{
				// WAKU block for item 3; each of its five members is set on its own.
				if (value != this._HOKA_3_KATASHU_CD)
				{
					this._HOKA_3_KATASHU_CD = value;
					OnPropertyChanged("HOKA_3_KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// その他③型枠－指示
		/// </summary>
		[DataMember]
		public String HOKA_3_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_3_WAKU_MINUS_SHIJI; }
			set
			{
				// Any text is accepted; null clears it and notifies.
				if (value != this._HOKA_3_WAKU_MINUS_SHIJI)
				{
					this._HOKA_3_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// その他③型枠巾式
		/// </summary>
		[DataMember]
		public String HOKA_3_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_3_WAKU_HABA_SHIKI; }
			set
			{
				// Not evaluated; compared ordinally before storing.
				if (value != this._HOKA_3_WAKU_HABA_SHIKI)
				{
					this._HOKA_3_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他③型枠長さ式
		/// </summary>
		[DataMember]
		public String HOKA_3_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_3_WAKU_LEN_SHIKI; }
			set
			{
				// Independent of HOKA_3_CON_LEN_SHIKI.
				if (value != this._HOKA_3_WAKU_LEN_SHIKI)
				{
					this._HOKA_3_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他③型枠箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_3_WAKU_KASHO
		{
			get { return this._HOKA_3_WAKU_KASHO; }
			set
			{
				// Negative or zero counts pass and are stored.
				if (value != this._HOKA_3_WAKU_KASHO)
				{
					this._HOKA_3_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_3_WAKU_KASHO");
				}
			}
		}


		/// <summary>
		/// その他④型枠型種CD
		/// </summary>
		[DataMember]
		public String HOKA_4_KATASHU_CD
		{
			get { return this._HOKA_4_KATASHU_CD; }
			set
			{
				// WAKU block for item 4, the last one; items 5 to 16 have no WAKU members.
				if (value != this._HOKA_4_KATASHU_CD)
				{
					this._HOKA_4_KATASHU_CD = value;
					OnPropertyChanged("HOKA_4_KATASHU_CD");
				}
			}
		}


		/// <summary>
		/// その他④型枠－指示
		/// </summary>
		[DataMember]
		public String HOKA_4_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_4_WAKU_MINUS_SHIJI; }
			set
			{
				// Verbatim SHIJI text; case-only edits are treated as changes.
				if (value != this._HOKA_4_WAKU_MINUS_SHIJI)
				{
					this._HOKA_4_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
				}
			}
		}


		/// <summary>
		/// その他④型枠巾式
		/// </summary>
		[DataMember]
		public String HOKA_4_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_4_WAKU_HABA_SHIKI; }
			set
			{
				// Width expression text held as given.
				if (value != this._HOKA_4_WAKU_HABA_SHIKI)
				{
					this._HOKA_4_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他④型枠長さ式
		/// </summary>
		[DataMember]
		public String HOKA_4_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_4_WAKU_LEN_SHIKI; }
			set
			{
				// Length expression; equal text is skipped without notification.
				if (value != this._HOKA_4_WAKU_LEN_SHIKI)
				{
					this._HOKA_4_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他④型枠箇所
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_4_WAKU_KASHO
		{
			get { return this._HOKA_4_WAKU_KASHO; }
			set
			{
				// Last WAKU member; HOKA items 5 to 16 follow with the same nine members as items
				// 1 to 4.
				if (value != this._HOKA_4_WAKU_KASHO)
				{
					this._HOKA_4_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_4_WAKU_KASHO");
				}
			}
		}


		/// <summary>
		/// その他⑤名称
		/// </summary>
		[DataMember]
		public String HOKA_5_NM
		{
			get { return this._HOKA_5_NM; }
			set
			{
				// HOKA_5 name text; items 5 to 16 have no CON or WAKU counterparts.
				if (value != this._HOKA_5_NM)
				{
					this._HOKA_5_NM = value;
					OnPropertyChanged("HOKA_5_NM");
				}
			}
		}


		/// <summary>
		/// その他⑤材CD
		/// </summary>
		[DataMember]
		public String HOKA_5_ZAI_CD
		{
			get { return this._HOKA_5_ZAI_CD; }
			set
			{
				// ZAI_CD text, ordinally compared and stored verbatim.
				if (value != this._HOKA_5_ZAI_CD)
				{
					this._HOKA_5_ZAI_CD = value;
					OnPropertyChanged("HOKA_5_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑤径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_5_KEI
		{
			get { return this._HOKA_5_KEI; }
			set
			{
				// Diameter with no range check; null to a value notifies.
				if (value != this._HOKA_5_KEI)
				{
					this._HOKA_5_KEI = value;
					OnPropertyChanged("HOKA_5_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑤長さ式
		/// </summary>
		[DataMember]
		public String HOKA_5_LEN_SHIKI
		{
			get { return this._HOKA_5_LEN_SHIKI; }
			set
			{
				// Expression text; nothing evaluates it here.
				if (value != this._HOKA_5_LEN_SHIKI)
				{
					this._HOKA_5_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑤定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_5_TEI_LEN_SHIKI
		{
			get { return this._HOKA_5_TEI_LEN_SHIKI; }
			set
			{
				// Separate from HOKA_5_LEN_SHIKI; either may be null.
				if (value != this._HOKA_5_TEI_LEN_SHIKI)
				{
					this._HOKA_5_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_5_TGT_LEN_SHIKI; stored and compared on its own.
		/// </summary>
		[DataMember]
		public String HOKA_5_TGT_LEN_SHIKI
		{
			get { return this._HOKA_5_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_5_TGT_LEN_SHIKI)
				{
					this._HOKA_5_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑤本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_5_HON
		{
			get { return this._HOKA_5_HON; }
			set
			{
				// Count independent of the item's pitch members.
				if (value != this._HOKA_5_HON)
				{
					this._HOKA_5_HON = value;
					OnPropertyChanged("HOKA_5_HON");
				}
			}
		}


		/// <summary>
		/// その他⑤間隔式
		/// </summary>
		[DataMember]
		public String HOKA_5_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_5_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression text, not reconciled with HOKA_5_PITCH_METER.
				if (value != this._HOKA_5_PITCH_LEN_SHIKI)
				{
					this._HOKA_5_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑤間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_5_PITCH_METER
		{
			get { return this._HOKA_5_PITCH_METER; }
			set
			{
				// Decimal stored unrounded; value-equal inputs keep the first scale.
				if (value != this._HOKA_5_PITCH_METER)
				{
					this._HOKA_5_PITCH_METER = value;
					OnPropertyChanged("HOKA_5_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑥名称
		/// </summary>
		[DataMember]
		public String HOKA_6_NM
		{
			get { return this._HOKA_6_NM; }
			set
			{
				// HOKA_6 name text; changing it leaves the rest of item 6 untouched.
				if (value != this._HOKA_6_NM)
				{
					this._HOKA_6_NM = value;
					OnPropertyChanged("HOKA_6_NM");
				}
			}
		}


		/// <summary>
		/// その他⑥材CD
		/// </summary>
		[DataMember]
		public String HOKA_6_ZAI_CD
		{
			get { return this._HOKA_6_ZAI_CD; }
			set
			{
				// Stored as given; no validation of the ZAI_CD text.
				if (value != this._HOKA_6_ZAI_CD)
				{
					this._HOKA_6_ZAI_CD = value;
					OnPropertyChanged("HOKA_6_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑥径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_6_KEI
		{
			get { return this._HOKA_6_KEI; }
			set
			{
				// Int32 diameter; 0 and null compare as different.
				if (value != this._HOKA_6_KEI)
				{
					this._HOKA_6_KEI = value;
					OnPropertyChanged("HOKA_6_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑥長さ式
		/// </summary>
		[DataMember]
		public String HOKA_6_LEN_SHIKI
		{
			get { return this._HOKA_6_LEN_SHIKI; }
			set
			{
				// Held as text; malformed content is accepted.
				if (value != this._HOKA_6_LEN_SHIKI)
				{
					this._HOKA_6_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑥定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_6_TEI_LEN_SHIKI
		{
			get { return this._HOKA_6_TEI_LEN_SHIKI; }
			set
			{
				// null until assigned; not copied from the LEN expression.
				if (value != this._HOKA_6_TEI_LEN_SHIKI)
				{
					this._HOKA_6_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_6_TGT_LEN_SHIKI; its getter returns exactly what was last stored.
		/// </summary>
		[DataMember]
		public String HOKA_6_TGT_LEN_SHIKI
		{
			get { return this._HOKA_6_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_6_TGT_LEN_SHIKI)
				{
					this._HOKA_6_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑥本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_6_HON
		{
			get { return this._HOKA_6_HON; }
			set
			{
				// Equal count skipped; a new count stores and notifies.
				if (value != this._HOKA_6_HON)
				{
					this._HOKA_6_HON = value;
					OnPropertyChanged("HOKA_6_HON");
				}
			}
		}


		/// <summary>
		/// その他⑥間隔式
		/// </summary>
		[DataMember]
		public String HOKA_6_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_6_PITCH_LEN_SHIKI; }
			set
			{
				// Verbatim pitch expression; spaces make a distinct value.
				if (value != this._HOKA_6_PITCH_LEN_SHIKI)
				{
					this._HOKA_6_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑥間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_6_PITCH_METER
		{
			get { return this._HOKA_6_PITCH_METER; }
			set
			{
				// Any decimal is accepted, zero and negatives included.
				if (value != this._HOKA_6_PITCH_METER)
				{
					this._HOKA_6_PITCH_METER = value;
					OnPropertyChanged("HOKA_6_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑦名称
		/// </summary>
		[DataMember]
		public String HOKA_7_NM
		{
			get { return this._HOKA_7_NM; }
			set
			{
				// HOKA_7 name text; ordinal comparison decides whether it changed.
				if (value != this._HOKA_7_NM)
				{
					this._HOKA_7_NM = value;
					OnPropertyChanged("HOKA_7_NM");
				}
			}
		}


		/// <summary>
		/// その他⑦材CD
		/// </summary>
		[DataMember]
		public String HOKA_7_ZAI_CD
		{
			get { return this._HOKA_7_ZAI_CD; }
			set
			{
				// ZAI_CD text stored independently of the other items.
				if (value != this._HOKA_7_ZAI_CD)
				{
					this._HOKA_7_ZAI_CD = value;
					OnPropertyChanged("HOKA_7_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑦径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_7_KEI
		{
			get { return this._HOKA_7_KEI; }
			set
			{
				// Diameter kept as assigned; no bound check.
				if (value != this._HOKA_7_KEI)
				{
					this._HOKA_7_KEI = value;
					OnPropertyChanged("HOKA_7_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑦長さ式
		/// </summary>
		[DataMember]
		public String HOKA_7_LEN_SHIKI
		{
			get { return this._HOKA_7_LEN_SHIKI; }
			set
			{
				// Not evaluated; returned unchanged by the getter.
				if (value != this._HOKA_7_LEN_SHIKI)
				{
					this._HOKA_7_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑦定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_7_TEI_LEN_SHIKI
		{
			get { return this._HOKA_7_TEI_LEN_SHIKI; }
			set
			{
				// Independent of HOKA_7_LEN_SHIKI and HOKA_7_TGT_LEN_SHIKI.
				if (value != this._HOKA_7_TEI_LEN_SHIKI)
				{
					this._HOKA_7_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_7_TGT_LEN_SHIKI; null stays null if absent from a payload.
		/// </summary>
		[DataMember]
		public String HOKA_7_TGT_LEN_SHIKI
		{
			get { return this._HOKA_7_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_7_TGT_LEN_SHIKI)
				{
					this._HOKA_7_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑦本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_7_HON
		{
			get { return this._HOKA_7_HON; }
			set
			{
				// Count of item 7; null to 0 notifies.
				if (value != this._HOKA_7_HON)
				{
					this._HOKA_7_HON = value;
					OnPropertyChanged("HOKA_7_HON");
				}
			}
		}


		/// <summary>
		/// その他⑦間隔式
		/// </summary>
		[DataMember]
		public String HOKA_7_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_7_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression text; equal text returns early.
				if (value != this._HOKA_7_PITCH_LEN_SHIKI)
				{
					this._HOKA_7_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑦間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_7_PITCH_METER
		{
			get { return this._HOKA_7_PITCH_METER; }
			set
			{
				// With 0.4 stored, 0.40 is skipped and 0.4 remains.
				if (value != this._HOKA_7_PITCH_METER)
				{
					this._HOKA_7_PITCH_METER = value;
					OnPropertyChanged("HOKA_7_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑧名称
		/// </summary>
		[DataMember]
		public String HOKA_8_NM
		{
			get { return this._HOKA_8_NM; }
			set
			{
				// HOKA_8 name text; no link to item 7 or item 9.
				if (value != this._HOKA_8_NM)
				{
					this._HOKA_8_NM = value;
					OnPropertyChanged("HOKA_8_NM");
				}
			}
		}


		/// <summary>
		/// その他⑧材CD
		/// </summary>
		[DataMember]
		public String HOKA_8_ZAI_CD
		{
			get { return this._HOKA_8_ZAI_CD; }
			set
			{
				// Verbatim ZAI_CD text; a case-only edit is a change.
				if (value != this._HOKA_8_ZAI_CD)
				{
					this._HOKA_8_ZAI_CD = value;
					OnPropertyChanged("HOKA_8_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑧径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_8_KEI
		{
			get { return this._HOKA_8_KEI; }
			set
			{
				// Int32 diameter with no range check.
				if (value != this._HOKA_8_KEI)
				{
					this._HOKA_8_KEI = value;
					OnPropertyChanged("HOKA_8_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑧長さ式
		/// </summary>
		[DataMember]
		public String HOKA_8_LEN_SHIKI
		{
			get { return this._HOKA_8_LEN_SHIKI; }
			set
			{
				// Expression kept as text only.
				if (value != this._HOKA_8_LEN_SHIKI)
				{
					this._HOKA_8_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑧定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_8_TEI_LEN_SHIKI
		{
			get { return this._HOKA_8_TEI_LEN_SHIKI; }
			set
			{
				// Separate TEI expression; never derived here.
				if (value != this._HOKA_8_TEI_LEN_SHIKI)
				{
					this._HOKA_8_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_8_TGT_LEN_SHIKI; compare, store and notify like its neighbours.
		/// </summary>
		[DataMember]
		public String HOKA_8_TGT_LEN_SHIKI
		{
			get { return this._HOKA_8_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_8_TGT_LEN_SHIKI)
				{
					this._HOKA_8_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑧本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_8_HON
		{
			get { return this._HOKA_8_HON; }
			set
			{
				// Count stored as given; negatives included.
				if (value != this._HOKA_8_HON)
				{
					this._HOKA_8_HON = value;
					OnPropertyChanged("HOKA_8_HON");
				}
			}
		}


		/// <summary>
		/// その他⑧間隔式
		/// </summary>
		[DataMember]
		public String HOKA_8_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_8_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression not evaluated or checked.
				if (value != this._HOKA_8_PITCH_LEN_SHIKI)
				{
					this._HOKA_8_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑧間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_8_PITCH_METER
		{
			get { return this._HOKA_8_PITCH_METER; }
			set
			{
				// Decimal pitch; null differs from 0 in the comparison.
				if (value != this._HOKA_8_PITCH_METER)
				{
					this._HOKA_8_PITCH_METER = value;
					OnPropertyChanged("HOKA_8_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑨名称
		/// </summary>
		[DataMember]
		public String HOKA_9_NM
		{
			get { return this._HOKA_9_NM; }
			set
			{
				// HOKA_9 name text; stored verbatim.
				if (value != this._HOKA_9_NM)
				{
					this._HOKA_9_NM = value;
					OnPropertyChanged("HOKA_9_NM");
				}
			}
		}


		/// <summary>
		/// その他⑨材CD
		/// </summary>
		[DataMember]
		public String HOKA_9_ZAI_CD
		{
			get { return this._HOKA_9_ZAI_CD; }
			set
			{
				// ZAI_CD text; null to text notifies once.
				if (value != this._HOKA_9_ZAI_CD)
				{
					this._HOKA_9_ZAI_CD = value;
					OnPropertyChanged("HOKA_9_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑨径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_9_KEI
		{
			get { return this._HOKA_9_KEI; }
			set
			{
				// Reassigning the same diameter does nothing.
				if (value != this._HOKA_9_KEI)
				{
					this._HOKA_9_KEI = value;
					OnPropertyChanged("HOKA_9_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑨長さ式
		/// </summary>
		[DataMember]
		public String HOKA_9_LEN_SHIKI
		{
			get { return this._HOKA_9_LEN_SHIKI; }
			set
			{
				// Expression text accepted in any form.
				if (value != this._HOKA_9_LEN_SHIKI)
				{
					this._HOKA_9_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑨定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_9_TEI_LEN_SHIKI
		{
			get { return this._HOKA_9_TEI_LEN_SHIKI; }
			set
			{
				// Independent TEI expression; either LEN or TEI may be set alone.
				if (value != this._HOKA_9_TEI_LEN_SHIKI)
				{
					this._HOKA_9_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_9_TGT_LEN_SHIKI; written only by its setter.
		/// </summary>
		[DataMember]
		public String HOKA_9_TGT_LEN_SHIKI
		{
			get { return this._HOKA_9_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_9_TGT_LEN_SHIKI)
				{
					this._HOKA_9_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑨本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_9_HON
		{
			get { return this._HOKA_9_HON; }
			set
			{
				// Count with no bound; int.MaxValue is accepted.
				if (value != this._HOKA_9_HON)
				{
					this._HOKA_9_HON = value;
					OnPropertyChanged("HOKA_9_HON");
				}
			}
		}


		/// <summary>
		/// その他⑨間隔式
		/// </summary>
		[DataMember]
		public String HOKA_9_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_9_PITCH_LEN_SHIKI; }
			set
			{
				// Verbatim pitch expression; not tied to the decimal pitch.
				if (value != this._HOKA_9_PITCH_LEN_SHIKI)
				{
					this._HOKA_9_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑨間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_9_PITCH_METER
		{
			get { return this._HOKA_9_PITCH_METER; }
			set
			{
				// Unrounded decimal; value-equal inputs are skipped.
				if (value != this._HOKA_9_PITCH_METER)
				{
					this._HOKA_9_PITCH_METER = value;
					OnPropertyChanged("HOKA_9_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑩名称
		/// </summary>
		[DataMember]
		public String HOKA_10_NM
		{
			get { return this._HOKA_10_NM; }
			set
			{
				// HOKA_10 name text; ordinal comparison.
				if (value != this._HOKA_10_NM)
				{
					this._HOKA_10_NM = value;
					OnPropertyChanged("HOKA_10_NM");
				}
			}
		}


		/// <summary>
		/// その他⑩材CD
		/// </summary>
		[DataMember]
		public String HOKA_10_ZAI_CD
		{
			get { return this._HOKA_10_ZAI_CD; }
			set
			{
				// ZAI_CD text stored as given.
				if (value != this._HOKA_10_ZAI_CD)
				{
					this._HOKA_10_ZAI_CD = value;
					OnPropertyChanged("HOKA_10_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑩径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_10_KEI
		{
			get { return this._HOKA_10_KEI; }
			set
			{
				// Diameter; zero and negatives pass.
				if (value != this._HOKA_10_KEI)
				{
					this._HOKA_10_KEI = value;
					OnPropertyChanged("HOKA_10_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑩長さ式
		/// </summary>
		[DataMember]
		public String HOKA_10_LEN_SHIKI
		{
			get { return this._HOKA_10_LEN_SHIKI; }
			set
			{
				// Expression text, not evaluated.
				if (value != this._HOKA_10_LEN_SHIKI)
				{
					this._HOKA_10_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑩定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_10_TEI_LEN_SHIKI
		{
			get { return this._HOKA_10_TEI_LEN_SHIKI; }
			set
			{
				// Separate from HOKA_10_LEN_SHIKI.
				if (value != this._HOKA_10_TEI_LEN_SHIKI)
				{
					this._HOKA_10_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_10_TGT_LEN_SHIKI; null until assigned.
		/// </summary>
		[DataMember]
		public String HOKA_10_TGT_LEN_SHIKI
		{
			get { return this._HOKA_10_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_10_TGT_LEN_SHIKI)
				{
					this._HOKA_10_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑩本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_10_HON
		{
			get { return this._HOKA_10_HON; }
			set
			{
				// Count; the same value twice notifies only once.
				if (value != this._HOKA_10_HON)
				{
					this._HOKA_10_HON = value;
					OnPropertyChanged("HOKA_10_HON");
				}
			}
		}


		/// <summary>
		/// その他⑩間隔式
		/// </summary>
		[DataMember]
		public String HOKA_10_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_10_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression kept verbatim.
				if (value != this._HOKA_10_PITCH_LEN_SHIKI)
				{
					this._HOKA_10_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑩間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_10_PITCH_METER
		{
			get { return this._HOKA_10_PITCH_METER; }
			set
			{
				// Decimal pitch stored as given; no division happens here.
				if (value != this._HOKA_10_PITCH_METER)
				{
					this._HOKA_10_PITCH_METER = value;
					OnPropertyChanged("HOKA_10_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑪名称
		/// </summary>
		[DataMember]
		public String HOKA_11_NM
		{
			get { return this._HOKA_11_NM; }
			set
			{
				// HOKA_11 name text; independent of every other item.
				if (value != this._HOKA_11_NM)
				{
					this._HOKA_11_NM = value;
					OnPropertyChanged("HOKA_11_NM");
				}
			}
		}


		/// <summary>
		/// その他⑪材CD
		/// </summary>
		[DataMember]
		public String HOKA_11_ZAI_CD
		{
			get { return this._HOKA_11_ZAI_CD; }
			set
			{
				// ZAI_CD text; a case-only edit stores and notifies.
				if (value != this._HOKA_11_ZAI_CD)
				{
					this._HOKA_11_ZAI_CD = value;
					OnPropertyChanged("HOKA_11_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑪径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_11_KEI
		{
			get { return this._HOKA_11_KEI; }
			set
			{
				// Int32 diameter without range check.
				if (value != this._HOKA_11_KEI)
				{
					this._HOKA_11_KEI = value;
					OnPropertyChanged("HOKA_11_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑪長さ式
		/// </summary>
		[DataMember]
		public String HOKA_11_LEN_SHIKI
		{
			get { return this._HOKA_11_LEN_SHIKI; }
			set
			{
				// Expression text; any content is accepted.
				if (value != this._HOKA_11_LEN_SHIKI)
				{
					this._HOKA_11_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑪定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_11_TEI_LEN_SHIKI
		{
			get { return this._HOKA_11_TEI_LEN_SHIKI; }
			set
			{
				// TEI expression; not derived from the LEN expression.
				if (value != this._HOKA_11_TEI_LEN_SHIKI)
				{
					this._HOKA_11_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_11_TGT_LEN_SHIKI; compared ordinally.
		/// </summary>
		[DataMember]
		public String HOKA_11_TGT_LEN_SHIKI
		{
			get { return this._HOKA_11_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_11_TGT_LEN_SHIKI)
				{
					this._HOKA_11_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑪本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_11_HON
		{
			get { return this._HOKA_11_HON; }
			set
			{
				// Count; null to a number notifies.
				if (value != this._HOKA_11_HON)
				{
					this._HOKA_11_HON = value;
					OnPropertyChanged("HOKA_11_HON");
				}
			}
		}


		/// <summary>
		/// その他⑪間隔式
		/// </summary>
		[DataMember]
		public String HOKA_11_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_11_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression, not reconciled with HOKA_11_PITCH_METER.
				if (value != this._HOKA_11_PITCH_LEN_SHIKI)
				{
					this._HOKA_11_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑪間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_11_PITCH_METER
		{
			get { return this._HOKA_11_PITCH_METER; }
			set
			{
				// Decimal; 1.0 then 1.00 is treated as no change.
				if (value != this._HOKA_11_PITCH_METER)
				{
					this._HOKA_11_PITCH_METER = value;
					OnPropertyChanged("HOKA_11_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑫名称
		/// </summary>
		[DataMember]
		public String HOKA_12_NM
		{
			get { return this._HOKA_12_NM; }
			set
			{
				// HOKA_12 name text; stored verbatim.
				if (value != this._HOKA_12_NM)
				{
					this._HOKA_12_NM = value;
					OnPropertyChanged("HOKA_12_NM");
				}
			}
		}


		/// <summary>
		/// その他⑫材CD
		/// </summary>
		[DataMember]
		public String HOKA_12_ZAI_CD
		{
			get { return this._HOKA_12_ZAI_CD; }
			set
			{
				// ZAI_CD text compared ordinally.
				if (value != this._HOKA_12_ZAI_CD)
				{
					this._HOKA_12_ZAI_CD = value;
					OnPropertyChanged("HOKA_12_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑫径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_12_KEI
		{
			get { return this._HOKA_12_KEI; }
			set
			{
				// Diameter stored as given.
				if (value != this._HOKA_12_KEI)
				{
					this._HOKA_12_KEI = value;
					OnPropertyChanged("HOKA_12_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑫長さ式
		/// </summary>
		[DataMember]
		public String HOKA_12_LEN_SHIKI
		{
			get { return this._HOKA_12_LEN_SHIKI; }
			set
			{
				// Expression not evaluated; malformed text is kept.
				if (value != this._HOKA_12_LEN_SHIKI)
				{
					this._HOKA_12_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑫定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_12_TEI_LEN_SHIKI
		{
			get { return this._HOKA_12_TEI_LEN_SHIKI; }
			set
			{
				// TEI expression independent of LEN and TGT.
				if (value != this._HOKA_12_TEI_LEN_SHIKI)
				{
					this._HOKA_12_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_12_TGT_LEN_SHIKI; the getter returns it unchanged.
		/// </summary>
		[DataMember]
		public String HOKA_12_TGT_LEN_SHIKI
		{
			get { return this._HOKA_12_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_12_TGT_LEN_SHIKI)
				{
					this._HOKA_12_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑫本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_12_HON
		{
			get { return this._HOKA_12_HON; }
			set
			{
				// Count; negatives and zero are accepted.
				if (value != this._HOKA_12_HON)
				{
					this._HOKA_12_HON = value;
					OnPropertyChanged("HOKA_12_HON");
				}
			}
		}


		/// <summary>
		/// その他⑫間隔式
		/// </summary>
		[DataMember]
		public String HOKA_12_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_12_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression text; equal text is skipped.
				if (value != this._HOKA_12_PITCH_LEN_SHIKI)
				{
					this._HOKA_12_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑫間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_12_PITCH_METER
		{
			get { return this._HOKA_12_PITCH_METER; }
			set
			{
				// Decimal pitch kept unrounded.
				if (value != this._HOKA_12_PITCH_METER)
				{
					this._HOKA_12_PITCH_METER = value;
					OnPropertyChanged("HOKA_12_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑬名称
		/// </summary>
		[DataMember]
		public String HOKA_13_NM
		{
			get { return this._HOKA_13_NM; }
			set
			{
				// HOKA_13 name text; changing it touches only this field.
				if (value != this._HOKA_13_NM)
				{
					this._HOKA_13_NM = value;
					OnPropertyChanged("HOKA_13_NM");
				}
			}
		}


		/// <summary>
		/// その他⑬材CD
		/// </summary>
		[DataMember]
		public String HOKA_13_ZAI_CD
		{
			get { return this._HOKA_13_ZAI_CD; }
			set
			{
				// ZAI_CD text; null clears and notifies.
				if (value != this._HOKA_13_ZAI_CD)
				{
					this._HOKA_13_ZAI_CD = value;
					OnPropertyChanged("HOKA_13_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑬径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_13_KEI
		{
			get { return this._HOKA_13_KEI; }
			set
			{
				// Int32 diameter; null and 0 differ.
				if (value != this._HOKA_13_KEI)
				{
					this._HOKA_13_KEI = value;
					OnPropertyChanged("HOKA_13_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑬長さ式
		/// </summary>
		[DataMember]
		public String HOKA_13_LEN_SHIKI
		{
			get { return this._HOKA_13_LEN_SHIKI; }
			set
			{
				// Expression stored without evaluation.
				if (value != this._HOKA_13_LEN_SHIKI)
				{
					this._HOKA_13_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑬定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_13_TEI_LEN_SHIKI
		{
			get { return this._HOKA_13_TEI_LEN_SHIKI; }
			set
			{
				// TEI expression, never filled from other members.
				if (value != this._HOKA_13_TEI_LEN_SHIKI)
				{
					this._HOKA_13_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_13_TGT_LEN_SHIKI; absent payload members leave it null.
		/// </summary>
		[DataMember]
		public String HOKA_13_TGT_LEN_SHIKI
		{
			get { return this._HOKA_13_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_13_TGT_LEN_SHIKI)
				{
					this._HOKA_13_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑬本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_13_HON
		{
			get { return this._HOKA_13_HON; }
			set
			{
				// Count; an equal value returns early.
				if (value != this._HOKA_13_HON)
				{
					this._HOKA_13_HON = value;
					OnPropertyChanged("HOKA_13_HON");
				}
			}
		}


		/// <summary>
		/// その他⑬間隔式
		/// </summary>
		[DataMember]
		public String HOKA_13_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_13_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression text held verbatim.
				if (value != this._HOKA_13_PITCH_LEN_SHIKI)
				{
					this._HOKA_13_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑬間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_13_PITCH_METER
		{
			get { return this._HOKA_13_PITCH_METER; }
			set
			{
				// Decimal; value-equal input keeps the stored scale.
				if (value != this._HOKA_13_PITCH_METER)
				{
					this._HOKA_13_PITCH_METER = value;
					OnPropertyChanged("HOKA_13_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑭名称
		/// </summary>
		[DataMember]
		public String HOKA_14_NM
		{
			get { return this._HOKA_14_NM; }
			set
			{
				// HOKA_14 name text; ordinal comparison.
				if (value != this._HOKA_14_NM)
				{
					this._HOKA_14_NM = value;
					OnPropertyChanged("HOKA_14_NM");
				}
			}
		}


		/// <summary>
		/// その他⑭材CD
		/// </summary>
		[DataMember]
		public String HOKA_14_ZAI_CD
		{
			get { return this._HOKA_14_ZAI_CD; }
			set
			{
				// ZAI_CD text stored as given.
				if (value != this._HOKA_14_ZAI_CD)
				{
					this._HOKA_14_ZAI_CD = value;
					OnPropertyChanged("HOKA_14_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑭径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_14_KEI
		{
			get { return this._HOKA_14_KEI; }
			set
			{
				// Diameter; no bound is checked.
				if (value != this._HOKA_14_KEI)
				{
					this._HOKA_14_KEI = value;
					OnPropertyChanged("HOKA_14_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑭長さ式
		/// </summary>
		[DataMember]
		public String HOKA_14_LEN_SHIKI
		{
			get { return this._HOKA_14_LEN_SHIKI; }
			set
			{
				// Expression text accepted in any form.
				if (value != this._HOKA_14_LEN_SHIKI)
				{
					this._HOKA_14_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑭定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_14_TEI_LEN_SHIKI
		{
			get { return this._HOKA_14_TEI_LEN_SHIKI; }
			set
			{
				// TEI expression independent of the others.
				if (value != this._HOKA_14_TEI_LEN_SHIKI)
				{
					this._HOKA_14_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_14_TGT_LEN_SHIKI; written only through this setter.
		/// </summary>
		[DataMember]
		public String HOKA_14_TGT_LEN_SHIKI
		{
			get { return this._HOKA_14_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_14_TGT_LEN_SHIKI)
				{
					this._HOKA_14_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑭本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_14_HON
		{
			get { return this._HOKA_14_HON; }
			set
			{
				// Count; null to 0 is a change.
				if (value != this._HOKA_14_HON)
				{
					this._HOKA_14_HON = value;
					OnPropertyChanged("HOKA_14_HON");
				}
			}
		}


		/// <summary>
		/// その他⑭間隔式
		/// </summary>
		[DataMember]
		public String HOKA_14_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_14_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression not checked against the decimal pitch.
				if (value != this._HOKA_14_PITCH_LEN_SHIKI)
				{
					this._HOKA_14_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑭間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_14_PITCH_METER
		{
			get { return this._HOKA_14_PITCH_METER; }
			set
			{
				// Decimal pitch; zero and negatives are stored.
				if (value != this._HOKA_14_PITCH_METER)
				{
					this._HOKA_14_PITCH_METER = value;
					OnPropertyChanged("HOKA_14_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑮名称
		/// </summary>
		[DataMember]
		public String HOKA_15_NM
		{
			get { return this._HOKA_15_NM; }
			set
			{
				// HOKA_15 name text; stored verbatim.
				if (value != this._HOKA_15_NM)
				{
					this._HOKA_15_NM = value;
					OnPropertyChanged("HOKA_15_NM");
				}
			}
		}


		/// <summary>
		/// その他⑮材CD
		/// </summary>
		[DataMember]
		public String HOKA_15_ZAI_CD
		{
			get { return this._HOKA_15_ZAI_CD; }
			set
			{
				// ZAI_CD text; a case-only edit counts.
				if (value != this._HOKA_15_ZAI_CD)
				{
					this._HOKA_15_ZAI_CD = value;
					OnPropertyChanged("HOKA_15_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑮径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_15_KEI
		{
			get { return this._HOKA_15_KEI; }
			set
			{
				// Diameter stored without range check.
				if (value != this._HOKA_15_KEI)
				{
					this._HOKA_15_KEI = value;
					OnPropertyChanged("HOKA_15_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑮長さ式
		/// </summary>
		[DataMember]
		public String HOKA_15_LEN_SHIKI
		{
			get { return this._HOKA_15_LEN_SHIKI; }
			set
			{
				// Expression text, not evaluated.
				if (value != this._HOKA_15_LEN_SHIKI)
				{
					this._HOKA_15_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑮定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_15_TEI_LEN_SHIKI
		{
			get { return this._HOKA_15_TEI_LEN_SHIKI; }
			set
			{
				// TEI expression; may be set while LEN stays null.
				if (value != this._HOKA_15_TEI_LEN_SHIKI)
				{
					this._HOKA_15_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_15_TGT_LEN_SHIKI; same steps as the neighbouring properties.
		/// </summary>
		[DataMember]
		public String HOKA_15_TGT_LEN_SHIKI
		{
			get { return this._HOKA_15_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_15_TGT_LEN_SHIKI)
				{
					this._HOKA_15_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑮本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_15_HON
		{
			get { return this._HOKA_15_HON; }
			set
			{
				// Count; the same value twice notifies once.
				if (value != this._HOKA_15_HON)
				{
					this._HOKA_15_HON = value;
					OnPropertyChanged("HOKA_15_HON");
				}
			}
		}


		/// <summary>
		/// その他⑮間隔式
		/// </summary>
		[DataMember]
		public String HOKA_15_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_15_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression kept verbatim.
				if (value != this._HOKA_15_PITCH_LEN_SHIKI)
				{
					this._HOKA_15_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑮間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_15_PITCH_METER
		{
			get { return this._HOKA_15_PITCH_METER; }
			set
			{
				// Decimal; equal values are skipped and the first scale stays.
				if (value != this._HOKA_15_PITCH_METER)
				{
					this._HOKA_15_PITCH_METER = value;
					OnPropertyChanged("HOKA_15_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// その他⑯名称
		/// </summary>
		[DataMember]
		public String HOKA_16_NM
		{
			get { return this._HOKA_16_NM; }
			set
			{
				// HOKA_16 name text, the last numbered item; no item 17 exists in this class.
				if (value != this._HOKA_16_NM)
				{
					this._HOKA_16_NM = value;
					OnPropertyChanged("HOKA_16_NM");
				}
			}
		}


		/// <summary>
		/// その他⑯材CD
		/// </summary>
		[DataMember]
		public String HOKA_16_ZAI_CD
		{
			get { return this._HOKA_16_ZAI_CD; }
			set
			{
				// ZAI_CD text compared ordinally and stored as given.
				if (value != this._HOKA_16_ZAI_CD)
				{
					this._HOKA_16_ZAI_CD = value;
					OnPropertyChanged("HOKA_16_ZAI_CD");
				}
			}
		}


		/// <summary>
		/// その他⑯径
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_16_KEI
		{
			get { return this._HOKA_16_KEI; }
			set
			{
				// Int32 diameter; zero and negatives pass.
				if (value != this._HOKA_16_KEI)
				{
					this._HOKA_16_KEI = value;
					OnPropertyChanged("HOKA_16_KEI");
				}
			}
		}


		/// <summary>
		/// その他⑯長さ式
		/// </summary>
		[DataMember]
		public String HOKA_16_LEN_SHIKI
		{
			get { return this._HOKA_16_LEN_SHIKI; }
			set
			{
				// Expression text stored without evaluation.
				if (value != this._HOKA_16_LEN_SHIKI)
				{
					this._HOKA_16_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑯定尺長さ式
		/// </summary>
		[DataMember]
		public String HOKA_16_TEI_LEN_SHIKI
		{
			get { return this._HOKA_16_TEI_LEN_SHIKI; }
			set
			{
				// TEI expression; independent of LEN and TGT.
				if (value != this._HOKA_16_TEI_LEN_SHIKI)
				{
					this._HOKA_16_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// Serialized as HOKA_16_TGT_LEN_SHIKI; the last TGT property in the class.
		/// </summary>
		[DataMember]
		public String HOKA_16_TGT_LEN_SHIKI
		{
			get { return this._HOKA_16_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_16_TGT_LEN_SHIKI)
				{
					this._HOKA_16_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑯本
		/// </summary>
		[DataMember]
		public Nullable<Int32> HOKA_16_HON
		{
			get { return this._HOKA_16_HON; }
			set
			{
				// Count; null to a number stores and notifies.
				if (value != this._HOKA_16_HON)
				{
					this._HOKA_16_HON = value;
					OnPropertyChanged("HOKA_16_HON");
				}
			}
		}


		/// <summary>
		/// その他⑯間隔式
		/// </summary>
		[DataMember]
		public String HOKA_16_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_16_PITCH_LEN_SHIKI; }
			set
			{
				// Pitch expression not reconciled with HOKA_16_PITCH_METER.
				if (value != this._HOKA_16_PITCH_LEN_SHIKI)
				{
					this._HOKA_16_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
				}
			}
		}


		/// <summary>
		/// その他⑯間隔
		/// </summary>
		[DataMember]
		public Nullable<Decimal> HOKA_16_PITCH_METER
		{
			get { return this._HOKA_16_PITCH_METER; }
			set
			{
				// Last HOKA member; decimal stored unrounded, and value-equal input is skipped.
				if (value != this._HOKA_16_PITCH_METER)
				{
					this._HOKA_16_PITCH_METER = value;
					OnPropertyChanged("HOKA_16_PITCH_METER");
				}
			}
		}


		/// <summary>
		/// 材質CD
		/// </summary>
		[DataMember]
		public String ZAISHITSU_CD
		{
			get { return this._ZAISHITSU_CD; }
			set
			{
				// ZAISHITSU_CD text, stored apart from the ZAI_CD strings of the SHUKIN, GAISHU,
				// NAISHU and HOKA groups; nothing reconciles them.
				if (value != this._ZAISHITSU_CD)
				{
					this._ZAISHITSU_CD = value;
					OnPropertyChanged("ZAISHITSU_CD");
				}
			}
		}


		/// <summary>
		/// 材種CD
		/// </summary>
		[DataMember]
		public String ZAISHU_CD
		{
			get { return this._ZAISHU_CD; }
			set
			{
				// ZAISHU_CD text; independent of ZAISHITSU_CD, so either can be set alone.
				if (value != this._ZAISHU_CD)
				{
					this._ZAISHU_CD = value;
					OnPropertyChanged("ZAISHU_CD");
				}
			}
		}


		/// <summary>
		/// サイズA
		/// </summary>
		[DataMember]
		public Nullable<Decimal> SIZE_A
		{
			get { return this._SIZE_A; }
			set
			{
				// SIZE_A is one of four decimal sizes with no relation enforced between them; any
				// of them may stay null.
				if (value != this._SIZE_A)
				{
					this._SIZE_A = value;
					OnPropertyChanged("SIZE_A");
				}
			}
		}


		/// <summary>
		/// サイズＢ
		/// </summary>
		[DataMember]
		public Nullable<Decimal> SIZE_B
		{
			get { return this._SIZE_B; }
			set
			{
				// Stored as given; with 10 stored, assigning 10.0 compares equal and nothing is
				// raised.
				if (value != this._SIZE_B)
				{
					this._SIZE_B = value;
					OnPropertyChanged("SIZE_B");
				}
			}
		}


		/// <summary>
		/// サイズC
		/// </summary>
		[DataMember]
		public Nullable<Decimal> SIZE_C
		{
			get { return this._SIZE_C; }
			set
			{
				// No ordering between SIZE values is checked; SIZE_C may be larger or smaller than
				// SIZE_B.
				if (value != this._SIZE_C)
				{
					this._SIZE_C = value;
					OnPropertyChanged("SIZE_C");
				}
			}
		}


		/// <summary>
		/// サイズD
		/// </summary>
		[DataMember]
		public Nullable<Decimal> SIZE_D
		{
			get { return this._SIZE_D; }
			set
			{
				// Last property of the class; clearing it to null notifies only when a value was
				// present.
				if (value != this._SIZE_D)
				{
					this._SIZE_D = value;
					OnPropertyChanged("SIZE_D");
				}
			}
		}

		#endregion プロパティ
	}
}
